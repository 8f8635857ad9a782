// Stand-in for the Steema TeeChart chart control, which no package registry here serves.
// It holds only the members the program calls and draws each visible line series as a polyline.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Steema.TeeChart.Styles;

namespace Steema.TeeChart
{
    public class TChart : Control
    {
        public TChart()
        {
            Axes = new Axes(this);
            Series = new SeriesCollection(this);
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public Axes Axes { get; private set; }

        public SeriesCollection Series { get; private set; }

        internal double[] Range(bool y)
        {
            var values = Series.Where(s => s.Visible).SelectMany(s => (y ? s.YValues : s.XValues).Value).ToArray();
            if (values.Length == 0)
                return new double[] { 0, 1 };
            return new double[] { values.Min(), values.Max() };
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Unlike TeeChart, which also draws axis labels, grid lines and a legend, this stub
            // paints only a frame with fixed pixel margins, the left axis limits as text and the
            // visible line series.
            Rectangle area = new Rectangle(50, 10, Math.Max(1, Width - 60), Math.Max(1, Height - 40));
            e.Graphics.DrawRectangle(Pens.Black, area);
            double[] x = Range(false);
            double yMin = Axes.Left.Minimum, yMax = Axes.Left.Maximum;
            e.Graphics.DrawString(yMax.ToString("G4"), Font, Brushes.Black, 2, area.Top);
            e.Graphics.DrawString(yMin.ToString("G4"), Font, Brushes.Black, 2, area.Bottom - Font.Height);
            Color[] colors = { Color.Red, Color.Blue, Color.Green, Color.Orange, Color.Magenta, Color.Brown };
            foreach (Line line in Series.Where(s => s.Visible && s.XValues.Count > 1))
            {
                PointF[] points = new PointF[line.XValues.Count];
                for (int i = 0; i < points.Length; i++)
                {
                    points[i] = new PointF(
                        area.Left + (float)Scale(line.XValues.Value[i], x[0], x[1], area.Width),
                        area.Bottom - (float)Scale(line.YValues.Value[i], yMin, yMax, area.Height));
                }
                using (Pen pen = new Pen(colors[Series.IndexOf(line) % colors.Length]))
                    e.Graphics.DrawLines(pen, points);
            }
        }

        static double Scale(double v, double min, double max, int size)
        {
            return max > min ? (v - min) / (max - min) * size : 0;
        }
    }

    public class SeriesCollection : Collection<Line>
    {
        readonly TChart chart;

        internal SeriesCollection(TChart chart)
        {
            this.chart = chart;
        }

        protected override void InsertItem(int index, Line item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
        }
    }

    public class Axes
    {
        internal Axes(TChart chart)
        {
            Left = new Axis(chart);
        }

        public Axis Left { get; private set; }
    }

    public class Axis
    {
        readonly TChart chart;
        double? minimum, maximum;

        internal Axis(TChart chart)
        {
            this.chart = chart;
        }

        public double Minimum
        {
            get { return minimum ?? chart.Range(true)[0]; }
            set { minimum = value; chart.Invalidate(); }
        }

        public double Maximum
        {
            get { return maximum ?? chart.Range(true)[1]; }
            set { maximum = value; chart.Invalidate(); }
        }

        public void SetMinMax(double min, double max)
        {
            Minimum = min;
            Maximum = max;
        }
    }
}

namespace Steema.TeeChart.Drawing
{
}

namespace Steema.TeeChart.Tools
{
}
