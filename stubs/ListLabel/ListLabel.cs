// Stand-in for the report engine (combit.ListLabel10), a renderer that can't be had here.
// SKELETON: signatures only; the reports work fills in the recording and text output.
namespace combit.ListLabel10
{
    using System;
    using System.Drawing;

    public enum LlLanguage { German, English, LL_GE = German, LL_EN = English }
    public enum LlProject { List = 2, LL_PROJECT_LIST = List }
    public enum LlPrintMode { Export = 0x0800, LL_PRINT_USERSELECT = Export, LL_PRINT_NORMAL = 0x0100 }
    public enum LlBoxType { NormalMeter = 0, LL_BOX_PRINT_AND_CANCEL = 1, LL_BOX_REALTIME = 2 }
    public enum LlOptionString { EmailPreselectionExportFormats, LL_OPTSTR_SHOW_PRINTTYPES = EmailPreselectionExportFormats }
    public enum LlPrintOption { ProjectType, LL_PRNOPT_PRINTTYPE = ProjectType }

    public class ListLabel : IDisposable
    {
        public string LicensingInfo { get; set; }
        public bool CompressStorage { get; set; }
        public LlLanguage Language { get; set; }
        public LlCore Core { get; } = new LlCore();
        public LlVariables Variables { get; } = new LlVariables();
        public LlFields Fields { get; } = new LlFields();

        public void Design(int userData, IntPtr parent, string title, LlProject projectType, string projectFile, bool showFileSelect)
        {
        }

        public void Dispose()
        {
        }
    }

    public class LlVariables
    {
        public void Add(string name, string value) { }
        public void Add(string name, Image value) { }
    }

    public class LlFields
    {
        public void Add(string name, string value) { }
    }

    public class LlCore
    {
        public int LlPreviewDeleteFiles(string projectFile, string path) { return 0; }
        public int LlPreviewSetTempPath(string path) { return 0; }
        public int LlSetPrinterInPrinterFile(LlProject projectType, string projectFile, string printer) { return 0; }
        public int LlPrintWithBoxStart(LlProject projectType, string projectFile, LlPrintMode mode, LlBoxType box, IntPtr parent, string title) { return 0; }
        public int LlSetOptionString(LlOptionString option, string value) { return 0; }
        public int LlPrintSetOption(LlPrintOption option, int value) { return 0; }
        public int LlPrintGetOption(LlPrintOption option) { return 0; }
        public int LlPrintOptionsDialog(IntPtr parent, string text) { return 0; }
        public int LlPrint() { return 0; }
        public int LlPrintFields() { return 0; }
        public int LlPrintSetBoxText(string text, int percent) { return 0; }
        public int LlPrintEnd() { return 0; }
        public int LlPreviewDisplay(string projectFile, string path, IntPtr parent) { return 0; }
    }
}
