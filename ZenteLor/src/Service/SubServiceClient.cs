/*
 * Calls a sub-service through a proxy made by a factory and reports each call as an InvokeReport
 * instead of throwing. A call fails at once, with latency 0, while no proxy exists. When the call
 * throws, the error is logged, the supervisor is poked on a background task, and a failed report
 * carries the elapsed time.
 */
using log4net;
using System;
using System.Diagnostics;
using System.Threading.Tasks;

namespace ZenteLor.Service
{
    public abstract class SubServiceClient<TSubServiceProxy> : SubServiceClient where TSubServiceProxy : ISubServiceProxy
    {
        private readonly Func<TSubServiceProxy> _createProxy;

        /// <summary>
        /// The factory is stored and called only from CreateProxy, once per call, and each result
        /// replaces Proxy.
        /// </summary>
        protected SubServiceClient(ISupervisorClient supervisor, Func<TSubServiceProxy> createProxy) : base(supervisor)
        {
            _createProxy = createProxy;
        }

        public override ISubServiceProxy CreateProxy()
        {
            Proxy = _createProxy();
            return Proxy;
        }

        protected InvokeReport InvokeServiceOneWay(Action<TSubServiceProxy> action)
        {
            // Without CreateProxy having run, every call fails here without touching the service.
            if (Proxy == null)
                return new InvokeReport(false, 0);

            Stopwatch sw = null;
            try
            {
                sw = Stopwatch.StartNew();
                action((TSubServiceProxy)Proxy);
                return new InvokeReport(true, sw.ElapsedMilliseconds);
            }
            catch (Exception ex)
            {
                var ms = sw.ElapsedMilliseconds;
                Log.Error(System.Diagnostics.TraceEx.DebugInfo(ex));
                // Poke runs on a pool thread so the caller is not held up by the supervisor.
                Task.Factory.StartNew(() => { Supervisor.Poke(); });
                return new InvokeReport(false, ms);
            }
        }

        /// <summary>
        /// On success the result is kept as object in the report; callers cast it back to TResult.
        /// </summary>
        protected InvokeReport InvokeService<TResult>(Func<TSubServiceProxy, TResult> action)
        {
            if (Proxy == null)
                return new InvokeReport(false, 0);

            Stopwatch sw = null;
            try
            {
                sw = Stopwatch.StartNew();
                var result = action((TSubServiceProxy)Proxy);
                return new InvokeReport(true, sw.ElapsedMilliseconds, result);
            }
            catch (Exception ex)
            {
                var ms = sw.ElapsedMilliseconds;
                Log.Error(System.Diagnostics.TraceEx.DebugInfo(ex));
                Task.Factory.StartNew(() => { Supervisor.Poke(); });
                return new InvokeReport(false, ms);
            }
        }

        private static readonly ILog Log = LogManager.GetLogger("ZenteLor.Service.SubServiceClient");

        /// <summary>
        /// Online means a proxy exists and is not closed.
        /// </summary>
        public bool IsServiceOnline => Proxy != null && !Proxy.IsClose;
    }

    /// <summary>
    /// hasSucceeded and Latency in milliseconds are always set; Result stays null for one-way calls
    /// and for failures.
    /// </summary>
    public class InvokeReport
    {
        public InvokeReport(bool hasSucceeded, long latency)
        {
            this.hasSucceeded = hasSucceeded;
            Latency = latency;
        }

        public InvokeReport(bool hasSucceeded, long latency, object result)
        {
            this.hasSucceeded = hasSucceeded;
            Latency = latency;
            Result = result;
        }

        public bool hasSucceeded { get; }
        public long Latency { get; }
        public object Result { get; }
    }
}
