/*
 * Shows five (x, y) points in flexChart when the window opens; each button click swaps in a new
 * collection whose third point gets a random y, while the other four stay the same.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using C1.WPF.Chart;

namespace WpfApp1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // Must run first, because it creates flexChart before ItemsSource is set.
            InitializeComponent();
            PointCollection values = new PointCollection();
            values.Add(new Point(1, 8));
            values.Add(new Point(2, 12));
            values.Add(new Point(3, 10));
            values.Add(new Point(4, 12));
            values.Add(new Point(5, 15));

            flexChart.ItemsSource = values;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Random rnd = new Random();
            PointCollection values = new PointCollection();
            values.Add(new Point(1, 8));
            values.Add(new Point(2, 12));
            // The upper bound is exclusive, so y ranges from 15 through 39.
            values.Add(new Point(3, rnd.Next(15,40)));
            values.Add(new Point(4, 12));
            values.Add(new Point(5, 15));

            flexChart.ItemsSource = values;
        }
    }
}
