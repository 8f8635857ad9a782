// Stand-in for Steema TeeChart's line series (see TChart.cs).
using System;
using System.Collections.Generic;

namespace Steema.TeeChart.Styles
{
    public class Line
    {
        readonly List<double> x = new List<double>(), y = new List<double>();
        bool visible = true;

        public Line()
        {
            XValues = new ValueList(x);
            YValues = new ValueList(y);
        }

        internal TChart Chart { get; set; }

        public ValueList XValues { get; private set; }

        public ValueList YValues { get; private set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        public void Add(DateTime x, double y)
        {
            Add(x.ToOADate(), y);
        }

        public void Add(double x, double y)
        {
            this.x.Add(x);
            this.y.Add(y);
            Changed();
        }

        public void Clear()
        {
            x.Clear();
            y.Clear();
            Changed();
        }

        public void Delete(int start, int count)
        {
            x.RemoveRange(start, count);
            y.RemoveRange(start, count);
            Changed();
        }

        public double MaxYValue()
        {
            return y.Count == 0 ? 0 : System.Linq.Enumerable.Max(y);
        }

        void Changed()
        {
            if (Chart != null)
                Chart.Invalidate();
        }
    }

    public class ValueList
    {
        readonly List<double> values;

        internal ValueList(List<double> values)
        {
            this.values = values;
        }

        public int Count
        {
            get { return values.Count; }
        }

        public double[] Value
        {
            get { return values.ToArray(); }
        }
    }
}
