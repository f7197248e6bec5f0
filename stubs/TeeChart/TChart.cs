// Stand-in for the commercial Steema TeeChart package, which no registry here serves: only the
// members that FrmMonitor uses. TChart draws each series as a line over the common range of all
// series, a legend of their titles and the Y range at the left axis, on the panel's colour; the
// other settings are plain values.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Steema.TeeChart.Styles;

namespace Steema.TeeChart
{
    public enum ScrollModes { None }

    public class TChart : Control
    {
        public TChart()
        {
            // The designer sets BackColor to Transparent, which a Control refuses without this.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer
                     | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            Series = new SeriesCollection(this);
        }

        public SeriesCollection Series { get; }
        public Aspect Aspect { get; } = new Aspect();
        public Axes Axes { get; } = new Axes();
        public TextShape Header { get; } = new TextShape();
        public TextShape SubHeader { get; } = new TextShape();
        public TextShape Footer { get; } = new TextShape();
        public TextShape SubFooter { get; } = new TextShape();
        public Legend Legend { get; } = new Legend();
        public TextShape Panel { get; } = new TextShape();
        public Walls Walls { get; } = new Walls();
        public Panning Panning { get; } = new Panning();
        public Zoom Zoom { get; } = new Zoom();

        /// <summary>
        /// This stub paints a flat chart whatever Aspect.View3D holds, while TeeChart draws in 3D
        /// by default. It writes only the largest and smallest Y value at the left axis and no
        /// bottom-axis labels, while TeeChart labels both axes at regular steps.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Panel.Brush.Color);
            Rectangle plot = new Rectangle(70, 10, Width - 220, Height - 30);
            if (plot.Width <= 0 || plot.Height <= 0)
                return;

            List<double[][]> copies = new List<double[][]>();
            double minX = double.MaxValue, maxX = double.MinValue, minY = double.MaxValue, maxY = double.MinValue;
            foreach (Line line in Series)
            {
                copies.Add(new double[][] { line.XValues.ToArray(), line.YValues.ToArray() });
                foreach (double x in copies[copies.Count - 1][0]) { minX = System.Math.Min(minX, x); maxX = System.Math.Max(maxX, x); }
                foreach (double y in copies[copies.Count - 1][1]) { minY = System.Math.Min(minY, y); maxY = System.Math.Max(maxY, y); }
            }
            if (minX > maxX) { minX = minY = 0; maxX = maxY = 1; }
            double spanX = maxX > minX ? maxX - minX : 1, spanY = maxY > minY ? maxY - minY : 1;

            using (Pen axisPen = new Pen(ForeColor, Axes.Left.AxisPen.Width))
            {
                g.DrawLine(axisPen, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(axisPen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            }
            using (Brush text = new SolidBrush(ForeColor))
            {
                SizeF size = g.MeasureString(maxY.ToString(), Font);
                g.DrawString(maxY.ToString(), Font, text, plot.Left - size.Width - 4, plot.Top);
                size = g.MeasureString(minY.ToString(), Font);
                g.DrawString(minY.ToString(), Font, text, plot.Left - size.Width - 4, plot.Bottom - size.Height);
            }

            for (int i = 0; i < Series.Count; i++)
            {
                double[] xs = copies[i][0], ys = copies[i][1];
                PointF[] points = new PointF[xs.Length];
                for (int p = 0; p < xs.Length; p++)
                    points[p] = new PointF(plot.Left + (float)((xs[p] - minX) / spanX * plot.Width),
                                           plot.Bottom - (float)((ys[p] - minY) / spanY * plot.Height));
                using (Pen pen = new Pen(Series[i].LinePen.Color, Series[i].LinePen.Width))
                using (Brush brush = new SolidBrush(Series[i].LinePen.Color))
                {
                    if (points.Length > 1)
                        g.DrawLines(pen, points);
                    else if (points.Length == 1)
                        g.FillRectangle(brush, points[0].X - 2, points[0].Y - 2, 4, 4);
                    g.FillRectangle(brush, plot.Right + 15, plot.Top + i * 18 + 3, 12, 8);
                    g.DrawString(Series[i].Title, Font, brush, plot.Right + 32, plot.Top + i * 18);
                }
            }
        }
    }

    /// <summary>Adding a series ties it to its chart, which it repaints when it gets a point.</summary>
    public class SeriesCollection : Collection<Line>
    {
        internal SeriesCollection(TChart chart)
        {
            this.chart = chart;
        }

        protected override void InsertItem(int index, Line item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }

        private readonly TChart chart;
    }

    public class Aspect
    {
        public double ElevationFloat { get; set; }
        public double RotationFloat { get; set; }
        public bool View3D { get; set; }
    }

    public class Axes
    {
        public Axis Bottom { get; } = new Axis();
        public Axis Depth { get; } = new Axis();
        public Axis DepthTop { get; } = new Axis();
        public Axis Left { get; } = new Axis();
        public Axis Right { get; } = new Axis();
        public Axis Top { get; } = new Axis();
    }

    public class Axis
    {
        public bool Automatic { get; set; }
        public bool Visible { get; set; } = true;
        public ChartPen AxisPen { get; } = new ChartPen();
        public ChartPen Grid { get; } = new ChartPen();
        public TextShape Labels { get; } = new TextShape();
        public TextShape Title { get; } = new TextShape();
    }

    /// <summary>A titled, framed or filled part of the chart.</summary>
    public class TextShape
    {
        public bool Visible { get; set; } = true;
        public bool AdjustFrame { get; set; }
        public bool AutoHide { get; set; }
        public string[] Lines { get; set; }
        public ChartFont Font { get; } = new ChartFont();
        public Shadow Shadow { get; } = new Shadow();
        public ChartPen Pen { get; } = new ChartPen();
        public ChartBrush Brush { get; } = new ChartBrush();
    }

    public class Legend : TextShape
    {
        public TextShape Title { get; } = new TextShape();
    }

    public class Walls : TextShape
    {
        public TextShape Back { get; } = new TextShape();
        public TextShape Bottom { get; } = new TextShape();
        public TextShape Left { get; } = new TextShape();
        public TextShape Right { get; } = new TextShape();
    }

    public class ChartFont
    {
        public bool Bold { get; set; }
        public GraphicsUnit Unit { get; set; }
        public Shadow Shadow { get; } = new Shadow();
    }

    public class Shadow
    {
        public bool Visible { get; set; }
    }

    public class ChartPen
    {
        public Color Color { get; set; } = Color.Black;
        public int Width { get; set; } = 1;
        public bool Visible { get; set; } = true;
        public DashStyle Style { get; set; }
        public double ZPosition { get; set; }
    }

    public class ChartBrush
    {
        public Color Color { get; set; } = Color.White;
    }

    /// <summary>
    /// Panning and Zoom start off here and are never acted on, while a TeeChart chart lets the
    /// mouse zoom and scroll by default.
    /// </summary>
    public class Panning
    {
        public ScrollModes Allow { get; set; }
    }

    public class Zoom
    {
        public bool Allow { get; set; }
    }
}
