using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using System.Xml.Linq;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace ZenteLor.Deployment
{
    /// <summary>
    /// The window's view of MainModel: language choice, install folder, run, cancel, progress and
    /// the result. MainModel changes on Burn's threads, so its changes are passed to the bindings
    /// through the window's dispatcher.
    /// </summary>
    public class MainWindowVM : ViewModel
    {
        private readonly MainModel _model;
        private readonly Dispatcher _dispatcher;
        private LanguageManager.Language _selectedLanguage;
        private bool _isLanguageChosen;

        public MainWindowVM(MainModel model, Dispatcher dispatcher, string logLocation)
        {
            _model = model ?? throw new ArgumentNullException(nameof(model));
            _dispatcher = dispatcher;
            LogLocation = logLocation;

            // The language list is the resource's <languages>, as LanguageManager read it.
            Languages = XDocument.Parse(Properties.Resources.Language).Root.Element("languages").Elements("l")
                .Select(l => LanguageManager.GetLanguage((string)l.Attribute("long")))
                .Where(l => l != null).ToList();
            _selectedLanguage = LanguageManager.ActiveLanguage;

            RunCommand = new DelegateCommand<object>(dispatcher, _model.RunInstaller, () => _model.State == ModelState.Edit);
            CancelCommand = new DelegateCommand<object>(dispatcher, AskCancel, () => _model.State == ModelState.WorkingOnIt && !_model.IsCanceled);
            ShowLogCommand = new DelegateCommand<object>(dispatcher, () => Process.Start(LogLocation), () => File.Exists(LogLocation));

            _model.ModelChanged += (sender, e) => _dispatcher.BeginInvoke((Action)Refresh);
            LanguageManager.ActiveLanguageChanged += (sender, e) => OnPropertyChanged(null);
            Refresh();
        }

        private void Refresh()
        {
            // Once detection is done, the installed product's language is chosen unless the user
            // already picked one.
            if (!_isLanguageChosen && _model.State != ModelState.Init && LanguageManager.IsValidLanguage(_model.PresentExpertLanguage))
                SelectedLanguage = LanguageManager.GetLanguage(_model.PresentExpertLanguage);

            OnPropertyChanged(null);
            RunCommand.CallCanExecuteChanged();
            CancelCommand.CallCanExecuteChanged();
            ShowLogCommand.CallCanExecuteChanged();
        }

        /// <summary>
        /// The engine's polled callbacks wait while IsCanceling is set, so the install holds still
        /// while the user answers.
        /// </summary>
        private void AskCancel()
        {
            _model.IsCanceling = true;
            if (MessageBox.Show(LanguageManager.Parse("@{ConfirmCancel}"), _model.ProductName, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                _model.Cancel();
            else
                _model.IsCanceling = false;
        }

        public DelegateCommand<object> RunCommand { get; }
        public DelegateCommand<object> CancelCommand { get; }
        public DelegateCommand<object> ShowLogCommand { get; }

        public string LogLocation { get; }
        public string Title => _model.ProductName;

        public IList<LanguageManager.Language> Languages { get; }

        public LanguageManager.Language SelectedLanguage
        {
            get => _selectedLanguage;
            set
            {
                if (value == null || value == _selectedLanguage) return;
                _isLanguageChosen = true;
                _selectedLanguage = value;
                _model.SetUserLanguage(value);
            }
        }

        public string InstallPath
        {
            get => _model.InstallPath;
            set => _model.SetTargetPath(value);
        }

        public bool DeleteUserSettings
        {
            get => _model.DeleteUserSettings;
            set => _model.DeleteUserSettings = value;
        }

        /// <summary>
        /// The user settings can be deleted only when this version is already installed (repair or
        /// uninstall).
        /// </summary>
        public bool IsMaintenance => _model.PresentExpertState == ExpertInstallationState.SameVersionInstalled;

        public bool IsEditing => _model.State == ModelState.Edit;
        public bool IsWorking => _model.State == ModelState.WorkingOnIt;
        public bool IsCompleted => _model.State == ModelState.Completed;

        public string RunText => LanguageManager.Parse(
            _model.PlannedAction == LaunchAction.Uninstall ? "@{Uninstall}"
            : _model.PlannedAction == LaunchAction.Repair ? "@{Repair}" : "@{Install}");

        public int ProgressPercentage => _model.ProgressPercentage;
        public string ProgressText => LanguageManager.Parse(_model.ProgressText);

        public string ResultText => LanguageManager.Parse(
            !_model.IsSuccess ? "@{Failed}" : _model.IsCanceled ? "@{Canceled}" : "@{Succeeded}");

        public string ErrorMessage => _model.ErrorMessage;
        public int ErrorCode => _model.ErrorCode;
    }
}
