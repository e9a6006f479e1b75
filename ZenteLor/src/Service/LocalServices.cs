/*
 * Names and sets up the named-pipe WCF endpoints that local services use. Addresses join a fixed
 * prefix, the Windows user name, a fixed suffix and a service name, so each OS user gets a
 * separate set of pipes. Hosts add endpoints with the shared binding through the extension
 * methods.
 */
using log4net;
using log4net.Config;
using System;
using System.ComponentModel.Composition.Hosting;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.ServiceModel.Channels;

// ReSharper disable CheckNamespace

namespace ZenteLor.Service
{
    // ReSharper restore CheckNamespace
    public static class LocalServices
    {
        private static readonly ILog Log = LogManager.GetLogger("ZenteLor.Services"); // Don't change Log name

        /// <summary>
        /// Built once when the class is first used; the user name comes from Environment.UserName.
        /// </summary>
        public static readonly string EndpointAddressPrefix = "net.pipe://localhost/zentelor/zentelor." + 
                                                              "services." + 
                                                              GetOSUserId() + "." + 
                                                              "9.1.0.98";

        public static readonly string SupervisorServiceName = "supervisor";

        /// <summary>
        /// Message and buffer sizes are raised to int.MaxValue and the receive timeout is
        /// unlimited, so large or long-idle sessions are not cut off by the binding.
        /// </summary>
        public static Binding NewNamedPipeBinding()
        {
            return new NetNamedPipeBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                ReceiveTimeout = TimeSpan.MaxValue
            };
        }

        private static string GetOSUserId()
        {
            return Environment.UserName;
        }

        /// <summary>
        /// Client address for a service; it matches a host endpoint only if that host's base
        /// address is EndpointAddressPrefix.
        /// </summary>
        public static EndpointAddress GetEndpointAddress(string serviceName)
        {
            return new EndpointAddress(EndpointAddressPrefix + "/" + serviceName);
        }

        public static void AddServiceEndpoint<TContract>(this ServiceHost host, string serviceName)
        {
            Log.Info("AddServiceEndpoint ServiceName=" + serviceName);
            AddServiceEndpoint(host, serviceName, typeof(TContract));
        }

        public static void AddServiceEndpoint(this ServiceHost host, string serviceName, Type contract)
        {
            Log.Info($"{nameof(AddServiceEndpoint)} ServiceName={serviceName} contract={contract}");
            // serviceName is a relative address, so WCF resolves it against the host's base
            // address.
            host.AddServiceEndpoint(contract, NewNamedPipeBinding(), serviceName);
        }
    }
}
