/*
 * Event data raised after a transition runs, reporting whether the model changed.
 */
using System;


namespace ZenteLor
{

	public class TransitionExecutedEventArgs : EventArgs
	{
        readonly bool _modelChanged;
		readonly bool _isValid;

		public TransitionExecutedEventArgs(bool modelChanged)
        {
            _modelChanged = modelChanged;
        }

        public bool ModelChanged
        {
            get { return _modelChanged; }
        }
		
	}
}
