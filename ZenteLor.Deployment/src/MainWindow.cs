/*
 * Builds the installer window in code: three stacked pages, each shown only while its named
 * boolean on the DataContext is true, holding the choices, the progress and the result. Every
 * binding is a property path that is resolved against whatever object the caller assigns through
 * DataContext. Buttons send their actions back through bound commands, except Close, which shuts
 * the wrapped window directly. Translated captions come from LanguageExtension bindings. A Closing
 * handler keeps the window open while the model reports IsWorking.
 */
using System;
using System.ComponentModel.Design;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace ZenteLor.Deployment
{
    /// <summary>
    /// The installer's window, built in code over MainWindowVM (its DataContext): the choices while
    /// the model is in Edit, the progress while it works, and the result when it is completed.
    /// It holds the WPF Window rather than being one, so that InstallerApplication, which keeps a
    /// MainWindow field, still loads where WPF is missing (silent runs under Mono).
    /// </summary>
    public class MainWindow
    {
        /// <summary>
        /// Maps true to Visible and false to Collapsed, so hidden pages take no space. The
        /// converter keeps no state, so one instance serves every binding.
        /// </summary>
        private static readonly IValueConverter Visible = new BooleanToVisibilityConverter();

        private readonly Window _window = new Window();

        public object DataContext
        {
            get => _window.DataContext;
            set => _window.DataContext = value;
        }

        public event EventHandler Closed
        {
            add => _window.Closed += value;
            remove => _window.Closed -= value;
        }

        public void Show() => _window.Show();

        public MainWindow()
        {
            _window.Width = 520;
            // With a fixed width and height sized to content, the window's height follows
            // whichever page is visible.
            _window.SizeToContent = SizeToContent.Height;
            _window.ResizeMode = ResizeMode.NoResize;
            _window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            _window.SetBinding(Window.TitleProperty, "Title");

            var edit = Page("IsEditing");
            edit.Children.Add(Caption("@{Language}"));
            var languages = new ComboBox { DisplayMemberPath = "LongCode" };
            languages.SetBinding(ItemsControl.ItemsSourceProperty, "Languages");
            // TwoWay sends the user's pick to SelectedLanguage, whose setter ignores null and the
            // current value.
            languages.SetBinding(Selector.SelectedItemProperty, new Binding("SelectedLanguage") { Mode = BindingMode.TwoWay });
            edit.Children.Add(languages);
            edit.Children.Add(Caption("@{InstallFolder}"));
            var folder = new TextBox();
            // TextBox.Text updates its source on LostFocus by default, so InstallPath is set when
            // focus leaves the box, not on each keystroke.
            folder.SetBinding(TextBox.TextProperty, new Binding("InstallPath") { Mode = BindingMode.TwoWay });
            edit.Children.Add(folder);
            var deleteSettings = new CheckBox { Content = Caption("@{DeleteUserSettings}") };
            deleteSettings.SetBinding(ToggleButton.IsCheckedProperty, new Binding("DeleteUserSettings") { Mode = BindingMode.TwoWay });
            // Shown only for IsMaintenance, meaning the same version is already installed.
            deleteSettings.SetBinding(UIElement.VisibilityProperty, new Binding("IsMaintenance") { Converter = Visible });
            edit.Children.Add(deleteSettings);
            var run = new Button();
            run.SetBinding(ContentControl.ContentProperty, "RunText");
            // A Button bound to a Command follows its CanExecute, so Run is disabled outside the
            // Edit state.
            run.SetBinding(Button.CommandProperty, "RunCommand");
            edit.Children.Add(run);

            var working = Page("IsWorking");
            // Maximum 100 matches ProgressPercentage, with Minimum left at 0.
            var progress = new ProgressBar { Height = 18, Maximum = 100 };
            progress.SetBinding(RangeBase.ValueProperty, "ProgressPercentage");
            working.Children.Add(progress);
            working.Children.Add(Text("ProgressText"));
            var cancel = new Button { Content = Caption("@{Cancel}") };
            cancel.SetBinding(Button.CommandProperty, "CancelCommand");
            working.Children.Add(cancel);

            var completed = Page("IsCompleted");
            completed.Children.Add(Text("ResultText"));
            completed.Children.Add(Text("ErrorMessage"));
            var showLog = new Button { Content = Caption("@{ShowLog}") };
            showLog.SetBinding(Button.CommandProperty, "ShowLogCommand");
            completed.Children.Add(showLog);
            var close = new Button { Content = Caption("@{Close}") };
            // Close still passes through the Closing handler below; on the completed page
            // IsWorking is false, so the window closes.
            close.Click += (sender, e) => _window.Close();
            completed.Children.Add(close);

            // In the Init state all three booleans are false, so every page is collapsed and only
            // the margin remains.
            _window.Content = new StackPanel { Margin = new Thickness(12), Children = { edit, working, completed } };

            // The window stays open while the engine works; Cancel stops it first.
            _window.Closing += (sender, e) => e.Cancel = (DataContext as MainWindowVM)?.IsWorking == true;
        }

        /// <summary>
        /// Each page's Visibility follows the named boolean through the shared converter.
        /// </summary>
        private static StackPanel Page(string visibleWhen)
        {
            var page = new StackPanel();
            page.SetBinding(UIElement.VisibilityProperty, new Binding(visibleWhen) { Converter = Visible });
            return page;
        }

        private static TextBlock Text(string path)
        {
            var text = new TextBlock { TextWrapping = TextWrapping.Wrap, Margin = new Thickness(0, 4, 0, 4) };
            // The default OneWay binding reflects each PropertyChanged, including the
            // all-properties change raised with a null name.
            text.SetBinding(TextBlock.TextProperty, path);
            return text;
        }

        /// <summary>
        /// A translated text: LanguageExtension's binding (as the markup extension gives it outside
        /// a target), which follows the active language.
        /// </summary>
        private static TextBlock Caption(string caption)
        {
            var text = new TextBlock { Margin = new Thickness(0, 4, 0, 4) };
            // The empty ServiceContainer supplies no target object or property, and the cast
            // relies on ProvideValue returning a BindingBase in that case.
            text.SetBinding(TextBlock.TextProperty, (BindingBase)new LanguageExtension(caption).ProvideValue(new ServiceContainer()));
            return text;
        }
    }
}
