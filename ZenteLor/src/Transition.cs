/*
 * Holds one unit of model work: a required instruction, a required execution function and an
 * optional rollback, built either through the constructor or through factory overloads that adapt
 * Action and Func<object> delegates into TransitionFunction. The Brief and Lengthy factories
 * differ only in the instruction they attach. Completion is signalled through shared state:
 * whoever runs the transition must call OnExecutionCompleted, which stores the result, runs the
 * callback and sets the flag that WaitUntilCompleted polls.
 */
using System;
using System.Diagnostics;
using System.Threading;

namespace ZenteLor
{
	[DebuggerStepThrough]
	public sealed class Transition
	{ 
		/// <summary>
		/// Instruction and execution are required; a null rollBack is stored as null and means the
		/// transition has no undo step.
		/// </summary>
		public Transition(ControllerInstruction instruction, TransitionFunction execution, TransitionFunction rollBack = null)
		{
			Instruction = instruction ?? throw new ArgumentNullException(nameof(instruction));
			Execution = execution ?? throw new ArgumentNullException(nameof(execution));
            RollBack = rollBack;
        }

        /// <summary>
        /// A missing instruction defaults to Brief, not to BeDefault's settings.
        /// </summary>
        public static Transition CreateNew(Action execute, Action rollBack = null, ControllerInstruction ci = null)
        {
            // Action delegates are wrapped to return null, so the transition yields no result, and
            // the progress and token arguments are ignored.
            return new Transition(ci ?? ControllerInstruction.BeBrief(),
                    (p, ct) => { execute(); return null; },
                    rollBack == null ? (TransitionFunction)null : (p, ct) => { rollBack(); return null; });
        }

        public static Transition CreateNew(Func<object> execute, Func<object>rollBack = null, ControllerInstruction ci = null)
        {
            // The delegate's return value becomes the transition's execution result.
            return new Transition(ci ?? ControllerInstruction.BeBrief(),
                    (p, ct) => { return execute(); },
                    rollBack == null ? (TransitionFunction)null : (p, ct) => { return rollBack(); });
        }

        /// <summary>
        /// TransitionFunction delegates are stored unwrapped, so only this form receives the
        /// progress reporter and cancellation token.
        /// </summary>
        public static Transition CreateNew(TransitionFunction execute, TransitionFunction rollBack = null, ControllerInstruction ci = null)
        {
            return new Transition(ci ?? ControllerInstruction.BeBrief(),
                    execute, rollBack);
        }

        /// <summary>
        /// Like the other two NewBriefExecution overloads, this overload uses a Brief instruction.
        /// </summary>
        public static Transition NewBriefExecution(TransitionFunction execute, TransitionFunction rollBack = null)
        {
            return CreateNew(execute, rollBack, ControllerInstruction.BeBrief());
        }

        public static Transition NewBriefExecution(Action execute, Action rollBack = null)
        {
            return CreateNew(execute, rollBack, ControllerInstruction.BeBrief());
        }

        public static Transition NewBriefExecution(Func<object> execute, Func<object> rollBack = null)
        {
            return CreateNew(execute, rollBack, ControllerInstruction.BeBrief());
        }

        public static Transition NewLengthyExecution(Action execute, Action rollBack = null)
        {
            // The Lengthy overloads mirror the Brief ones and differ only in using BeLengthy.
            return CreateNew(execute, rollBack, ControllerInstruction.BeLengthy());
        }

        public static Transition NewLengthyExecution(TransitionFunction execute, TransitionFunction rollBack = null)
        {
            return CreateNew(execute, rollBack, ControllerInstruction.BeLengthy());
        }

        public static Transition NewLengthyExecution(Func<object> execute, Func<object> rollBack = null)
        {
            return CreateNew(execute, rollBack, ControllerInstruction.BeLengthy());
        }

        public override string ToString()
        {
            // Only a null detail falls back to the placeholder; an empty detail is returned as it
            // is.
            return Instruction.ActionDetail ?? "{{Edit}}";
        }

        
        public string Detail => Instruction.ActionDetail;

		/// <summary>
		/// May be null; OnExecutionCompleted invokes it on the calling thread, and any exception it
		/// throws propagates before the flag is set.
		/// </summary>
		public Action<CommandExecutionEndedEventArgs> ExecutionCompleted { get; set; }

		/// <summary>
		/// Each transition owns its own source, so cancelling one leaves the others untouched.
		/// </summary>
		public CancellationTokenSource CancellationTokenSource { get; } = new CancellationTokenSource();

        /// <summary>
        /// Starts false and is only ever set to true; nothing resets it.
        /// </summary>
        private bool _isExecutionCompleted = false;
        private object _executionResult;

        /// <summary>
        /// Polls every millisecond until OnExecutionCompleted sets the flag; it has no timeout and
        /// does not observe cancellation.
        /// </summary>
        public object WaitUntilCompleted()
        {
            // The flag is not volatile, so this loop depends on Thread.Sleep letting the updated
            // value be seen.
            while (!_isExecutionCompleted)
            {
                System.Threading.Thread.Sleep(1);
            }

            return _executionResult;
        }

        public void OnExecutionCompleted(bool isValid, string invalidMessage
            , object executionResult
            , CommandManager.EnqueueType enqueueType)
        {
            // The result is stored and the callback runs before the flag is set, so waiters wake
            // only after the callback has returned.
            _executionResult = executionResult;
            this.ExecutionCompleted?.Invoke( new CommandExecutionEndedEventArgs(isValid, invalidMessage, executionResult, enqueueType));
            _isExecutionCompleted = true;
        }

        internal TransitionFunction Execution { get; }

		internal TransitionFunction RollBack { get; }

		/// <summary>
		/// Never null, because the constructor rejects a null instruction.
		/// </summary>
		public ControllerInstruction Instruction { get; }
    }
}
