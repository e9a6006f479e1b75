/*
 * Immutable event data that reports how a command run ended: whether it was valid, a message, the
 * command's return object and the CommandManager queue type it ran under.
 */
namespace ZenteLor {
    #region

    using System;

    #endregion

    public class CommandExecutionEndedEventArgs : EventArgs {
        private readonly Boolean _isValid;
        private readonly String _message;
        private readonly Object _commandReturn;
        private readonly CommandManager.EnqueueType _enqueueType;

        /// <summary>
        /// The constructor is internal, so only code in this assembly creates these. Empty below is
        /// the shared no-result instance, with IsValid false, a null message, a null return and
        /// EnqueueType.New.
        /// </summary>
        internal CommandExecutionEndedEventArgs(Boolean isValid, String message, Object commandReturn, CommandManager.EnqueueType enqueueType) {
            _isValid = isValid;
            _message = message;
            _commandReturn = commandReturn;
            _enqueueType = enqueueType;
        }

        public Boolean IsValid { get { return _isValid; } }
        public String Message { get { return _message; } }
        public Object CommandReturn { get { return _commandReturn; } }
        public CommandManager.EnqueueType EnqueueType { get { return _enqueueType; } }

        #region Fields

        /// <summary>
        /// Represents no state: contains no value.
        /// </summary>
        public static readonly CommandExecutionEndedEventArgs Empty = new CommandExecutionEndedEventArgs(false, null, null, CommandManager.EnqueueType.New);

        #endregion
    }
}
