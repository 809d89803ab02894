// Stand-in for the Windows text editor notepad.exe, which the program starts to show its ReadMe.
// It shows the text file it is given in a read-only window.
namespace Notepad
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            string path = args.Length > 0 ? string.Join(" ", args).Trim('"') : "";
            if (path.Length > 0 && !File.Exists(path))
            {
                path = path.Replace('\\', Path.DirectorySeparatorChar);
            }
            Form form = new Form();
            form.Text = Path.GetFileName(path) + " - Notepad";
            form.Size = new Size(640, 480);
            TextBox text = new TextBox();
            text.Multiline = true;
            text.ReadOnly = true;
            text.ScrollBars = ScrollBars.Both;
            text.Dock = DockStyle.Fill;
            text.Font = new Font(FontFamily.GenericMonospace, 9);
            text.Text = File.Exists(path) ? File.ReadAllText(path, Encoding.UTF8).Replace("\r\n", "\n").Replace("\n", "\r\n") : "";
            form.Controls.Add(text);
            Application.Run(form);
        }
    }
}
