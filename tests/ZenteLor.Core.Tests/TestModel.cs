/*
 * Provides what the model and controller tests need. CoreApp.Init does the program's start-up once
 * per process. Cell, CellMediator and Sheet form a small model whose property accessors the tests
 * use for binding and UpdateModel, while the mediator's attribute gives the XML element name and
 * namespace. ControllerLog turns controller events into a list to assert on and a wait for the end
 * of each cycle.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using ZenteLor.Model;
using ZenteLor.Plugin;
using ZenteLor.Service;

namespace ZenteLor.Core.Tests
{
    /// <summary>
    /// What the program does at start for this part: scan the plug-ins, set the application, bind the mediators.
    /// </summary>
    static class CoreApp
    {
        static readonly object Gate = new object();
        static bool _ready;

        public static void Init()
        {
            // Every test class constructor may call Init; the lock and flag make only the first
            // call do the start-up, and later calls return at once.
            lock (Gate)
            {
                if (_ready) return;
                var plugins = new Plugins();
                // This test assembly is scanned along with the core one, so CellMediator and its
                // attribute are part of the scan.
                plugins.Initialize(new[] { typeof(Mediator).Assembly, typeof(CoreApp).Assembly });
                var app = new TestApplication(new ApplicationEnvironment(false), plugins);
                // The application is set globally before InitProperties, which is given the same
                // instance.
                BraraNo.Instance = app;
                Mediator.InitProperties(app);
                _ready = true;
            }
        }

        sealed class TestApplication : IFrontEndApplication
        {
            public TestApplication(ApplicationEnvironment environment, IPluginManager plugins)
            {
                Environment = environment;
                Plugins = plugins;
            }

            public ApplicationEnvironment Environment { get; }
            public IPluginManager Plugins { get; }
            public bool IsDeployed => false;
            /// <summary>
            /// No user, service client or open projects; these members return null.
            /// </summary>
            public IUser User => null;
            public ISupervisorClient LocalServiceApplicationClient => null;
            public ProjectCollection OpenProjects => null;
        }
    }

    /// <summary>A model element as the larger program writes them.</summary>
    public class Cell : ModelElement
    {
        public Cell(IModelInitializationContext context) : base(context) { }

        private double _value;
        /// <summary>
        /// Each setter goes through SetValue with the field by ref, as all three properties do,
        /// instead of assigning the field directly.
        /// </summary>
        public double Value { get => _value; set => SetValue(ref _value, value); }

        private string _label;
        public string Label { get => _label; set => SetValue(ref _label, value); }

        private Cell _child;
        public Cell Child { get => _child; set => SetValue(ref _child, value); }
    }

    [ModelMediator(typeof(Cell), Namespace = "urn:zentelor-core-tests", ElementName = "Cell")]
    public class CellMediator : ModelMediator<Cell>
    {
        public static readonly PropertyAccessor<Cell, double> ValueProperty;
        public static readonly PropertyAccessor<Cell, string> LabelProperty;
        public static readonly PropertyAccessor<Cell, Cell> ChildProperty;

        static CellMediator()
        {
            // Each accessor pairs the property name with a getter and a setter; the tests pass
            // these to Connect, UpdateModel and IsConnected.
            ValueProperty = DeclareProperty<Cell, double>("Value", c => c.Value, (c, v) => c.Value = v);
            LabelProperty = DeclareProperty<Cell, string>("Label", c => c.Label, (c, v) => c.Label = v);
            ChildProperty = DeclareProperty<Cell, Cell>("Child", c => c.Child, (c, v) => c.Child = v);
        }

        /// <summary>
        /// The factory lets the mediator create a Cell for a given initialization context.
        /// </summary>
        public CellMediator() : base(context => new Cell(context)) { }
    }

    public class Sheet : MainModel
    {
        public Sheet(IController controller) : base(controller) { }
    }

    /// <summary>
    /// Records controller events. The controller holds its subscribers weakly, so a test keeps this alive.
    /// </summary>
    sealed class ControllerLog
    {
        public readonly List<string> Events = new List<string>();
        public readonly List<Exception> Failures = new List<Exception>();
        /// <summary>
        /// Released once for each ended cycle, whether by idle status or by failure. Because it
        /// counts, an end that comes before WaitCycle is called is not lost.
        /// </summary>
        readonly SemaphoreSlim _ended = new SemaphoreSlim(0);

        public ControllerLog(CommandManager controller)
        {
            controller.StatusChanged += OnStatus;
            controller.CycleExecuted += OnCycle;
            controller.CycleFailed += OnFailed;
        }

        void OnStatus(object sender, ControllerStatusChangedEventArgs e)
        {
            lock (Events) Events.Add(e.IsRunning ? "running" : "idle");
            // Only the idle status marks an end; running statuses come twice per cycle and must
            // not release.
            if (!e.IsRunning) _ended.Release();
        }

        void OnCycle(object sender, CycleExecutedEventArgs e)
        {
            lock (Events) Events.Add($"cycle {e.EnqueueType} changed={e.ModelChanged} valid={e.IsValid}");
        }

        void OnFailed(object sender, CycleFailedEventArgs e)
        {
            lock (Events) Failures.Add(e.Exception);
            // A failed cycle counts as ended too, so a wait after a failure returns.
            _ended.Release();
        }

        /// <summary>Waits until the next cycle has ended (idle status or failure).</summary>
        public void WaitCycle()
        {
            // After 20 seconds the wait throws instead of letting the test hang.
            if (!_ended.Wait(TimeSpan.FromSeconds(20))) throw new TimeoutException("cycle did not end");
        }
    }
}
