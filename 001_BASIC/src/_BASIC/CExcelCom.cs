/*
 * Builds a line chart in Excel through COM automation. It opens a workbook in a visible Excel
 * window and plots a resistance range of the first worksheet against a time range. It then adds a
 * trendline and embeds the chart into that worksheet. Any exception along the way makes the method
 * return false.
 */
using System;
using _BASIC;
using Excel;
using System.Reflection;

namespace _BASIC
{
    public class CExcelCom
    {
        public CExcelCom() { }
        /// <summary>
        /// strOhmValues and strTimeValues are range addresses on the first worksheet in A1
        /// notation, such as "B2:B100". The first is plotted with columns as series, and the second
        /// becomes the X values of series 1. Excel stays open and visible afterwards, because
        /// nothing here calls Quit or closes the workbook.
        /// </summary>
        public bool CreateDiagram(string strExcelFile, string strOhmValues, string strTimeValues)
        {
            try
            {
                Excel.Application objExcel = new Excel.Application();

                objExcel.Visible = true;

                object objOptional = System.Reflection.Missing.Value;
                object objReadOnly = false;
                object objFlags = 5;
                object objInsertMode = "";
                object objPassword = "";
                object objNoMessage = false;
                object objLocal = false;
                object objOrigin = Excel.XlPlatform.xlWindows;
                object objTrue = true;

                Excel.Workbook objBook = objExcel.Workbooks.Open(strExcelFile, 0, objReadOnly, objFlags, objInsertMode, objPassword, objLocal, objOrigin, objInsertMode, objTrue, objNoMessage, 0, objTrue);
                // Worksheet
                Excel.Worksheet sheet = (Excel.Worksheet)objBook.Worksheets.get_Item(1);

                //Chart
                Excel.Chart chart = (Excel.Chart)objBook.Charts.Add(objOptional, objOptional, objOptional, objOptional);
                // Charts.Add first creates a separate chart sheet. Location further down moves the
                // finished chart into the first worksheet as an embedded object.
                chart.Activate();

                //Datambereiche übergeben
                Excel.Range chartRange;
                Excel.Series series;

                // Chart erstellen
                chartRange = sheet.get_Range(strOhmValues, Type.Missing);
                // The chart title comes from language text 8501.
                chart.ChartWizard(chartRange, Excel.XlChartType.xlLine, Type.Missing, Excel.XlRowCol.xlColumns, Type.Missing, Type.Missing, Type.Missing, CGlobal.Lang.Get(8501), Type.Missing, Type.Missing, Type.Missing);
                // Series 1 gets the time range as X values, a name from language text 8500, and a
                // polynomial trendline of order 6 whose equation is shown because the seventh Add
                // argument is true.
                series = (Series)chart.SeriesCollection(1);
                series.XValues = sheet.get_Range(strTimeValues, Type.Missing);

                series.Name = CGlobal.Lang.Get(8500);

                //Trendlines 
                Excel.Series series1 = series;
                ((Excel.Trendlines)series1.Trendlines(Type.Missing)).Add(Excel.XlTrendlineType.xlPolynomial, 6, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, true, Type.Missing, Type.Missing);

                // Chart in das Tabellenblatt einbetten
                chart.Location(Excel.XlChartLocation.xlLocationAsObject, sheet.Name);
                objExcel = null; objBook = null; sheet = null;
                System.GC.Collect();

            }
            catch
            {
                return false;
            }

            return true;
        }

    }
}
