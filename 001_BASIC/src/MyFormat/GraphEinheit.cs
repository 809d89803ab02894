/*
 * Enumerates display units: four ohm scales, four ohm-metre scales, and volt.
 */
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace MyFormat
{
    public enum GraphEinheit { µOhm, mOhm, Ohm, kOhm, µOhmm, mOhmm, Ohmm, kOhmm, Volt }
}
