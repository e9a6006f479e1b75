/*
 * Event data raised after a command cycle, holding fixed flags for whether the model changed and
 * whether it is valid, plus the cycle's CommandManager.EnqueueType.
 */
using System;

namespace ZenteLor
{
    public class CycleExecutedEventArgs : EventArgs
    {
        readonly bool _modelChanged;
        readonly bool _isValid;
        readonly CommandManager.EnqueueType _enqueueType;

        public CycleExecutedEventArgs(bool modelChanged, bool isValid, CommandManager.EnqueueType enqueueType)
        {
            _enqueueType = enqueueType;
            _modelChanged = modelChanged;
            _isValid = isValid;
        }

        public bool ModelChanged
        {
            get { return _modelChanged; }
        }

        public bool IsValid
        {
            get { return _isValid; }
        }


        public CommandManager.EnqueueType EnqueueType => _enqueueType;
    }
}
