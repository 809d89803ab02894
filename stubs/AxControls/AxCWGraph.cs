// Stand-in for the National Instruments CWGraph ActiveX control (AxCWUIControlsLib), which can't
// be had here. A plain graph control: it keeps the points handed to ChartXvsY and draws them as a
// line between the limits of its two axes. Derives from Control, since an AxHost throws on Mono.
namespace AxCWUIControlsLib
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class AxCWGraph : Control, ISupportInitialize
    {
        private readonly List<PointF> points = new List<PointF>();
        private readonly CWAxes axes = new CWAxes();

        public AxCWGraph()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        /// <summary>
        /// Only kept here: AxHost loads the state set through OcxState into the ActiveX control it
        /// hosts, but this stub never reads it.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        public int ChartLength { get; set; }

        public CWAxes Axes
        {
            get { return axes; }
        }

        /// <summary>
        /// Empty, as is EndInit, whereas AxHost uses this pair to hold back creating its ActiveX
        /// control until initialisation ends.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void ClearData()
        {
            points.Clear();
            Invalidate();
        }

        public void ChartXvsY(object x, object y, object bUpdate)
        {
            points.Add(new PointF((float)Convert.ToDouble(x), (float)Convert.ToDouble(y)));
            if (ChartLength > 0 && points.Count > ChartLength)
            {
                points.RemoveAt(0);
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle area = new Rectangle(40, 10, Math.Max(1, Width - 50), Math.Max(1, Height - 40));
            e.Graphics.DrawRectangle(Pens.Black, area);
            using (Font font = new Font(FontFamily.GenericSansSerif, 8))
            {
                e.Graphics.DrawString(axes.Item(1).Caption ?? "", font, Brushes.Black, area.Left, area.Bottom + 14);
                e.Graphics.DrawString(axes.Item(2).Caption ?? "", font, Brushes.Black, 0, 0);
            }
            double xMin = axes.Item(1).Minimum, xMax = axes.Item(1).Maximum;
            double yMin = axes.Item(2).Minimum, yMax = axes.Item(2).Maximum;
            if (points.Count < 2 || xMax <= xMin || yMax <= yMin)
            {
                return;
            }
            PointF[] line = new PointF[points.Count];
            for (int i = 0; i < points.Count; i++)
            {
                line[i] = new PointF(
                    (float)(area.Left + (points[i].X - xMin) / (xMax - xMin) * area.Width),
                    (float)(area.Bottom - (points[i].Y - yMin) / (yMax - yMin) * area.Height));
            }
            e.Graphics.SetClip(area);
            e.Graphics.DrawLines(Pens.Blue, line);
        }
    }

    public class CWAxes
    {
        private readonly CWAxis[] items = { new CWAxis(), new CWAxis() };

        /// <summary>1 is the x axis, 2 the y axis.</summary>
        public CWAxis Item(object index)
        {
            return items[Convert.ToInt32(index) - 1];
        }
    }

    public class CWAxis
    {
        public string Caption { get; set; }
        public double Minimum { get; set; }
        public double Maximum { get; set; } = 10;
    }
}
