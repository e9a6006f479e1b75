using ZenteLor.Model;
using System;

namespace ZenteLor
{
    /// <summary>
    /// This object represents a complete RET Screen project.
    /// </summary>
    public sealed class Project : System.IDisposable
    {
        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(Project));
        private Guid _uid;

        /// <summary>
        /// Initializes a new instance of the <see cref="Project"/> class.
        /// </summary>
        public Project()
        {
            // The controller is created before the Uid is set and before the event handlers are
            // attached.
            Controller = new CommandManager(this);

            // Uid generation
            this._uid = Guid.NewGuid();

            //Subscribe to events:
            Controller.TransitionExecuted += Controller_TransitionExecuted;
            Controller.CycleExecuted += Controller_CycleExecuted;
            Log.Debug("Project instance is created.");
        }

        private void Controller_CycleExecuted(object sender, CycleExecutedEventArgs args)
        {
            // Only cycles that are queued for rollback or resume must be valid. An invalid new
            // cycle is accepted without error.
            if (!args.IsValid && args.EnqueueType != CommandManager.EnqueueType.New)
            {
                throw new ControllerException("RollBack & Resume command can't be invalid");
            }
        }

        /// <summary>
        /// Handles the TransitionExecuted event of the Controller control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="args">The <see cref="TransitionExecutedEventArgs"/> instance containing the event data.</param>
        private void Controller_TransitionExecuted(object sender, TransitionExecutedEventArgs args)
        {
            // The model is compiled only when the transition reports a change. With no model
            // attached, transitions are ignored.
            if (Model != null && args.ModelChanged)
            {
                Model.Compile();
            }
        }

        /// <summary>
        /// Close internal item associated with the project.
        /// </summary>
        public void Close()
        {
            ((IDisposable)this).Dispose();
            Log.Info("Project closed.");
        }

        #region Properties

        /// <summary>
        /// Gets the project unique identifier.
        /// </summary>
        /// <value>
        /// The project unique identifier.
        /// </value>
        public Guid Uid
        {
            get { return _uid; }
            set
            {
                // The value is stored before the check, so an empty Guid is kept even though the
                // setter throws.
                _uid = value;
                if (_uid == Guid.Empty)
                    throw new ArgumentException("Project unique identifier can't be empty");
            }
        }

        /// <summary>
        /// Gets or sets the model.
        /// </summary>
        /// <value>
        /// The model.
        /// </value>
        private IModel _model;
        public IModel Model 
        { 
            get 
            { 
                return _model; 
            }
            set
            {
                // Setting a model after dispose is rejected. Reading Model after dispose returns
                // null.
                if (Controller == null)
                {
                    throw new ObjectDisposedException("Project");
                }
                _model = value;                   
            }
        }
        public CommandManager Controller { get; private set; }
        public Store.StoreContentManager StoreContent { get; set; }
        public IO.FileHandle AttachFile { get; set; }

        readonly System.Collections.Generic.List<Service.ISubServiceClient> _subServiceClients = new System.Collections.Generic.List<Service.ISubServiceClient>();

        void IDisposable.Dispose()
        {
            Log.Debug("Dispose begin");

            StoreContent?.Close();

            // Dispose reads Controller once into a local. Later steps use that copy, and
            // Controller is set to null only after the handlers are detached and the controller is
            // disposed.
            var controller = Controller; // Prevent loop

            // The array is copied and the list cleared before any removal. A callback that touches
            // the list during RemoveSubService then never changes the collection being enumerated.
            var clients = _subServiceClients.ToArray();
            _subServiceClients.Clear();
            foreach (var client in clients)
            {
                BraraNo.Current.LocalServiceApplicationClient.RemoveSubService(client);
            }

            // On a second Dispose the controller is already null, so this whole block is skipped
            // and nothing is disposed twice.
            if (controller != null)
            {
                controller.TransitionExecuted -= Controller_TransitionExecuted;
                controller.CycleExecuted -= Controller_CycleExecuted;

                controller.Dispose();
                Controller = null;
                // The model is dropped together with the controller. A null Controller is the
                // disposed marker that the Model setter and AddSubServiceClient check.
                _model = null; // No model, no controller
            }

            AttachFile?.Dispose();
            AttachFile = null;

            Log.Debug("Dispose end");
        }

        public void AddSubServiceClient(Service.ISubServiceClient client)
        {
            if (Controller == null)
            {
                throw new ObjectDisposedException("Project");
            }
            
            // The client is added to the local list first, so Dispose will remove it later.
            _subServiceClients.Add(client);
            BraraNo.Current.LocalServiceApplicationClient.AddSubService(client);
        }
        #endregion
    }
}
