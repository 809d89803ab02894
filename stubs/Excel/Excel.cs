// Stand-in for the Excel type library (Microsoft Excel is a host program that can't be had here).
// It has only the types, members and enums CExcelCom calls and does nothing visible: the program
// writes its .xls itself and only opens Excel where CRegistry finds Office installed.
namespace Excel
{
    public enum XlPlatform { xlWindows = 2 }
    public enum XlChartType { xlLine = 4 }
    public enum XlRowCol { xlColumns = 2 }
    public enum XlTrendlineType { xlPolynomial = 3 }
    public enum XlChartLocation { xlLocationAsObject = 2 }

    public class Application
    {
        public bool Visible { get; set; }
        public Workbooks Workbooks { get; } = new Workbooks();
    }

    public class Workbooks
    {
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter,
            object Editable, object Notify, object Converter, object AddToMru)
        {
            // Reads no file: any name, even a missing one, gives an empty workbook, where Excel
            // opens the file or fails.
            return new Workbook();
        }
    }

    public class Workbook
    {
        public Sheets Worksheets { get; } = new Sheets();
        public Charts Charts { get; } = new Charts();
    }

    public class Sheets
    {
        public object get_Item(object index)
        {
            // Any index gives a fresh sheet, where Excel fails for a sheet not there.
            return new Worksheet { Name = "Sheet" + index };
        }
    }

    public class Charts
    {
        public object Add(object Before, object After, object Count, object Type)
        {
            return new Chart();
        }
    }

    public class Worksheet
    {
        public string Name { get; set; }

        public Range get_Range(object Cell1, object Cell2)
        {
            return new Range();
        }
    }

    public class Range
    {
    }

    public class Chart
    {
        public void Activate()
        {
        }

        public void ChartWizard(object Source, object Gallery, object Format, object PlotBy, object CategoryLabels,
            object SeriesLabels, object HasLegend, object Title, object CategoryTitle, object ValueTitle, object ExtraTitle)
        {
        }

        public object SeriesCollection(object Index)
        {
            return new Series();
        }

        public void Location(XlChartLocation Where, object Name)
        {
        }
    }

    public class Series
    {
        public object XValues { get; set; }
        public string Name { get; set; }

        public object Trendlines(object Index)
        {
            return new Trendlines();
        }
    }

    public class Trendlines
    {
        public object Add(XlTrendlineType Type, object Order, object Period, object Forward, object Backward,
            object Intercept, object DisplayEquation, object DisplayRSquared, object Name)
        {
            // Returns null, where Excel returns the trendline it adds.
            return null;
        }
    }
}
