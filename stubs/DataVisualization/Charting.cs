// Stand-in for the WPF Toolkit charting library (not served by NuGet here): only the Chart,
// ChartSeries and PieSeries that FinanceC's charts use, written from their callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using System.Windows.Shapes;

namespace System.Windows.Controls.DataVisualization.Charting
{
    /// <summary>
    /// Holds the series, laid over one another.
    /// </summary>
    public class Chart : Grid
    {
    }

    /// <summary>
    /// A series of items: each gives a name (IndependentValuePath) and a number (DependentValuePath).
    /// </summary>
    public abstract class ChartSeries : Canvas
    {
        private IEnumerable itemsSource;

        public string IndependentValuePath { get; set; }

        public string DependentValuePath { get; set; }

        public IEnumerable ItemsSource
        {
            get { return itemsSource; }
            set
            {
                itemsSource = value;
                Draw();
            }
        }

        protected abstract void Draw();

        protected static object ValueOf(object item, string path)
        {
            return item.GetType().GetProperty(path).GetValue(item);
        }

        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);
            Draw();
        }
    }

    /// <summary>
    /// Draws one slice per item; each slice's DataContext is its item, and its tool tip the name.
    /// </summary>
    public class PieSeries : ChartSeries
    {
        private static readonly Brush[] Palette = { Brushes.SteelBlue, Brushes.IndianRed, Brushes.SeaGreen, Brushes.Goldenrod, Brushes.MediumPurple, Brushes.Teal };

        protected override void Draw()
        {
            Children.Clear();
            if (ItemsSource == null)
            {
                return;
            }

            List<object> items = new List<object>();
            List<double> values = new List<double>();
            foreach (object item in ItemsSource)
            {
                items.Add(item);
                values.Add(Convert.ToDouble(ValueOf(item, DependentValuePath)));
            }

            double total = values.Sum();

            double radius = Math.Min(ActualWidth, ActualHeight) / 2;
            if (total <= 0 || radius <= 0)
            {
                return;
            }

            Point center = new Point(ActualWidth / 2, ActualHeight / 2);
            double start = 0;
            for (int i = 0; i < items.Count; i++)
            {
                double sweep = values[i] / total * 2 * Math.PI;
                Path slice = new Path
                {
                    Data = Slice(center, radius, start, sweep),
                    Fill = Palette[i % Palette.Length],
                    Stroke = Brushes.White,
                    DataContext = items[i],
                    ToolTip = ValueOf(items[i], IndependentValuePath)
                };
                Children.Add(slice);
                start += sweep;
            }
        }

        /// <summary>
        /// The wedge from angle start through sweep (radians, clockwise from the top); a whole circle
        /// when one item holds the total.
        /// </summary>
        private static Geometry Slice(Point center, double radius, double start, double sweep)
        {
            if (sweep >= 2 * Math.PI - 1e-9)
            {
                return new EllipseGeometry(center, radius, radius);
            }

            PathFigure figure = new PathFigure { StartPoint = center, IsClosed = true };
            figure.Segments.Add(new LineSegment(PointAt(center, radius, start), true));
            figure.Segments.Add(new ArcSegment(PointAt(center, radius, start + sweep), new Size(radius, radius), 0,
                                               sweep > Math.PI, SweepDirection.Clockwise, true));
            return new PathGeometry(new[] { figure });
        }

        private static Point PointAt(Point center, double radius, double angle)
        {
            return new Point(center.X + radius * Math.Sin(angle), center.Y - radius * Math.Cos(angle));
        }
    }
}
