/*
 * Event data for a controller status change: the estimated delay, whether work is running, and an
 * optional progress report. CreateNewNotRunning pairs an Unknown delay with no running work and no
 * progress.
 */
using System;


namespace ZenteLor
{
	public class ControllerStatusChangedEventArgs : EventArgs
	{
		public static ControllerStatusChangedEventArgs CreateNewNotRunning()
		{
			return new ControllerStatusChangedEventArgs(ExecutionDelay.Unknown, false);
		}

		public ControllerStatusChangedEventArgs(ExecutionDelay delay, bool isRunning, TransitionProgress progress = null)
		{
			this.Delay = delay;
			this.IsRunning = isRunning;
			this.Progress = progress;
		}

        public bool IsRunning { get; }

		public ExecutionDelay Delay { get; }

        public TransitionProgress Progress { get; }

    }
}
