// Stand-in for the technics library manager window of the native CAM engine (TechnicLibraryManager.dll),
// which can't be had: a plain window that lists the gases it is given with their colours.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace TechnicLibraryManager
{
    public class ManagerPage : Window
    {
        /// <param name="gasColors">colours as "-"-separated Win32 RGB integers</param>
        /// <param name="gasItems">gas names, "-"-separated</param>
        public ManagerPage(string gasColors, string gasItems)
        {
            Title = "Technics";
            Width = 300;
            SizeToContent = SizeToContent.Height;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            if (Application.Current != null && Application.Current.MainWindow != this)
                Owner = Application.Current.MainWindow;

            string[] colors = (gasColors ?? "").Split('-');
            string[] items = (gasItems ?? "").Split('-');
            var panel = new StackPanel { Margin = new Thickness(8) };
            for (int i = 0; i < items.Length; i++)
            {
                var row = new StackPanel { Orientation = Orientation.Horizontal, Margin = new Thickness(2) };
                int rgb;
                Color color = Colors.Transparent;
                if (i < colors.Length && int.TryParse(colors[i], out rgb))
                    color = Color.FromRgb((byte)(rgb & 0xFF), (byte)((rgb >> 8) & 0xFF), (byte)((rgb >> 16) & 0xFF));
                row.Children.Add(new Border { Width = 16, Height = 16, Background = new SolidColorBrush(color), Margin = new Thickness(0, 0, 6, 0) });
                row.Children.Add(new TextBlock { Text = items[i] });
                panel.Children.Add(row);
            }
            var ok = new Button { Content = "OK", IsDefault = true, IsCancel = true, Width = 75, Margin = new Thickness(0, 8, 0, 0), HorizontalAlignment = HorizontalAlignment.Right };
            ok.Click += (s, e) => Close();
            panel.Children.Add(ok);
            Content = panel;
        }
    }
}
