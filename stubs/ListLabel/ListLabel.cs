// Stand-in for the report engine (combit.ListLabel10), a renderer that can't be had here. It records
// what the report code hands it (variables, one record of fields per LlPrintFields, a page mark per
// LlPrint) and LlPrintEnd writes the job as plain text beside the project file (same name, ".txt").
// Printer, preview and PDF all give that text; the preview shows it in a plain window. The designer is
// not rebuilt. Only the members and enum names the two report classes use are here; the two classes
// spell the enum members differently, so each spelling is present.
namespace combit.ListLabel10
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    public enum LlLanguage { German, English, LL_GE = German, LL_EN = English }
    public enum LlProject { List = 2, LL_PROJECT_LIST = List }
    public enum LlPrintMode { Export = 0x0800, LL_PRINT_USERSELECT = Export, LL_PRINT_NORMAL = 0x0100 }
    public enum LlBoxType { NormalMeter = 0, LL_BOX_PRINT_AND_CANCEL = 1, LL_BOX_REALTIME = 2 }
    public enum LlOptionString { EmailPreselectionExportFormats, LL_OPTSTR_SHOW_PRINTTYPES = EmailPreselectionExportFormats }
    /// <summary>The print type option: 1 printer, 2 preview, higher a file (PDF).</summary>
    public enum LlPrintOption { ProjectType, LL_PRNOPT_PRINTTYPE = ProjectType }

    public class ListLabel : IDisposable
    {
        public ListLabel()
        {
            Core = new LlCore(this);
        }

        public string LicensingInfo { get; set; }
        public bool CompressStorage { get; set; }
        public LlLanguage Language { get; set; }
        public LlCore Core { get; }
        public LlVariables Variables { get; } = new LlVariables();
        public LlFields Fields { get; } = new LlFields();

        /// <summary>The designer is not rebuilt: returns at once and leaves the project as it is.</summary>
        public void Design(int userData, IntPtr parent, string title, LlProject projectType, string projectFile, bool showFileSelect)
        {
        }

        /// <summary>Releases the images handed in as variables. Also reached from finalizers.</summary>
        public void Dispose()
        {
            Variables.Values.Clear();
        }
    }

    public class LlVariables
    {
        internal readonly LlValues Values = new LlValues();

        public void Add(string name, string value) { Values.Set(name, value); }
        public void Add(string name, Image value) { Values.Set(name, value); }
    }

    public class LlFields
    {
        internal readonly LlValues Values = new LlValues();

        public void Add(string name, string value) { Values.Set(name, value); }
    }

    /// <summary>Named values in the order first added; adding a name again replaces its value.</summary>
    internal class LlValues
    {
        internal readonly List<string> Names = new List<string>();
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        internal void Set(string name, object value)
        {
            if (!values.ContainsKey(name))
                Names.Add(name);
            values[name] = value;
        }

        /// <summary>The value as text; an image shows as its size.</summary>
        internal string Text(string name)
        {
            Image image = values[name] as Image;
            return image != null ? "<image " + image.Width + "x" + image.Height + ">" : (string)values[name];
        }

        internal void Clear()
        {
            foreach (object value in values.Values)
                (value as Image)?.Dispose();
            Names.Clear();
            values.Clear();
        }
    }

    public class LlCore
    {
        private readonly ListLabel owner;
        private readonly Dictionary<LlPrintOption, int> options = new Dictionary<LlPrintOption, int>();
        private string printer = "";
        /// <summary>Project of the running job; null while no job is started.</summary>
        private string jobProject;
        private StringBuilder jobLines;
        private int jobPage;
        /// <summary>The variables as last written into the job's text.</summary>
        private readonly Dictionary<string, string> jobVariables = new Dictionary<string, string>();

        internal LlCore(ListLabel owner)
        {
            this.owner = owner;
        }

        /// <summary>The text the job writes for a project file: same path, extension ".txt".</summary>
        private static string OutputFile(string projectFile)
        {
            return Path.ChangeExtension(projectFile, ".txt");
        }

        /// <summary>The preview is the job's text file, which stays; nothing else to delete.</summary>
        public int LlPreviewDeleteFiles(string projectFile, string path) { return 0; }
        public int LlPreviewSetTempPath(string path) { return 0; }

        public int LlSetPrinterInPrinterFile(LlProject projectType, string projectFile, string printer)
        {
            this.printer = printer ?? "";
            return 0;
        }

        public int LlPrintWithBoxStart(LlProject projectType, string projectFile, LlPrintMode mode, LlBoxType box, IntPtr parent, string title)
        {
            jobProject = projectFile;
            jobLines = new StringBuilder();
            jobVariables.Clear();
            jobPage = 0;
            return 0;
        }

        /// <summary>The only option string is the print types offered; no dialog offers them here.</summary>
        public int LlSetOptionString(LlOptionString option, string value) { return 0; }

        public int LlPrintSetOption(LlPrintOption option, int value)
        {
            options[option] = value;
            return 0;
        }

        /// <summary>Returns the value set, or 1 (printer) when none was set.</summary>
        public int LlPrintGetOption(LlPrintOption option)
        {
            int value;
            return options.TryGetValue(option, out value) ? value : 1;
        }

        /// <summary>Shows no dialog: the options set so far stay.</summary>
        public int LlPrintOptionsDialog(IntPtr parent, string text) { return 0; }

        /// <summary>
        /// Marks a page break: the records so far close the page, later ones go on the next. The
        /// first one writes all variables before the page mark, later ones add to the mark the
        /// variables changed since (e.g. the page number).
        /// </summary>
        public int LlPrint()
        {
            if (jobProject == null)
                return -1;
            jobPage++;
            string changed = Variables(jobPage == 1 ? Environment.NewLine : "\t");
            if (jobPage == 1)
                jobLines.Append(changed).AppendLine();
            jobLines.AppendLine(("--- page " + jobPage + " ---" + (jobPage == 1 ? "" : "\t" + changed)).TrimEnd('\t'));
            return 0;
        }

        /// <summary>The variables not yet written with their current value, each as "NAME=value" plus separator.</summary>
        private string Variables(string separator)
        {
            StringBuilder text = new StringBuilder();
            foreach (string name in owner.Variables.Values.Names)
            {
                string value = owner.Variables.Values.Text(name);
                string written;
                if (!jobVariables.TryGetValue(name, out written) || written != value)
                    text.Append(name + "=" + value + separator);
                jobVariables[name] = value;
            }
            return text.ToString();
        }

        /// <summary>Records the current fields as one line, "NAME=value" for each non-empty field.</summary>
        public int LlPrintFields()
        {
            if (jobProject == null)
                return -1;
            List<string> parts = new List<string>();
            foreach (string name in owner.Fields.Values.Names)
            {
                string value = owner.Fields.Values.Text(name);
                if (!string.IsNullOrEmpty(value))
                    parts.Add(name + "=" + value);
            }
            jobLines.AppendLine(string.Join("\t", parts));
            return 0;
        }

        public int LlPrintSetBoxText(string text, int percent) { return 0; }

        /// <summary>Writes the job's text beside its project; does nothing without a started job.</summary>
        public int LlPrintEnd()
        {
            if (jobProject == null)
                return 0;
            int type = LlPrintGetOption(LlPrintOption.ProjectType);
            StringBuilder text = new StringBuilder();
            text.AppendLine("Project: " + Path.GetFileName(jobProject.Replace('\\', '/')));
            text.AppendLine("Printer: " + printer);
            text.AppendLine("Output: " + (type == 1 ? "printer" : type == 2 ? "preview" : "PDF"));
            if (jobPage == 0)
                text.Append(Variables(Environment.NewLine)).AppendLine();
            text.Append(jobLines);
            File.WriteAllText(OutputFile(jobProject), text.ToString(), new UTF8Encoding(false));
            jobProject = null;
            jobLines = null;
            return 0;
        }

        /// <summary>Shows the job's text in a plain window, modal to the parent.</summary>
        public int LlPreviewDisplay(string projectFile, string path, IntPtr parent)
        {
            using (Form form = new Form())
            {
                TextBox text = new TextBox();
                text.Multiline = true;
                text.ReadOnly = true;
                text.ScrollBars = ScrollBars.Both;
                text.WordWrap = false;
                text.Dock = DockStyle.Fill;
                text.Font = new Font(FontFamily.GenericMonospace, 9F);
                text.Text = File.ReadAllText(OutputFile(projectFile)).Replace("\r\n", "\n").Replace("\n", "\r\n");
                form.Text = Path.GetFileName(projectFile.Replace('\\', '/'));
                form.Size = new Size(800, 600);
                form.StartPosition = FormStartPosition.CenterParent;
                form.Controls.Add(text);
                form.ShowDialog(Control.FromHandle(parent));
            }
            return 0;
        }
    }
}
