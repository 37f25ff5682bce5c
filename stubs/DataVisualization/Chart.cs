/*
 * Stand-in for System.Windows.Forms.DataVisualization, whose Chart Mono does not implement
 * (Chart.BeginInit throws NotImplementedException). It is not the framework's chart: it holds
 * only the members that the GUI's graph forms use, and paints one bar a point with its X label,
 * the axis titles and, where IsValueShownAsLabel, the value formatted by LabelFormat.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum IntervalAutoMode
    {
        FixedCount,
        VariableCount,
    }

    public class LabelStyle
    {
        public int Angle { get; set; }
    }

    public class Axis
    {
        public string Title { get; set; } = "";
        public double Minimum { get; set; } = double.NaN;
        public bool IsLabelAutoFit { get; set; } = true;
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class DataPoint
    {
        public string AxisLabel { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>
        /// This stub's AddXY returns nothing, whereas the framework's DataPointCollection.AddXY
        /// returns the index of the point it adds.
        /// </summary>
        public void AddXY(object xValue, params object[] yValue)
        {
            Add(new DataPoint
            {
                AxisLabel = Convert.ToString(xValue),
                YValues = Array.ConvertAll(yValue, y => Convert.ToDouble(y)),
            });
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public Font Font { get; set; } = Control.DefaultFont;
        public bool IsValueShownAsLabel { get; set; }
        public string LabelFormat { get; set; } = "";
        public int MarkerSize { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class Chart : Control, ISupportInitialize
    {
        const int PlotMargin = 40;

        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Series> Series { get; } = new Collection<Series>();

        public Chart()
        {
            BackColor = Color.White;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ChartAreas.Count == 0 || Series.Count == 0)
                return;
            Graphics g = e.Graphics;
            // Only the first chart area and the first series are painted, as plain bars, while the
            // framework chart draws every series in its collection.
            ChartArea area = ChartAreas[0];
            Series series = Series[0];
            int labelSpace = area.AxisX.LabelStyle.Angle != 0 ? 70 : 20;
            var plot = new Rectangle(PlotMargin, PlotMargin / 2, Width - PlotMargin - 10, Height - PlotMargin - labelSpace - PlotMargin / 2);
            if (plot.Width <= 0 || plot.Height <= 0)
                return;

            double min = double.IsNaN(area.AxisY.Minimum) ? 0 : area.AxisY.Minimum;
            double max = min + 1;
            foreach (DataPoint p in series.Points)
                max = Math.Max(max, p.YValues[0]);

            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            g.DrawString(min.ToString(), Font, Brushes.Black, plot.Left - 4, plot.Bottom, new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center });
            g.DrawString(max.ToString("#.##"), Font, Brushes.Black, plot.Left - 4, plot.Top, new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center });

            var centre = new StringFormat { Alignment = StringAlignment.Center };
            g.DrawString(area.AxisX.Title, Font, Brushes.Black, plot.Left + plot.Width / 2, Height - PlotMargin / 2, centre);
            g.TranslateTransform(4, plot.Top + plot.Height / 2);
            g.RotateTransform(-90);
            g.DrawString(area.AxisY.Title, Font, Brushes.Black, 0, 0, centre);
            g.ResetTransform();

            int count = series.Points.Count;
            for (int i = 0; i < count; i++)
            {
                DataPoint p = series.Points[i];
                float slot = plot.Width / (float)count;
                float x = plot.Left + i * slot;
                float height = (float)((p.YValues[0] - min) / (max - min) * (plot.Height - 15));
                g.FillRectangle(Brushes.SteelBlue, x + slot / 6, plot.Bottom - height, slot * 2 / 3, height);
                if (series.IsValueShownAsLabel)
                    g.DrawString(p.YValues[0].ToString(series.LabelFormat), series.Font, Brushes.Black, x + slot / 2, plot.Bottom - height - 14, centre);

                g.TranslateTransform(x + slot / 2, plot.Bottom + 2);
                g.RotateTransform(area.AxisX.LabelStyle.Angle);
                var label = area.AxisX.LabelStyle.Angle != 0
                    ? new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center }
                    : centre;
                g.DrawString(p.AxisLabel, Font, Brushes.Black, 0, 0, label);
                g.ResetTransform();
            }
        }
    }
}
