/*
 * Runs model-changing transitions one cycle at a time on thread-pool workers and keeps undo and
 * redo stacks of them, while other threads may read the model and watch single elements for
 * changes. Execute, RollBack and Resume wrap transitions in TransitionExecution objects inside an
 * ExecutionCycle and queue it. ConsumePendingRequests then runs the cycle under _workerLock,
 * updates the stacks, and notifies element observers and cycle listeners. _crossThreadLock guards
 * the state, the stacks and the observer table, and is held only around state changes, not while
 * transitions run. Code inside a transition reports changes through SignalModelStateChanged,
 * Register or Invalidate, and these are accepted only on the active command thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;

using log4net;
using ZenteLor.Model;
using ZenteLor.Model.Internal;
using WK=ZenteLor.WeakEvent;

namespace ZenteLor
{
    /// <summary>
    /// Concrete implementation of <see cref="IController"/> which support
    /// execution, roll backing, repeating of <see cref="Transition"/> and
    /// manage element cuids.
    /// </summary>
    [DebuggerStepThrough]
    public sealed class CommandManager : IController, ICommandInvoker
    {
        #region events

        /// <inheritdoc/>
        public event ControllerStatusChangedEventHandler StatusChanged
        {
            // Each accessor stores the combined or reduced handler set back into the backing
            // field, so every later Raise sees the current subscribers.
            add {_statusChanged += value; }
            remove { _statusChanged -= value; }
        }
        /// <summary>
        /// Starts as Empty rather than null, so Raise can be called before anyone subscribes.
        /// </summary>
        private WK.WeakEvent<ControllerStatusChangedEventHandler> _statusChanged = WK.WeakEvent<ControllerStatusChangedEventHandler>.Empty;

        ///<inheritdoc/>
        public event TransitionExecutedEventHandler TransitionExecuted
        {
            add { _transitionExecuted += value; }
            remove { _transitionExecuted -= value; }
        }
        private WK.WeakEvent<TransitionExecutedEventHandler> _transitionExecuted = WK.WeakEvent<TransitionExecutedEventHandler>.Empty;
        
        /// <inheritdoc/>
        public event CycleExecutedEventHandler CycleExecuted
        {
            add { _cycleExecuted += value; }
            remove { _cycleExecuted -= value; }
        }
        private WK.WeakEvent<CycleExecutedEventHandler> _cycleExecuted = WK.WeakEvent<CycleExecutedEventHandler>.Empty;

        /// <inheritdoc/>
        public event CycleFailedEventHandler CycleFailed
        {
            add { _cycleFailed += value; }
            remove { _cycleFailed -= value; }
        }
        private WK.WeakEvent<CycleFailedEventHandler> _cycleFailed = WK.WeakEvent<CycleFailedEventHandler>.Empty;

        /// <inheritdoc/>
        public event EventHandler Disposed
        {
            add { _disposed += value; }
            remove { _disposed -= value; }
        }
        private WK.WeakEvent<EventHandler> _disposed = WK.WeakEvent<EventHandler>.Empty;
        
        #endregion

        #region state
        /// <inheritdoc/>
        public object StateLock
        {
            get
            {
                // On the worker thread a fresh object is returned, so locking it there never
                // blocks. Every other thread gets _workerLock, which the worker holds for a whole
                // cycle, so locking it waits until the running cycle and its notifications end.
                return (IsActiveCommandThread()) ? new object() : _workerLock;
            }
        }
        #endregion

        public IModelNodeObserverCollection Observers { get { return _nodeObservers; } }

        /// <summary>
        /// Last number handed out by automatic numbering. Register increments it before use, so a
        /// seed of 7 makes the next automatic cuid 8.
        /// </summary>
        private ulong _cuidSeed;
        /// <summary>
        /// Every cuid reserved by Register, whether automatic or preferred. Entries are only ever
        /// added here, so a cuid is not handed out twice.
        /// </summary>
        private readonly HashSet<ulong> _cuids = new HashSet<ulong>();
        /// <summary>
        /// Number of cycles queued and not yet finished. QueueCycle raises it, the worker lowers it
        /// when a cycle ends, a failure resets it to 0, and Dispose waits for it to reach 0.
        /// </summary>
        private int _workerCount;
        /// <summary>
        /// Set only while a worker is inside a cycle. Thread checks and IsBusy compare against it,
        /// and volatile lets other threads see the change without taking a lock.
        /// </summary>
        private volatile Thread _activeCommandThread;


        /// <summary>
        /// Guards _state, the two stacks, the active cycle fields and the observer table. It is
        /// shared with ModelNodeObserverCollection and is the lock that BeginReadModel gives to
        /// readers.
        /// </summary>
        private readonly object _crossThreadLock = new object();

        /// <summary>
        /// Held by a worker for the whole of a cycle, so queued cycles run one after another in the
        /// order they acquire it.
        /// </summary>
        private readonly object _workerLock = new object();
        /// <summary>
        /// Transitions that can be rolled back, with the most recent on top.
        /// </summary>
        private readonly Stack<Transition> _rollBackables = new Stack<Transition>();
        /// <summary>
        /// Transitions that were rolled back and can be resumed, with the most recently rolled back
        /// on top.
        /// </summary>
        private readonly Stack<Transition> _resumables = new Stack<Transition>(); 

        private State _state;

        /// <summary>
        /// The cycle the worker is running, or null between cycles. It is read from other threads
        /// through ActiveCycle.
        /// </summary>
        private volatile ExecutionCycle _activeCycle;

        internal CommandManager(Project project)
        {
            _project = project;
            _nodeObservers = new ModelNodeObserverCollection(_crossThreadLock);
        }

        /// <summary>
        /// Both callers invoke this inside _crossThreadLock, so the increment is ordered with the
        /// worker's decrement, which also runs under that lock.
        /// </summary>
        private void QueueCycle(ExecutionCycle cycle)
        {
            if (_state == State.Disposed)
            {
                Log.Warn("QueueCycle is called while controller is disposed.");
                return;
            }

            _workerCount++;
            ThreadPool.QueueUserWorkItem(ConsumePendingRequests, cycle);
        }

        /// <summary>
        /// Body of one thread-pool work item, with a fixed order: mark the cycle active, run its
        /// transitions, update the stacks, notify observers, then reset to Idle. The cross-thread
        /// lock is released while transitions and notifications run, so readers on other threads
        /// can take it meanwhile.
        /// </summary>
        private void ConsumePendingRequests(object state)
        {
            var cycle = (ExecutionCycle)state;
            try
            {
                // Verrou global de sequencement des commandes ( Execute, RollBack, Resume )
                lock (_workerLock)
                {
                    // validation de l'etat
                    bool continueExecution;
                    Stopwatch notifyTimer;
                    // The state may have become Disposed between queueing and this point; the
                    // cycle is then dropped before anything runs.
                    lock (_crossThreadLock)
                    {
                        if (_state == State.Disposed)
                        {
                            Log.Warn("QueueCycle is called while controller is disposed");
                            return;
                        }

                        // creation du contexte actif d'execution
                        _activeCycle = cycle;
                        // Progress reports and delay changes of the cycle are forwarded from here
                        // to StatusChanged subscribers.
                        _activeCycle.Changed += ActiveCycleChanged;
                        _activeCommandThread = Thread.CurrentThread;

                        // notification d'execution en cours
                        _statusChanged.Raise(this, new ControllerStatusChangedEventArgs(cycle.EstimatedDelay, isRunning: true, cycle.LastProgressReport));
                        _state = State.Execution;
                    }

                    // execution du cycle
                    continueExecution = cycle.Execute(OnTransitionExecuted);

                    lock (_crossThreadLock)
                    {
                        // mise a jour de la pile
                        if (continueExecution)
                        {
                             var transitions = new List<Transition>();
                            foreach(var execution in cycle.Executions)
                            {
                                transitions.Add(execution.Transition);
                            }
                            UpdateCommandStacks(cycle.Type, transitions);
                        }

                        // Notifying lets BeginReadModel, called from this same thread by
                        // observers, return without taking the cross-thread lock.
                        _state = State.Notifying;
                    }

                    // notification des observateurs
                    notifyTimer = Stopwatch.StartNew();
                    // Element observers are notified before each transition's completion callback
                    // and before CycleExecuted.
                    NotifyElementObservers(cycle.ElementsChanged);

                    // notification de complétion des transitions
                    cycle.OnCycleCompleted();

                    OnCycleExecuted(cycle.ModelChanged, continueExecution);
                    Log.Info($"Command notification completed in {notifyTimer.ElapsedMilliseconds} ms");

                    lock (_crossThreadLock)
                    {
                        // Mise a jour du contexte d'execution
                        _activeCommandThread = null;
                        // _activeCycle is cleared only after OnCycleExecuted, which reads its
                        // Type.
                        _activeCycle = null;
                        _workerCount--;
                        _state = State.Idle;
                        _statusChanged.Raise(this, ControllerStatusChangedEventArgs.CreateNewNotRunning());

                    }

                    // A forced full collection follows any cycle not estimated as Imperceptible.
                    if (cycle.EstimatedDelay != ExecutionDelay.Imperceptible)
                        GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
                }
            }
            catch(Exception ex) when (Config.NotDebug)
            {
                // The exception filter means that when Config.NotDebug is false the exception is
                // not caught here and leaves the work item.
                Log.Error("ConsumePendingRequests Failed to executed");
                Log.Error(ex.DebugInfo());
                // Failure events are raised in their own try, so a throwing handler cannot stop
                // the state reset below.
                try
                {
                    _cycleFailed.Raise(this, new CycleFailedEventArgs(ex));
                    OnCycleExecuted(false, false);
                }
                catch(Exception ex2) {
                    Log.Error(ex2.DebugInfo());
                }
                // Set after the failure events have been raised. The failed cycle is no longer
                // active, so the controller does not stay busy.
                lock (_crossThreadLock)
                {
                    _activeCommandThread = null;
                    _activeCycle = null;
                    _state = State.Disposed;
                    _workerCount = 0;
                }
            }
        }

        /// <summary>
        /// Raised from the timer callbacks and progress reports of the cycle, so StatusChanged may
        /// fire on threads other than the worker.
        /// </summary>
        private void ActiveCycleChanged(object sender, EventArgs args)
        {
            if (sender is ExecutionCycle cycle)
            {
                _statusChanged.Raise(this, new ControllerStatusChangedEventArgs(cycle.EstimatedDelay, isRunning: true, cycle.LastProgressReport));
            }
        }

        /// <summary>
        /// Example: undo holds C,B,A (top first) and B is rolled back. ReEnqueue pops C then B, the
        /// rollback runs in that order, and this pushes C then B onto the resume stack, leaving B
        /// on top. Resuming with no argument then takes B first.
        /// </summary>
        private void UpdateCommandStacks(EnqueueType enqueueType, IEnumerable<Transition> transitions)
        {
            if(enqueueType == EnqueueType.New)
            {
                foreach (var transition in transitions)
                {
                    // Read-only transitions never touch either stack.
                    if (transition.Instruction.IsReadOnly)
                        continue;

                    // Any new model-changing transition discards the redo history.
                    _resumables.Clear();
                    // A transition without a rollback clears the undo stack, since nothing earlier
                    // can be rolled back past it.
                    if (transition.RollBack == null)
                        _rollBackables.Clear();
                    else
                        _rollBackables.Push(transition);
                }
            }
            else if (enqueueType == EnqueueType.Resume)
            {
                // Resumed transitions become undoable again, pushed in the order they ran.
                foreach (var transition in transitions)
                {
                    _rollBackables.Push(transition);
                }
            }
            else if (enqueueType == EnqueueType.RollBack)
            {
                // Rolled-back transitions become resumable, pushed in the order they ran.
                foreach (var transition in transitions)
                {
                    _resumables.Push(transition);
                }
            }
        }
    

        private void OnTransitionExecuting(bool modelChanged)
        {
            _transitionExecuted.Raise(this, new TransitionExecutedEventArgs(modelChanged));
        }

        /// <summary>
        /// Passed to ExecutionCycle.Execute and called after each transition with the cycle's
        /// cumulative flag: once any transition changes the model, later calls also report true.
        /// </summary>
        private void OnTransitionExecuted(bool modelChanged)
        {
            _transitionExecuted.Raise(this, new TransitionExecutedEventArgs(modelChanged));
        }

        /// <summary>
        /// Reads _activeCycle.Type, so on the success path it must run before _activeCycle is
        /// cleared.
        /// </summary>
        private void OnCycleExecuted(bool modelChanged, bool isValid)
        {
            _cycleExecuted.Raise(this, new CycleExecutedEventArgs(modelChanged, isValid, _activeCycle.Type));
        }

        #region IController implementation

        /// <inheritdoc/>
        public bool IsBusy { get { return _activeCommandThread != null; } }
        
        /// <inheritdoc cref="IController.RollBack(Transition)"/>
        public void RollBack(Transition command = null)
        {
            // A null command means the top of the rollback stack.
            ReEnqueue(command, EnqueueType.RollBack);
        }
        /// <inheritdoc cref="IController.Resume(Transition)"/>
        public void Resume(Transition command = null)
        {
            // A null command means the top of the resume stack.
            ReEnqueue(command, EnqueueType.Resume);
        }

        /// <summary>
        /// Pops the chosen stack down to and including the requested transition and runs all the
        /// popped transitions as one cycle. Example: stack C,B,A (top first) with command B gives
        /// executions C then B, and A stays. With a null command only the top entry is popped.
        /// </summary>
        private void ReEnqueue(Transition command, EnqueueType enqueueType)
        {
            // Called from a running transition, this throws ThreadStateException instead of
            // queueing.
            AssertNoWorker("ReEnqueue");
            if (enqueueType == EnqueueType.New)
            {
                Log.Warn("Command ReEnqueue failed: enqueue type can't be 'New'");
                return;
            }

            lock (_crossThreadLock)
            {
                if (IsDisposed)
                {
                    Log.Warn("Command ReEnqueue failed: Controller is disposed");
                    return;
                }

                var stack = (enqueueType == EnqueueType.Resume) ? _resumables : _rollBackables;

                if (stack.Count == 0)
                {
                    Log.Warn("Command ReEnqueue failed: resumable/rollbackable stack is empty");
                    return;
                }

                if (command == null)
                {
                    command = stack.Peek(); // Default roll back/ resume last command executed
                }
                else if (!stack.Contains(command))
                {
                    Log.Warn("Command ReEnqueue failed: Request command is not present in resumable/rollbackable stack");
                    return;
                }
                var executions = new List<TransitionExecution>();

                // Popping continues while the command is still anywhere in the stack, so every
                // stacked copy of it is taken, along with everything above the deepest one.
                while (stack.Contains(command))
                {
                    var execution = new TransitionExecution(this, stack.Pop(), enqueueType);
                    executions.Add(execution);
                }

                // No token source is passed, so the cycle creates its own and is not cancelable.
                var cycle = new ExecutionCycle(enqueueType, executions.ToArray());

                QueueCycle(cycle);
            }

        }

        /// <summary>
        /// Throws if current thread is the same as <see cref="_activeCommandThread"/>.
        /// </summary>
        public void AssertNoWorker(string exceptionMessage = null)
        {
            // Used by Execute, ReEnqueue and Dispose to reject calls made from inside a running
            // cycle.
            if (Thread.CurrentThread == _activeCommandThread)
                throw new ThreadStateException(exceptionMessage);
        }

        /// <inheritdoc cref="IController.UndoElements"/>
        public IReadOnlyCollection<Transition> UndoElements { get { return _rollBackables; } }
        /// <inheritdoc cref="IController.RedoElements"/>
        public IReadOnlyCollection<Transition> RedoElements { get { return _resumables; } }

        /// <summary>
        /// Skipped when no element was signaled, because ElementsChanged is then null, or when the
        /// project has no model.
        /// </summary>
        private void NotifyElementObservers(IEnumerable<IModelElement> changedElements)
        {
            if (changedElements == null || _project.Model == null)
                return;
                        
            // Entries whose elements have been garbage-collected are dropped first.
            _nodeObservers.Clean();

            var elements = changedElements.ToList();
            Log.Debug($"{nameof(NotifyElementObservers)} begin. Element count = {elements.Count}");

            // Elements found in a host tree are raised in tree order and removed from the list, so
            // each is raised once even if it appears in several trees.
            foreach (var host in ((ZenteLor.Model.MainModel)_project.Model!).Hosts)
            {
                NotifyElementNode(host.Tree, elements);
            }

            // Elements not found in any tree are raised afterwards in list order. Example: tree
            // Root→A→B with changes {Root, B, X} raises B, Root, then X.
            foreach(var modelElement in elements)
            {
                _nodeObservers.RaiseFor(modelElement);
            }
        }

        /// <summary>
        /// Depth-first with children before their parent. A node's element is raised only if it was
        /// still in the list, which removes it, so later nodes holding the same element do not
        /// raise it again.
        /// </summary>
        private void NotifyElementNode(ModelTreeNode node, List<IModelElement> elements)
        {
            foreach(var child in node.Childs)
            {
                NotifyElementNode(child, elements);
            }

            // Performance measurement
            Stopwatch timer = null;
            // The stopwatch exists only when the extreme logger has debug enabled; otherwise the
            // time in the log message is empty.
            if (ExtremeLog.IsDebugEnabled)
                timer = Stopwatch.StartNew();

            // Raise observers for node.Element
            if(elements.Remove(node.Element))
                _nodeObservers.RaiseFor(node.Element);

            ExtremeLog.Debug($"[{timer?.ElapsedMilliseconds}] ms Notify completed for \"{node.Element.GetType()}\"");
        }

        private readonly ModelNodeObserverCollection _nodeObservers;


        [Obsolete]
        public IModel Model { get { return _project.Model; } }    
        
        /// <inheritdoc cref="IController.IsDisposed"/>
        public bool IsDisposed { get { return _state == State.Disposed; } }
        /// <summary>
        /// Flag the <see cref="Model"/> as at least partially modified during the active execution cycle.
        /// </summary>
        /// <exception cref="ControllerException">If called outside the worker thread.</exception>
        public void SignalModelStateChanged(IModelElement modelElement = null)
        {
            // The cycle then also requires a current transition and rejects read-only ones through
            // EnsureModelStateCanChange.
            lock (_crossThreadLock)
            {
                if (!IsActiveCommandThread() || _activeCycle == null)
                    ControllerException.ThrowOperationOutOfControllerThreadException();

                _activeCycle.SignalModelStateChanged(modelElement);
            }
        }

        public bool IsActiveCommandThread()
        {
            return (Thread.CurrentThread == _activeCommandThread);
        }

        /// <summary>
        /// Invalide la transition en cours d'execution en indiquant un message d'échec.
        /// </summary>
        /// <param name="message"></param>
        /// <exception cref="ControllerException">If called outside the worker thread.</exception>
        public void Invalidate(string message)
        {
            // Marks the running transition invalid. Execute returns false once that transition
            // ends, so later transitions in the cycle do not run and the stacks are left
            // unchanged.
            lock (_crossThreadLock)
            {
                if (!IsActiveCommandThread() || _activeCycle == null)
                    ControllerException.ThrowOperationOutOfControllerThreadException();
                _activeCycle.Invalidate(message);
            }
        }

        public IControllerCycle ActiveCycle { get { return _activeCycle; } }

        /// <summary>
        /// Returns as soon as the cycle is queued; the transition runs later on a thread-pool
        /// worker. Returns null, without queueing, when the controller is disposed.
        /// </summary>
        public IControllerCycle Execute(Transition transition)
        {
            AssertNoWorker("Execute");
            lock (_crossThreadLock)
            {
                // A transition object can be run only once as new; stacked transitions go through
                // RollBack or Resume.
                if (_resumables.Contains(transition) || _rollBackables.Contains(transition))
                    throw new Exception($"Can't execute a transition already in the resumable/rollbackable stack.");

                if (IsDisposed)
                {
                    Log.Warn("Can't execute transition : Controller is disposed");
                    return null;
                }

                // Only cancelable instructions share the transition's own token source; otherwise
                // the cycle makes a private one that nothing outside cancels.
                var cycle = new ExecutionCycle(
                    EnqueueType.New, 
                    new[] { new TransitionExecution(this, transition, EnqueueType.New) },
                    transition.Instruction.IsCancelable ? transition.CancellationTokenSource : null
                );

                QueueCycle(cycle);

                return cycle;
            }

        }

        /// <inheritdoc cref="IController.CanRollback(Transition)"/>
        /// <remarks>This overload does not assert the absence of a worker thread
        /// to accommodate asynchronous reentrancy from command execution.</remarks>
        public bool CanRollback(Transition transition)
        {
            // With a null transition this only checks that the stack is not empty, without taking
            // the lock.
            if (IsDisposed) return false;

            if (transition == null)
                return _rollBackables.Count > 0;

            lock (_crossThreadLock)
            {
                return _rollBackables.Contains(transition);
            }
        }
        // <inheritdoc cref="IController.CanResume(Transition)"/>
        /// <remarks>This overload does not assert the absence of a worker thread
        /// to accommodate asynchronous reentrancy from command execution.</remarks>
        public bool CanResume(Transition transition)
        {
            // With a null transition this only checks that the stack is not empty, without taking
            // the lock.
            if (IsDisposed) return false;

            if (transition == null)
                return _resumables.Count > 0;

            lock (_crossThreadLock)
            {
                return _resumables.Contains(transition);
            }
        }

        #endregion

        #region internal members
        /// <summary>
        /// Must be called from outside a cycle. It spins until every queued cycle has finished,
        /// then raises Disposed. A second call returns at once.
        /// </summary>
        internal void Dispose() // this is a IDisposable like explicit dispose pattern
        {
            AssertNoWorker();
            if (_state == State.Disposed)
                return;

            while (_workerCount > 0)
            {
                // Sleep(0) gives up the rest of the time slice so the worker can progress.
                Thread.Sleep(0);
            }

            // Raised before _project is cleared and the state becomes Disposed, so handlers still
            // see IsDisposed as false.
            _disposed.Raise(this, EventArgs.Empty);

            _project = null!;
            _state = State.Disposed;

            Log.Info("Controller disposed.");
        }
        #endregion

        /// <inheritdoc cref="IController.Register(IModelElement, ulong?)"/>
        public ulong Register(IModelElement modelElement, ulong? preferredCuid = null)
        {
            // Example: with seed 7 and no preference the result is 8. If 8 was already taken
            // through a preferred value, the seed moves on and 9 is used. A taken preferred cuid
            // is likewise replaced by the next free automatic one.
            ulong cuid = preferredCuid ?? ++_cuidSeed;
            while (!_cuids.Add(cuid))
                cuid = ++_cuidSeed;

            // This call works only during a cycle on the active command thread. The cuid is
            // already reserved in _cuids before it runs.
            SignalModelStateChanged(modelElement);

            return cuid;
        }

        public void SetCuidSeed(ulong value)
        {
            // Only allowed before the first Register, so a new seed cannot be moved below cuids
            // already handed out.
            if (_cuids.Count > 0)
                throw new InvalidOperationException($"{nameof(SetCuidSeed)} can't be call after the Register function");

            _cuidSeed = value;
        }

        public ulong CuidSeed => _cuidSeed;

        private Project _project;

        /// <summary>
        /// Other threads get a handle on _crossThreadLock and wait while the controller changes
        /// state under it; the handle is meant to be disposed to end the read.
        /// </summary>
        public IDisposable BeginReadModel()
        {
            var currentThread = Thread.CurrentThread;
            if (_state == State.Disposed)
                throw new ObjectDisposedException(nameof(CommandManager));

            // During notification the worker thread may read without locking, because observers
            // run on that thread.
            if (_state == State.Notifying && currentThread == _activeCommandThread)
                return DisposableLock.Enter(null);

            // On the worker thread outside notification the call throws instead of taking the
            // lock.
            if (currentThread == _activeCommandThread)
                throw new ThreadStateException(nameof(BeginReadModel));

            return DisposableLock.Enter(_crossThreadLock);
        }

        /// <summary>
        /// Same rules as BeginReadModel, except that a disposed controller reports canRead false
        /// instead of throwing, and the worker may also read during Execution. Other threads try
        /// the lock and learn through canRead whether they got it.
        /// </summary>
        public IDisposable TryBeginReadModel(out bool canRead, TimeSpan timeout = default(TimeSpan))
        {
            var currentThread = Thread.CurrentThread;
            if (_state == State.Disposed)
            {
                canRead = false;
                return DisposableLock.Enter(null);
            }

            if ((_state == State.Notifying || _state == State.Execution) && currentThread == _activeCommandThread)
            {
                canRead = true;
                return DisposableLock.Enter(null);
            }

            if (currentThread == _activeCommandThread)
                throw new ThreadStateException(nameof(BeginReadModel));

            bool lockTaken = false;
            // A default timeout selects the overload without a timeout argument.
            var handle = timeout == default(TimeSpan)
                ? DisposableLock.TryEnter(_crossThreadLock, ref lockTaken)
                : DisposableLock.TryEnter(_crossThreadLock, ref lockTaken, timeout);
            canRead = lockTaken;
            return handle;
        }

        #region Logging / Tracing

        protected static readonly ILog Log = LogManager.GetLogger("ZenteLor.CommandManager");
        protected static readonly ILog ExtremeLog = LogManager.GetLogger("ZenteLor.CommandManager.Extreme");

        #endregion

        #region Inner classes

        /// <summary>
        /// Idle until a worker takes a cycle, then Execution, then Notifying, then Idle again.
        /// Disposed is final and is also set after a failed cycle.
        /// </summary>
        private enum State { Idle, Execution, Notifying, Disposed }
        /// <summary>
        /// New runs a fresh transition, RollBack undoes stacked ones, and Resume re-runs
        /// rolled-back ones.
        /// </summary>
        public enum EnqueueType { New, RollBack, Resume }
        /// <summary>
        /// Runs one or more transitions in order for a worker, collects the elements they signal as
        /// changed, and escalates its delay estimate while it runs.
        /// </summary>
        [DebuggerStepThrough]
        private class ExecutionCycle : IControllerCycle
        {
            /// <summary>
            /// Délai utilise pour établir le délai brief d'éxecution d'un cycle
            /// </summary>
            private const int BRIEF_DELAY = 1000;
            /// <summary>
            /// Délai utilisé pour établir le délai lengthy d'éxecution d'un cycle
            /// </summary>
            private const int LENGTHY_DELAY = 3000;
            /// <summary>
            /// Never empty; the constructor rejects null or empty arrays.
            /// </summary>
            private readonly TransitionExecution[] _executions;
            private TransitionExecution? _currentExecution = null;


            /// <summary>
            /// Compared by reference and null until the first element is signaled, which
            /// ElementsChanged exposes unchanged.
            /// </summary>
            private HashSet<IModelElement>? _modelElementChanged = null;

            private bool _modelChanged;
            private readonly EnqueueType _type;
            private readonly Progress<TransitionProgress> _progress;
            private readonly CancellationTokenSource _cancellationTokenSource;
            /// <summary>
            /// Created per Execute run and disposed when the loop ends.
            /// </summary>
            private Timer? _briefTimer, _lengthyTimer;

            // ctor
            internal ExecutionCycle(EnqueueType type, TransitionExecution[] executions, CancellationTokenSource? cts = null)
            {
                if (executions == null || executions.Length == 0)
                    throw new ArgumentException(nameof(executions));

                _type = type;
                // Only a new cycle can be cancelable, and only the first transition's instruction
                // decides it.
                IsCancelable = type == EnqueueType.New && executions[0].Transition.Instruction.IsCancelable;
                _executions = executions;
                _progress = new Progress<TransitionProgress>();
                _progress.ProgressChanged += OnProgressChanged;
                // Starts with progress -1 and the first action name until a real report arrives.
                LastProgressReport = new TransitionProgress(-1, 0, executions[0].Transition.Instruction.ActionName);
                _cancellationTokenSource = cts ?? new CancellationTokenSource();
                // Starts at the largest EstimatedDelay among the instructions, by the enum's
                // numeric order.
                foreach (var execution in executions)
                    if (EstimatedDelay < execution.Transition.Instruction.EstimatedDelay)
                    {
                        EstimatedDelay = execution.Transition.Instruction.EstimatedDelay;
                    }
            }

            /// <summary>
            /// Progress&lt;T&gt; captured the synchronization context of the thread that built this
            /// cycle, so reports arrive on that context or on the thread pool when it had none.
            /// </summary>
            private void OnProgressChanged(object? sender, TransitionProgress tp)
            {
                LastProgressReport = tp;
                _changed.Raise(this, EventArgs.Empty);
            }

            /// <inheritdoc />
            public Transition? CurrentTransition { get { return _currentExecution?.Transition; } }
            internal IEnumerable<TransitionExecution> Executions { get { return _executions; } }
            /// <inheritdoc />
            public IEnumerable<IModelElement> ElementsChanged
            {
                get { return _modelElementChanged; }
            }
            /// <inheritdoc />
            public bool ModelChanged { get { return _modelChanged; } }
            internal EnqueueType Type { get { return _type; } }


            public event EventHandler Changed
            {
                add { _changed += value; }
                remove { _changed -= value; }
            }
            public TransitionProgress LastProgressReport { get; private set; }
            public ExecutionDelay EstimatedDelay { get; private set; }
            public bool IsCancelable { get; }
            private WK.WeakEvent<EventHandler> _changed = WK.WeakEvent<EventHandler>.Empty;

            /// <summary>
            /// Runs on a timer thread one second after Execute starts, and raises the estimate to
            /// Brief only if it was lower.
            /// </summary>
            private void BriefDelayTimerCallback(object? value)
            {
                if (EstimatedDelay is ExecutionDelay.None || EstimatedDelay is ExecutionDelay.Imperceptible)
                {
                    EstimatedDelay = ExecutionDelay.Brief;
                    _changed.Raise(this, EventArgs.Empty);
                }

            }

            /// <summary>
            /// Runs three seconds after Execute starts and raises the estimate to Lengthy unless it
            /// is already higher than Brief.
            /// </summary>
            private void LengthyDelayTimerCallback(object? value)
            {
                if (
              EstimatedDelay is ExecutionDelay.None
              || EstimatedDelay is ExecutionDelay.Imperceptible
              || EstimatedDelay is ExecutionDelay.Brief
         )
                {
                    EstimatedDelay = ExecutionDelay.Lengthy;
                    _changed.Raise(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// Called by the worker after element observers have been notified, once per
            /// transition, including transitions that never ran after a break.
            /// </summary>
            public void OnCycleCompleted()
            {
                foreach (var execution in _executions)
                    execution.OnTransitionCompleted();

            }

            /// <summary>
            /// Runs the transitions in order with the shared progress and cancellation token, and
            /// stops after the first one whose execution reports invalid. The return value is true
            /// only when all of them completed valid.
            /// </summary>
            internal bool Execute(Action<bool> transitionExecuted)
            {
                bool continueExecution = true;
                int count = 1;
                int total = _executions.Length;

                // Schedule calcul estimation delay
                _briefTimer = new Timer(BriefDelayTimerCallback, null, BRIEF_DELAY, int.MaxValue);
                _lengthyTimer = new Timer(LengthyDelayTimerCallback, null, LENGTHY_DELAY, int.MaxValue);

                // Main loop - exécution des transitions
                foreach (var execution in _executions)
                {
                    string actionName = execution.Transition.Instruction.ActionName;
                    // Multi-transition cycles show a counter label. For the second of three it
                    // reads "{{Calculating_3dots}} ( 2 {{LabelOf}} 3 )".
                    if (_executions.Length > 1)
                    {
                        actionName = "{{Calculating_3dots}} ( " + count + " {{LabelOf}} " + total + " )";
                    }
                    else
                    {
                        actionName = execution.Transition.Instruction.ActionName ?? "{{Calculating_3dots}}";
                    }
                    ++count;

                    // Définition du contexte d'exécution
                    _currentExecution = execution;
                    LastProgressReport = new TransitionProgress(-1, 0, actionName);
                    _changed.Raise(this, new ControllerStatusChangedEventArgs(ExecutionDelay.Unknown, true, LastProgressReport));

                    // Exécution de la transition
                    continueExecution = (_type == EnqueueType.RollBack)
                        ? execution.Rollback(_progress, _cancellationTokenSource.Token)
                        : execution.Execute(_progress, _cancellationTokenSource.Token);

                    // Notificaiton à l'architecture asynchrone pour la complétion de la transition
                    transitionExecuted(_modelChanged);


                    // Nétoyage du contexte d'exécution
                    _currentExecution = null;

                    // Later transitions are skipped, but their completion callbacks still run in
                    // OnCycleCompleted.
                    if (!continueExecution)
                        break;
                }

                _briefTimer.Dispose();
                _lengthyTimer.Dispose();

                return continueExecution;
            }

            /// <inheritdoc/>
            internal void SignalModelStateChanged(IModelElement? modelElement = null)
            {
                // Valid only while a transition is running; between transitions _currentExecution
                // is null.
                if (_currentExecution == null)
                    ControllerException.ThrowOperationOutOfControllerThreadException();

                _currentExecution!.EnsureModelStateCanChange();
                _modelChanged = true;
                if (modelElement != null)
                    AddModelElement(modelElement);
            }

            /// <summary>
            /// The model is flagged as changed even when no element is given; only non-null
            /// elements are collected.
            /// </summary>
            private void AddModelElement(IModelElement? modelElement = null)
            {
                _modelChanged = true;
                if (modelElement is null)
                    return;

                if (_modelElementChanged == null)
                    _modelElementChanged = new HashSet<IModelElement>(ReferenceEqualityComparer.Default);
                _modelElementChanged.Add(modelElement);
            }


            /// <inheritdoc/>
            public void Invalidate(string message)
            {
                if (_currentExecution == null)
                    ControllerException.ThrowOperationOutOfControllerThreadException();

                _currentExecution!.Invalidate(message);
            }

            /// <summary>
            /// Callers cannot block on a cycle; this always throws NotSupportedException.
            /// </summary>
            public void WaitUntilCompleted()
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Maps each element's CUID to its handlers, with a weak reference to the element so
        /// entries for collected elements can be found and dropped.
        /// </summary>
        private class ModelNodeObserverCollection : IModelNodeObserverCollection
        {
            private readonly object _threadLock;
            /// <summary>
            /// Keyed by CUID; the WeakReference does not keep the element alive.
            /// </summary>
            private readonly Dictionary<ulong, WeakReference> _modelElements;
            private readonly Dictionary<ulong, WK.WeakEvent<ModelNodeChangedEventHandler>> _events;

            internal ModelNodeObserverCollection(object threadLock)
            {
                _threadLock = threadLock;
                _modelElements = new Dictionary<ulong, WeakReference>();
                _events = new Dictionary<ulong, WK.WeakEvent<ModelNodeChangedEventHandler>>();
            }
        
            /// <summary>
            /// The first handler for a CUID creates both entries; later handlers are added to the
            /// existing set.
            /// </summary>
            public void Add(ModelNodeChangedEventHandler handler, IModelElement model)
            {
                lock (_threadLock)
                {
                    if (!_modelElements.ContainsKey(model.CUID))
                    {
                        _modelElements.Add(model.CUID, new WeakReference(model));
                        var item = WK.WeakEvent<ModelNodeChangedEventHandler>.Empty;
                        item += handler;
                        _events.Add(model.CUID, item);
                    }
                    else
                        _events[model.CUID] += handler;
                }
            }

            /// <summary>
            /// The handler set is read under the lock but raised after releasing it, so handlers
            /// can call back into the collection or take the cross-thread lock.
            /// </summary>
            internal void RaiseFor(IModelElement element)
            {
                WK.WeakEvent<ModelNodeChangedEventHandler>? weakEvent = null;
                lock (_threadLock)
                {
                    _events.TryGetValue(element.CUID, out weakEvent);
                }
                weakEvent?.Raise(element, EventArgs.Empty);
            }

            /// <summary>
            /// Only removes the handler; the CUID entries stay until Clean finds the element
            /// collected.
            /// </summary>
            public void Remove(ModelNodeChangedEventHandler handler, IModelElement model)
            {
                lock (_threadLock)
                {
                    if (_events.ContainsKey(model.CUID))
                        _events[model.CUID] -= handler;
                }
            }

            /// <summary>
            /// Keys are gathered first and removed in a second pass, because a dictionary cannot be
            /// modified while it is enumerated.
            /// </summary>
            public void Clean()
            {
                lock (_threadLock)
                {
                    var removal = new List<ulong>();
                    foreach (var kvp in _modelElements)
                    {
                        if (kvp.Value.Target == null)
                            removal.Add(kvp.Key);
                    }

                    foreach (var cuid in removal)
                    {
                        _modelElements.Remove(cuid);
                        _events.Remove(cuid);
                    }

                }

            }
        }


        /// <summary>
        /// Represent the execution of a transition as part of a larger execution cycle. 
        /// </summary>
        [DebuggerStepThrough]
        private class TransitionExecution
        {
            private readonly CommandManager _owner;
            private readonly EnqueueType _enqueueType;
            /// <summary>
            /// Result of the transition execution, as returned from <see cref="Transition.Execution"/>.
            /// </summary>
            public object? ExecutionResult { get; private set; }

            public Transition Transition { get; }
            /// <summary>
            /// Starts true and only Invalidate sets it false; both Execute and Rollback return it
            /// after the transition finishes.
            /// </summary>
            private bool _isValid = true;

            internal TransitionExecution(CommandManager owner, Transition transition, EnqueueType enqueueType)
            {
                // Null arguments throw ArgumentNullException.
                if (owner == null)
                    throw new ArgumentNullException(nameof(owner));
                if (transition == null)
                    throw new ArgumentNullException(nameof(transition));
                _enqueueType = enqueueType;
                _owner = owner;
                Transition = transition;
            }

            internal bool Execute(IProgress<TransitionProgress> progress, CancellationToken ct)
            {
                Log.Debug($"{nameof(TransitionExecution)}.{nameof(Execute)} begin");

                Stopwatch timer = Stopwatch.StartNew();
                // Invalidate may be called during this call, which changes the value returned
                // below.
                ExecutionResult = Transition.Execution(progress, ct);
                Log.Info($"{nameof(TransitionExecution)}.{nameof(Execute)} completed in {timer.ElapsedMilliseconds} ms");

                return _isValid;
            }

            internal bool Rollback(IProgress<TransitionProgress> progress, CancellationToken ct)
            {
                Log.Debug($"{nameof(TransitionExecution)}.{nameof(Rollback)} begin");

                Stopwatch timer = Stopwatch.StartNew();
                // Rollback results overwrite ExecutionResult the same way execution results do.
                ExecutionResult = Transition.RollBack(progress, ct);
                Log.Info($"{nameof(TransitionExecution)}.{nameof(Rollback)} completed in {timer.ElapsedMilliseconds} ms");

                return _isValid;
            }

            /// <summary>
            /// Called once the execution cycle holding this transition has completed.
            /// </summary>
            public void OnTransitionCompleted()
            {
                // The transition receives the outcome together with the enqueue type, so it can
                // tell a new run, a rollback and a resume apart.
                Transition.OnExecutionCompleted(_isValid, InvalidMessage, ExecutionResult, _enqueueType);
            }

            public int Progress { get; private set; }

            public string? InvalidMessage { get; private set; }

            /// <inheritdoc/>
            public void Invalidate(string message)
            {
                // Only marks the execution; the cycle checks the flag after the transition
                // returns.
                _isValid = false;
                InvalidMessage = message;
            }

            internal void EnsureModelStateCanChange()
            {
                _owner.AssertControllerThread();
                // Read-only instructions may not signal model changes; the exception reaches the
                // transition code that made the call.
                if (Transition.Instruction.IsReadOnly)
                    throw new Exception("Model can't changed if command is mark as read-only");
            }
        }


        #endregion
    }

}
