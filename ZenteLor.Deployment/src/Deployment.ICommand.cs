/*
 * Wraps an execute delegate and an optional can-execute predicate as a command typed on T, and
 * raises CanExecuteChanged on the dispatcher's thread. Any parameter that is not a T reaches
 * either delegate as default(T). The extension method lets callers ask for a re-query through a
 * reference that may be null. A DependantCommand's CanExecuteChanged is forwarded as this
 * command's own event.
 */
namespace ZenteLor.Deployment
{
    using System;
    using System.Diagnostics;
    using System.Threading;
    using System.Windows.Input;
    using System.Windows.Threading;

    public static class DelegateCommandExtension
    {
        [DebuggerStepThrough]
        public static void CallCanExecuteChanged<T>(this DelegateCommand<T> command)
        {
            // A null command is ignored, so callers need no null check before asking for a
            // re-query.
            if (command != null)
                command._callCanExecuteChanged();
        }
    }

    public class DelegateCommand<T> : IDelegateCommand
    {
        public event EventHandler CanExecuteChanged;
        /// <summary>
        /// Adapts parameterless delegates by discarding the parameter; a null predicate stays null,
        /// so CanExecute then returns true.
        /// </summary>
        public DelegateCommand(Dispatcher dispatcher, Action executeDelegate, Func<bool> canExecuteDelegate = null)
            : this(dispatcher,
            o => executeDelegate(),
            canExecuteDelegate == null ? (Func<T, bool>)null : _ => canExecuteDelegate())
        {
        }

        internal void _callCanExecuteChanged()
        {
            // Off the dispatcher's thread the event is queued at DataBind priority instead of
            // being raised directly, so handlers run on that thread; the null check happens when
            // the queued action runs.
            if (_dispatcher.Thread != Thread.CurrentThread)
                _dispatcher.BeginInvoke(DispatcherPriority.DataBind, (Action)(() => 
                    {
                        if (CanExecuteChanged != null)
                            CanExecuteChanged(this, EventArgs.Empty);
                    }));
            else
                if (CanExecuteChanged != null)
                    CanExecuteChanged(this, EventArgs.Empty);
        }

        public DelegateCommand(Dispatcher dispatcher, Action<T> executeDelegate, Func<T, bool> canExecuteDelegate = null)
        {
            _dispatcher = dispatcher;

            // Only the execute delegate is required; a null predicate means the command can always
            // execute.
            if (executeDelegate == null)
            {
                throw new ArgumentNullException("executeDelegate", "executeDelegate cannot be null");
            }

            _executeDelegate = executeDelegate;
            _canExecuteDelegate = canExecuteDelegate;
        }

        [DebuggerStepThrough]
        public bool CanExecute(object parameter)
        {
            // A null parameter or one of another type is passed as default(T): with T = int, a
            // string parameter reaches the predicate as 0.
            return _canExecuteDelegate == null ? true : _canExecuteDelegate((parameter is T) ? (T)parameter :
                default(T));
        }

        [DebuggerStepThrough]
        public void Execute(object parameter)
        {
            _executeDelegate(parameter is T ? (T)parameter : default(T));
        }

        private readonly Action<T> _executeDelegate;
        private readonly Func<T, bool> _canExecuteDelegate;
        private Dispatcher _dispatcher;

        private ICommand _dependantCommand;
        /// <summary>
        /// Gets or sets the DependantCommand, whose CanExecuteChanged event is forwarded to this command's CanExecuteChanged event.
        /// </summary>
        public ICommand DependantCommand
        {
            get
            {
                return _dependantCommand;
            }
            set
            {
                // Detaching from the previous command before attaching to the new one keeps a
                // single source forwarding at a time; assigning null only detaches.
                if (_dependantCommand != null)
                    _dependantCommand.CanExecuteChanged -= DependantCommandCallCanExecuteChanged;
                _dependantCommand = value;
                if (_dependantCommand != null)
                    _dependantCommand.CanExecuteChanged += DependantCommandCallCanExecuteChanged;
            }
        }

        /// <summary>
        /// Passes on the dependant command's sender and args rather than this command, on whatever
        /// thread that command raised its event.
        /// </summary>
        private void DependantCommandCallCanExecuteChanged(object sender, EventArgs e)
        {
            if (CanExecuteChanged != null)
                CanExecuteChanged(sender, e);
        }
    }
}
