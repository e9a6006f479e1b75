using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using log4net;

namespace ZenteLor.Service
{
    /// <summary>
    /// The supervisor hosted by the service process (ZenteLor.exe -service). Each desktop process
    /// registers and gets a token back through its callback, then pings with KeepAlive. The
    /// service ends (Ended is set) when the last client unregisters, when the remaining clients
    /// stop pinging for KeepAliveTimeout, or when no client registers within KeepAliveTimeout of
    /// the start.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class SupervisorService : ISupervisorService
    {
        private static readonly ILog Log = LogManager.GetLogger("ZenteLor.Services");

        /// <summary>
        /// Clients ping every 5 s (ServiceApplicationClient); a client silent this long is gone.
        /// </summary>
        public static readonly TimeSpan KeepAliveTimeout = TimeSpan.FromSeconds(30);

        private readonly object _lock = new object();
        private readonly Dictionary<ClientToken, DateTime> _lastSeen = new Dictionary<ClientToken, DateTime>();
        private readonly Func<ISupervisorServiceCallback> _callback;
        private readonly Func<DateTime> _clock;
        private readonly DateTime _started;

        public SupervisorService()
            : this(() => OperationContext.Current.GetCallbackChannel<ISupervisorServiceCallback>(), () => DateTime.Now)
        {
        }

        /// <param name="callback">Gives the calling client's callback channel.</param>
        /// <param name="clock">The current time.</param>
        public SupervisorService(Func<ISupervisorServiceCallback> callback, Func<DateTime> clock)
        {
            _callback = callback;
            _clock = clock;
            _started = clock();
        }

        /// <summary>Set once the service has no client left.</summary>
        public ManualResetEvent Ended { get; } = new ManualResetEvent(false);

        public IReadOnlyList<ClientToken> Clients
        {
            get { lock (_lock) return _lastSeen.Keys.ToList(); }
        }

        public void Register(int pid)
        {
            var token = new ClientToken(Guid.NewGuid(), pid);
            lock (_lock)
            {
                _lastSeen[token] = _clock();
            }
            Log.Info("Register " + token);
            _callback().ReceiveRegisterConfirmation(token);
        }

        /// <summary>
        /// A token that expired earlier is taken back, since its client is evidently alive.
        /// </summary>
        public void KeepAlive(ClientToken token)
        {
            if (token == null) return;
            lock (_lock)
            {
                _lastSeen[token] = _clock();
            }
        }

        public void UnRegister(ClientToken token)
        {
            Log.Info("UnRegister " + token);
            lock (_lock)
            {
                if (token != null)
                {
                    _lastSeen.Remove(token);
                }
                if (_lastSeen.Count == 0)
                {
                    Ended.Set();
                }
            }
        }

        /// <summary>
        /// Drops the clients whose last ping is older than KeepAliveTimeout; called on a timer by
        /// the service process.
        /// </summary>
        public void RemoveExpiredClients()
        {
            var now = _clock();
            lock (_lock)
            {
                foreach (var expired in _lastSeen.Where(pair => now - pair.Value > KeepAliveTimeout).Select(pair => pair.Key).ToList())
                {
                    Log.Warn("Keep-alive expired " + expired);
                    _lastSeen.Remove(expired);
                }
                if (_lastSeen.Count == 0 && now - _started > KeepAliveTimeout)
                {
                    Ended.Set();
                }
            }
        }

        /// <summary>
        /// There is no debug window in this code: the clients are written to the log.
        /// </summary>
        public void ShowDebugWindow()
        {
            Log.Info("Supervisor clients : " + string.Join(", ", Clients));
        }

        public void GarbageCollect()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
