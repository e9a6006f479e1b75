/*
 * Keeps this process registered with a local supervisor service over a duplex named-pipe channel,
 * and launches the service executable when no endpoint answers. The constructor connects at once.
 * After that, a 5-second timer calls Poke, which sends a keep-alive and, if the keep-alive fails,
 * starts the service process and reconnects. Reconnect registers the process id and gives every
 * live sub-service a fresh proxy, and only then sets _isAlive and starts the timer. Close undoes
 * these steps. Timer, task and caller threads share _isAlive, the channel and the sub-service
 * list, and outside construction they touch them under _threadLock.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading.Tasks;
using System.Timers;
using log4net;
using ElapsedEventArgs = System.Timers.ElapsedEventArgs;
using Timer = System.Timers.Timer;

namespace ZenteLor.Service
{
    public class ServiceApplicationClient : ISupervisorClient
    {
        #region inner types

        /// <summary>
        /// Duplex client bound to the supervisor's named-pipe endpoint; the shared callback object
        /// receives calls from the service and supplies the token that identifies this client.
        /// </summary>
        private class ServiceModelClient : DuplexClientBase<ISupervisorService>
        {
            private static readonly ILog Log = LogManager.GetLogger("ZenteLor.Service.ServiceModelClient");
            private readonly SupervisorServiceCallback _callback;

            public ServiceModelClient(SupervisorServiceCallback callback)
                : base(callback, GetServiceEndpoint())
            {
                _callback = callback;
            }

            private static ServiceEndpoint GetServiceEndpoint()
            {
                return new ServiceEndpoint(
                    ContractDescription.GetContract(typeof(ISupervisorService)),
                    LocalServices.NewNamedPipeBinding(),
                    LocalServices.GetEndpointAddress(LocalServices.SupervisorServiceName));
            }

            public void InvokeUnRegister()
            {
                Log.Debug("InvokeUnRegister");
                Channel.UnRegister(_callback.Token);
            }

            public void InvokeRegister()
            {
                Log.Debug("InvokeRegister");
                // Registration identifies this client by its operating-system process id, while
                // the KeepAlive and UnRegister calls use the callback's token instead.
                Channel.Register(Process.GetCurrentProcess().Id);
            }

            public void KeepAlive()
            {
                Log.Debug("KeepAlive");
                Channel.KeepAlive(_callback.Token);
            }

            public void ShowDebugWindow()
            {
                Log.Debug("ShowDebugWindow");
                Channel.ShowDebugWindow();
            }

            public void GarbageCollect()
            {
                Log.Debug("GarbageCollect");
                Channel.GarbageCollect();
            }
        }

        #endregion

        #region private members

        /// <summary>
        /// Milliseconds; used both as the keep-alive interval and as the first wait after launching
        /// the service process.
        /// </summary>
        private const int KeepAliveTimespan = 5000;

        private readonly IFrontEndApplication _application;
        private readonly SupervisorServiceCallback _callback;
        private ServiceModelClient _serviceModelClient;
        private readonly Timer _keepAliveTimer;
        /// <summary>
        /// True only between a successful Reconnect and the next Close; GarbageCollect and
        /// ShowDebugWindow do nothing, and SendKeepAlive reports failure, while it is false.
        /// </summary>
        private bool _isAlive;
        /// <summary>
        /// A Monitor lock, which is re-entrant, so SendKeepAlive and Reconnect can call Close while
        /// Poke already holds it without deadlocking.
        /// </summary>
        private readonly object _threadLock = new object();
        /// <summary>
        /// Every Reconnect reconnects these sub-services and every Close notifies them, so each
        /// proxy stays tied to the current channel.
        /// </summary>
        private readonly List<SubServiceClient> _subServices = new List<SubServiceClient>();

        #endregion

        public ServiceApplicationClient(IFrontEndApplication application)
        {
            _application = application ?? throw new ArgumentNullException("application");

            _callback = new SupervisorServiceCallback();

            _keepAliveTimer = new Timer(KeepAliveTimespan);
            _keepAliveTimer.Elapsed += KeepAliveTimerElapsed;

            // Any failure other than a missing endpoint, including a failed launch, is logged and
            // leaves the client closed rather than thrown; the timer is then not running, so only
            // an explicit Poke retries.
            try
            {
                try
                {
                    Reconnect();
                }
                catch (EndpointNotFoundException)
                {
                    // No endpoint answered, so the service is launched and then polled until it
                    // accepts the connection.
                    StartServiceProcessAndConnect();
                }
            }
            catch (Exception ex)
            {
                Log.Error(TraceEx.DebugInfo(ex));
                Close();
            }
        }

        #region private methods

        private static readonly ILog Log = LogManager.GetLogger("ZenteLor.Services");

        /// <summary>
        /// Raised on a thread-pool thread each time the interval elapses.
        /// </summary>
        private void KeepAliveTimerElapsed(object sender, ElapsedEventArgs e)
        {
            Poke();
        }

        public void GarbageCollect()
        {
            lock (_threadLock)
            {
                // Does nothing when disconnected; a failed call closes the connection, which also
                // stops the keep-alive timer, so reconnecting waits for an explicit Poke.
                if (!_isAlive) return;
                try
                {
                    _serviceModelClient.GarbageCollect();
                }
                catch (Exception ex)
                {
                    Log.Error(TraceEx.DebugInfo(ex));
                    Close();
                }
            }
        }

        public void Poke()
        {
            // Stopped before taking the lock so ticks do not pile up behind a slow keep-alive; it
            // restarts only after a successful one or through Reconnect.
            _keepAliveTimer.Stop();
            lock (_threadLock)
            {
                if (SendKeepAlive())
                {
                    _keepAliveTimer.Start();
                    return;
                }

                // The keep-alive failed or no channel exists, so the service is launched and
                // reconnected, and that restarts the timer on success.
                try
                {
                    StartServiceProcessAndConnect();
                }
                catch (Exception ex)
                {
                    Close();
                    Log.Error(TraceEx.DebugInfo(ex));
                }
            }
        }

        private bool SendKeepAlive()
        {
            // With no live channel this returns false, so Poke goes on to launch the service.
            if (!_isAlive || _serviceModelClient == null)
            {
                return false;
            }

            try
            {
                _serviceModelClient.KeepAlive();
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(TraceEx.DebugInfo(ex));
                Close();
                return false;
            }
        }

        private void Reconnect()
        {
            // An existing connection is closed first so sub-services hear of the disconnect before
            // they get new proxies.
            if (_isAlive)
            {
                Close();
            }

            // If InvokeRegister throws here, _isAlive stays false, the timer stays stopped and the
            // exception reaches the caller, which retries only on EndpointNotFoundException.
            _serviceModelClient = new ServiceModelClient(_callback);
            _serviceModelClient.InvokeRegister();

            foreach (var subService in _subServices)
            {
                // Disposed sub-services are skipped instead of reconnected.
                if (!subService.IsDisposed)
                {
                    subService.ServiceConnect(subService.CreateProxy());
                }
            }

            Log.Info("Successfully connect to service.");
            // Set last, so a throw earlier in this method leaves the client marked as
            // disconnected.
            _isAlive = true;
            _keepAliveTimer.Start();
        }

        private void StartServiceProcessAndConnect()
        {
            // Runs ZenteLor.exe from the application's bin folder with "-service -deployed=true"
            // or "-deployed=false"; UseShellExecute false starts the executable directly.
            var path = Path.Combine(_application.Environment.BinPath, "ZenteLor.exe");
            var processStartInfo = new Process();
            processStartInfo.StartInfo = new ProcessStartInfo(path);
            processStartInfo.StartInfo.Arguments += "-service";
            processStartInfo.StartInfo.Arguments += " -deployed=" + (_application.IsDeployed ? "true" : "false");
            Log.Info("Launching service FileName : " + processStartInfo.StartInfo.FileName + " args : " + processStartInfo.StartInfo.Arguments);
            processStartInfo.StartInfo.UseShellExecute = false;
            var start = DateTime.Now;
            processStartInfo.Start();
            // Waits one keep-alive interval (5 s) before the first attempt, then makes up to 10
            // attempts 2 s apart; only EndpointNotFoundException is retried, and other errors
            // propagate.
            System.Threading.Thread.Sleep(KeepAliveTimespan);
            // first try to access the services
            var maxAttempt = 10;
            var currentAttempt = 1;
            do
            {
                try
                {
                    Log.Info("Connecting to service application. attempt #" + currentAttempt);
                    Reconnect();
                    break;
                }
                catch (EndpointNotFoundException ex)
                {
                    Log.Error("Failed to connect to service application. attempt #" + currentAttempt);
                    Log.Error(TraceEx.DebugInfo(ex));
                }

                currentAttempt++;
                System.Threading.Thread.Sleep(2000);
            } while (currentAttempt <= maxAttempt);

            // currentAttempt reaches 11 only when all 10 attempts failed, because a success breaks
            // out with it at 10 or less; that worst case takes about 5 s plus 10 × 2 s, or roughly
            // 25 s.
            if (currentAttempt > maxAttempt)
            {
                var elapsed = DateTime.Now - start;
                // For example, 25 s and 312 ms prints "25.312s"; the time counts from just before
                // the launch.
                Log.Debug($"Failed to connect to starting service application. Total elapsed time : {(int)elapsed.TotalSeconds}.{elapsed.Milliseconds:D3}s");
                // Returns without throwing and leaves the client disconnected with the timer not
                // running, so only another Poke will retry.
                _isAlive = false;
                _serviceModelClient = null;
            }
        }

        public void Close()
        {
            lock (_threadLock)
            {
                if (_isAlive)
                {
                    // Does nothing when already disconnected, so Close may be called repeatedly.
                    _keepAliveTimer.Stop();

                    try
                    {
                        // Sub-services are notified with their current proxy before the supervisor
                        // channel is unregistered and closed.
                        foreach (var subService in _subServices)
                        {
                            subService.ServiceDisconnecting(subService.Proxy);
                        }

                        //close connection
                        _serviceModelClient?.InvokeUnRegister();
                        _serviceModelClient?.Close();
                    }
                    catch (FaultException ex)
                    {
                        Log.Error(TraceEx.DebugInfo(ex));
                        // On a fault, a communication error or a timeout the channel is aborted
                        // instead of closed gracefully; other exception types propagate to the
                        // caller.
                        _serviceModelClient?.Abort();
                    }
                    catch (CommunicationException ex)
                    {
                        Log.Error(TraceEx.DebugInfo(ex));
                        _serviceModelClient?.Abort();
                    }
                    catch (TimeoutException ex)
                    {
                        Log.Error(TraceEx.DebugInfo(ex));
                        _serviceModelClient?.Abort();
                    }

                    _serviceModelClient?.Close();
                    // Cleared whether or not unregistering succeeded.
                    _isAlive = false;
                    _serviceModelClient = null;
                }
            }
        }

        public void AddSubService(ISubServiceClient subService)
        {
            var subServiceClient = subService as SubServiceClient;

            if (subServiceClient == null)
            {
                throw new ArgumentException("Invalid SubServiceClient type");
            }

            // Connection runs on a thread-pool task, so the caller returns before the lock is
            // taken and the proxy is created; exceptions from that task are not observed here.
            Task.Factory.StartNew(() =>
            {
                CreateSubService(subServiceClient);
            });
        }

        public void RemoveSubService(ISubServiceClient subService)
        {
            var subServiceClient = subService as SubServiceClient;
            // Unlike AddSubService, this ignores an unsupported type instead of throwing.
            if (subServiceClient == null)
            {
                return;
            }

            lock (_threadLock)
            {
                // Disposed and removed under the lock so a concurrent Reconnect or Close does not
                // walk the list while it changes.
                subService.Dispose();
                _subServices.Remove(subServiceClient);
            }
        }

        private void CreateSubService(SubServiceClient client)
        {
            lock (_threadLock)
            {
                Log.Debug($"CreateSubService : {client.GetType()}");
                _subServices.Add(client);
                // Connects immediately whether or not the supervisor connection is alive; a later
                // Reconnect gives it a new proxy.
                client.ServiceConnect(client.CreateProxy());
            }
        }

        public void ShowDebugWindow()
        {
            lock (_threadLock)
            {
                // Like GarbageCollect, this does nothing when disconnected, and any failure closes
                // the connection.
                if (!_isAlive) return;

                try
                {
                    _serviceModelClient.ShowDebugWindow();
                }
                catch (Exception ex)
                {
                    Log.Error(TraceEx.DebugInfo(ex));
                    Close();
                }
            }
        }

        #endregion

    }
}
