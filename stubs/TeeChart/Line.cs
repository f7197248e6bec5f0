// Stand-in for the commercial Steema TeeChart package's line series: only the members that
// FrmMonitor uses. Its points live in XValues and YValues.
using System;
using System.Collections.Generic;

namespace Steema.TeeChart.Styles
{
    public enum ArrowHeadStyles { None }

    public enum PointerStyles { Rectangle }

    public enum ValueListOrder { Ascending }

    public class Line
    {
        public string Title { get; set; }
        public ChartBrush Brush { get; } = new ChartBrush();
        public ChartPen LinePen { get; } = new ChartPen();
        public Marks Marks { get; } = new Marks();
        public Pointer Pointer { get; } = new Pointer();
        public ValueList XValues { get; } = new ValueList();
        public ValueList YValues { get; } = new ValueList();

        internal TChart Chart { get; set; }

        /// <summary>
        /// Add returns nothing here, while TeeChart's Add returns the index of the new point.
        /// </summary>
        public void Add(DateTime x, double y)
        {
            XValues.Add(x.ToOADate());
            YValues.Add(y);
            if (Chart != null)
                Chart.Invalidate();
        }
    }

    public class ValueList : List<double>
    {
        public string DataMember { get; set; }
        public ValueListOrder Order { get; set; }
    }

    public class Marks
    {
        public Callout Callout { get; } = new Callout();
        public ChartFont Font { get; } = new ChartFont();
    }

    public class Pointer
    {
        public ChartBrush Brush { get; } = new ChartBrush();
        public PointerStyles Style { get; set; }
    }

    public class Callout : Pointer
    {
        public ArrowHeadStyles ArrowHead { get; set; }
        public int ArrowHeadSize { get; set; }
        public int Distance { get; set; }
        public bool Draw3D { get; set; }
        public int Length { get; set; }
    }
}
