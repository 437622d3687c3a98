// Stand-in for the chart library, which no registry here serves: it draws each series as a line
// through the items of ItemsSource, scaled to the chart's size. No axes, legends or styles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.componentone.com/winfx/2006/xaml", "C1.WPF.Chart")]

namespace C1.WPF.Chart
{
    /// <summary>
    /// Series here keeps only a Binding name, and every series is drawn as a line; the library's
    /// Series also carries settings such as a series name and its own chart type.
    /// </summary>
    public class Series
    {
        public string Binding { get; set; }
    }

    [ContentProperty("Series")]
    public class C1FlexChart : FrameworkElement
    {
        private IEnumerable itemsSource;

        public string BindingX { get; set; }

        public List<Series> Series { get; } = new List<Series>();

        public IEnumerable ItemsSource
        {
            get { return itemsSource; }
            set { itemsSource = value; InvalidateVisual(); }
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            if (itemsSource == null)
                return;
            List<object> items = itemsSource.Cast<object>().ToList();
            List<Point[]> lines = Series.Select(s => items.Select(i => new Point(Read(i, BindingX), Read(i, s.Binding))).ToArray()).ToList();
            Point[] all = lines.SelectMany(l => l).ToArray();
            if (all.Length == 0)
                return;
            double minX = all.Min(p => p.X), maxX = all.Max(p => p.X);
            double minY = all.Min(p => p.Y), maxY = all.Max(p => p.Y);
            Func<Point, Point> scale = p => new Point((p.X - minX) / (maxX - minX) * ActualWidth, (maxY - p.Y) / (maxY - minY) * ActualHeight);
            Pen pen = new Pen(Brushes.SteelBlue, 2);
            foreach (Point[] line in lines)
                for (int k = 1; k < line.Length; k++)
                    drawingContext.DrawLine(pen, scale(line[k - 1]), scale(line[k]));
        }

        private static double Read(object item, string name)
        {
            return Convert.ToDouble(item.GetType().GetProperty(name).GetValue(item));
        }
    }
}
