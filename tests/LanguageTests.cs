/*
 * Checks the German and English language tables against the program's source, which is found by
 * walking up to 001_BASIC/src. Every text ID the source looks up must exist in both tables, and no
 * pattern passed to String.Format may use a placeholder beyond the arguments its call passes.
 * Regexes find the calls and CountArguments counts the arguments after each pattern. A last test
 * constructs every form that has a parameterless constructor.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

public class LanguageTests
{
    static string SourceDir()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(dir, "001_BASIC", "src")))
        {
            dir = Path.GetDirectoryName(dir);
        }
        return Path.Combine(dir, "001_BASIC", "src");
    }

    static IEnumerable<string> Sources()
    {
        return Directory.GetFiles(SourceDir(), "*.cs", SearchOption.AllDirectories).Select(File.ReadAllText);
    }

    static readonly ResourceManager Table = new ResourceManager("_BASIC.Language", typeof(_BASIC.CLanguage).Assembly);

    [Fact]
    public void EveryIdTheCodeLooksUpIsInBothTables()
    {
        var ids = new SortedSet<int>();
        foreach (string code in Sources())
        {
            // Group 1 catches Lang.Get(n); group 2 catches the second argument of CallHelp(x, n)
            // when the first argument has no comma or parenthesis.
            foreach (Match m in Regex.Matches(code, @"Lang\s*\.\s*Get\s*\(\s*(\d+)\s*\)|CallHelp\s*\([^,()]+,\s*(\d+)\s*\)"))
            {
                ids.Add(int.Parse(m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value));
            }
        }
        // A floor on the count fails the test if the patterns stop matching the source.
        Assert.True(ids.Count > 640);
        foreach (string culture in new[] { "de", "en" })
        {
            var missing = ids.Where(id => string.IsNullOrEmpty(Table.GetString(id.ToString(), new CultureInfo(culture)))).ToList();
            Assert.True(missing.Count == 0, culture + " lacks " + string.Join(", ", missing));
        }
    }

    [Fact]
    public void EveryFormatPatternTakesTheArgumentsItsCallsPass()
    {
        var failures = new List<string>();
        var call = new Regex(@"String\s*\.\s*Format\s*\(\s*(?:_BASIC\s*\.\s*)?CGlobal\s*\.\s*Lang\s*\.\s*Get\s*\(\s*(\d+)\s*\)", RegexOptions.IgnoreCase);
        int calls = 0;
        foreach (string code in Sources())
        {
            foreach (Match m in call.Matches(code))
            {
                calls++;
                // Counting starts right after Lang.Get(n)'s closing parenthesis: in
                // String.Format(CGlobal.Lang.Get(5), a, f(b, c)) the two top-level commas give 2,
                // while the comma inside f(...) sits at depth 1 and is not counted.
                int args = CountArguments(code, m.Index + m.Length);
                foreach (string culture in new[] { "de", "en" })
                {
                    string text = Table.GetString(m.Groups[1].Value, new CultureInfo(culture));
                    try
                    {
                        string.Format(text, Enumerable.Range(0, args).Select(i => (object)i).ToArray());
                        // Escaped braces are dropped before finding the highest index, and a
                        // pattern with no placeholders yields −1; fewer placeholders than
                        // arguments passes.
                        int highest = Regex.Matches(text.Replace("{{", "").Replace("}}", ""), @"\{(\d+)").Cast<Match>()
                            .Select(x => int.Parse(x.Groups[1].Value)).DefaultIfEmpty(-1).Max();
                        if (highest >= args)
                        {
                            failures.Add(m.Groups[1].Value + "/" + culture);
                        }
                    }
                    catch (Exception)
                    {
                        failures.Add(m.Groups[1].Value + "/" + culture);
                    }
                }
            }
        }
        Assert.True(calls > 150);
        Assert.True(failures.Count == 0, string.Join(", ", failures));
    }

    /// <summary>Counts the arguments after the pattern up to the call's closing parenthesis.</summary>
    static int CountArguments(string code, int pos)
    {
        int depth = 0, count = 0;
        for (int i = pos; i < code.Length; i++)
        {
            char c = code[i];
            if (c == '"')
            {
                // Jumps to the next quote, so brackets and commas inside a string literal are not
                // counted.
                i = code.IndexOf('"', i + 1);
            }
            else if (c == '(' || c == '[' || c == '{')
            {
                depth++;
            }
            else if (c == ')' || c == ']' || c == '}')
            {
                // A closing bracket seen at depth 0 belongs to the String.Format call itself and
                // ends the count.
                if (depth-- == 0)
                {
                    return count;
                }
            }
            else if (c == ',' && depth == 0)
            {
                count++;
            }
        }
        return count;
    }

    [Fact]
    public void EveryFormButTheMainWindowLoadsItsResources()
    {
        // frmMain is left out, and forms without a parameterless constructor cannot be built here.
        var forms = typeof(_BASIC.CGlobal).Assembly.GetTypes()
            .Where(t => typeof(Form).IsAssignableFrom(t) && t != typeof(_BASIC.frmMain) && t.GetConstructor(Type.EmptyTypes) != null)
            .ToList();
        Assert.True(forms.Count >= 18, forms.Count.ToString());
        foreach (Type t in forms)
        {
            // Constructing a form is expected to load its resources; any exception fails the test,
            // and the form is disposed at once.
            using (var form = (Form)Activator.CreateInstance(t))
            {
                Assert.NotNull(form);
            }
        }
    }
}
