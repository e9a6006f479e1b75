using System;

namespace ZenteLor.Service
{
    /// <summary>
    /// Subservice.  Abstract class that logically groups methods for use by Services
    /// </summary>
    public abstract class SubServiceClient : ISubServiceClient, IDisposable
    {
        /// <summary>
        /// Gets the supervisor.
        /// </summary>
        /// <value>The supervisor.</value>
        public ISupervisorClient Supervisor { get; }

        /// <summary>
        /// Creates a new <see cref="SubServiceClient"/> instance.
        /// </summary>
        /// <param name="supervisor">The supervisor.</param>
        protected SubServiceClient(ISupervisorClient supervisor) => Supervisor = supervisor;
        
        #region Proxy Creation Overloads

        /// <summary>
        /// Services the disconnecting.
        /// </summary>
        /// <param name="proxy">The proxy.</param>
        public abstract void ServiceDisconnecting(ISubServiceProxy proxy);

        /// <summary>
        /// Services the connect.
        /// </summary>
        /// <param name="proxy">The proxy.</param>
        public abstract void ServiceConnect(ISubServiceProxy proxy);

        /// <summary>
        /// Creates a new <see cref="ISubServiceProxy"/> instance.
        /// </summary>
        /// <returns></returns>
        public abstract ISubServiceProxy CreateProxy();

        #endregion

        #region Disposal

        /// <summary>
        /// Gets a value indicating whether this instance is disposed.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is disposed; otherwise, <c>false</c>.
        /// </value>
        public bool IsDisposed { get; private set; }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected virtual void Dispose(bool disposing) => IsDisposed = true;

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            // Dispose of unmanaged resources.
            Dispose(true);

            // Suppress finalization.
            GC.SuppressFinalize(this);
        }

        #endregion

        /// <summary>
        /// Gets or sets the proxy.
        /// </summary>
        /// <value>
        /// The proxy.
        /// </value>
        internal ISubServiceProxy Proxy { get; set; }
    }
}
