using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace ZenteLor.Deployment
{
    /// <summary>
    /// Shows an error that stopped the installer, with a button that opens the Burn log. A static
    /// class over a WPF Window, so that its callers load where WPF is missing.
    /// </summary>
    public static class ErrorReportWindow
    {
        /// <summary>
        /// Blocks until the user closes it. A failure to show it is logged only, so the caller goes
        /// on to quit with its exit code.
        /// </summary>
        public static void Show(Exception exception, string logPath)
        {
            try
            {
                ShowWindow(exception, logPath);
            }
            catch (Exception ex)
            {
                LogUtil.LogException("ErrorReportWindow.Show", ex);
            }
        }

        private static void ShowWindow(Exception exception, string logPath)
        {
            var window = new Window
            {
                Title = "ZenteLor Expert",
                Width = 560,
                SizeToContent = SizeToContent.Height,
                WindowStartupLocation = WindowStartupLocation.CenterScreen
            };
            var panel = new StackPanel { Margin = new Thickness(12) };
            panel.Children.Add(new TextBlock { Text = "The installer stopped on an error.", Margin = new Thickness(0, 0, 0, 8) });
            panel.Children.Add(new TextBox { Text = exception.ToString(), IsReadOnly = true, MaxHeight = 300, TextWrapping = TextWrapping.Wrap, VerticalScrollBarVisibility = ScrollBarVisibility.Auto });
            if (File.Exists(logPath))
            {
                var showLog = new Button { Content = "Show the log", Margin = new Thickness(0, 8, 0, 0) };
                showLog.Click += (sender, e) => Process.Start(logPath);
                panel.Children.Add(showLog);
            }
            var close = new Button { Content = "Close", IsDefault = true, IsCancel = true, Margin = new Thickness(0, 8, 0, 0) };
            close.Click += (sender, e) => window.Close();
            panel.Children.Add(close);
            window.Content = panel;
            window.ShowDialog();
        }
    }
}
