/*
 * Describes sub-service plugins and builds duplex proxies for them. SubServiceMetadata.Create
 * checks a candidate type, validates it and records the named-pipe address for its contract in a
 * static table. SubServiceProxy looks that address up by contract type when it is constructed, so
 * Create must have registered a contract before any proxy for that contract is built.
 */
using System;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Description;
using ZenteLor.Plugin;
using SmartAssembly.Attributes;

namespace ZenteLor.Service
{
    public class SubServiceReceiveFaultEventArgs : EventArgs
    {
        public ApplicationFault Fault { get; }

        public SubServiceReceiveFaultEventArgs(ApplicationFault fault)
        {
            Fault = fault;
        }
    }
    public class SubServiceAttribute : PluginAttribute
    {
        public string EndpointName { get; set; }

        public Type Contract { get; set; }
    }

    public class SubServiceMetadata : PluginMetadata
    {
        #region fields

        public string EndpointName { get; }
        public Type Contract { get; }

#pragma warning disable 169
        /// <summary>
        /// Returns false, with occurrence null, for types that are not sub-service contracts or
        /// that do not declare exactly one SubServiceAttribute directly (inherited attributes are
        /// ignored); a matching type that fails validation throws IncompatiblePluginException
        /// instead.
        /// </summary>
        [DoNotPruneAttribute, DoNotObfuscateAttribute]
        public static bool Create(out PluginMetadata occurrence, Type fromType)
        {
            if (!typeof(ISubServiceContract).IsAssignableFrom(fromType))
            {
                occurrence = null;
                return false;
            }

            var attributes = fromType.GetCustomAttributes(typeof(SubServiceAttribute), false);
            if (attributes.Length != 1)
            {
                occurrence = null;
                return false;
            }

            var attribute = (SubServiceAttribute)attributes[0];

            occurrence = new SubServiceMetadata(attribute, fromType);
            // Dictionary.Add throws ArgumentException if another plugin already registered the
            // same contract type.
            _contractEndpoints.Add(attribute.Contract, LocalServices.GetEndpointAddress(attribute.EndpointName));
            return true;
        }
#pragma warning restore 169

        /// <summary>
        /// Requires exactly one ServiceBehaviorAttribute, a non-blank endpoint name, a non-null
        /// contract that the type implements, and exactly one public constructor, which takes no
        /// parameters.
        /// </summary>
        private SubServiceMetadata(SubServiceAttribute attribute, Type type) : base(attribute.Name, type)
        {
            if (type.GetCustomAttributes(typeof(ServiceBehaviorAttribute), false).Length != 1)
                throw new IncompatiblePluginException("SubService doesn't have " + nameof(ServiceBehaviorAttribute) + $" : '{type}'");

            if (string.IsNullOrWhiteSpace(attribute.EndpointName))
                throw new IncompatiblePluginException($"SubService {nameof(EndpointName)} is empty : '{type}'");
            EndpointName = attribute.EndpointName;

            if (attribute.Contract == null)
                throw new IncompatiblePluginException($"SubService's contract type is null  : '{type}'");
            Contract = attribute.Contract;

            if (!Contract.IsAssignableFrom(type))
                throw new IncompatiblePluginException("SubService '" + type.Name + "' doesn't implement the provided contract '" + Contract.Name + "'");

            var constructors = type.GetConstructors();
            if (constructors.Length != 1 || constructors[0].GetParameters().Length != 0)
                throw new IncompatiblePluginException("SubService '" + type.Name + "' doesn't have a unique parameterless public constructor.");
        }

        /// <summary>
        /// Maps each contract type to its endpoint address; only Create fills it.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<Type, EndpointAddress> _contractEndpoints = new System.Collections.Generic.Dictionary<Type, EndpointAddress>();

        public static EndpointAddress GetContractEndpoint<TContract>()
        {
            // Throws KeyNotFoundException when no plugin has registered TContract.
            return _contractEndpoints[typeof(TContract)];
        }

        #endregion
    }

    /// <summary>
    /// Base for duplex sub-service clients: the endpoint combines the shared named-pipe binding
    /// with the address registered for TContract, and IsClose marks the proxy unusable after Close.
    /// </summary>
    public abstract class SubServiceProxy<TContract, TCallbackContract> : DuplexClientBase<TContract>, ISubServiceProxy
        where TContract : class, ISubServiceContract
        where TCallbackContract : class, ISubServiceCallbackContract
    {
        public bool IsClose { get; private set; }

        public TCallbackContract Callback { get; }

        ISubServiceCallbackContract ISubServiceProxy.Callback => Callback;

        protected SubServiceProxy(TCallbackContract callback)
            : base(callback, new ServiceEndpoint(
                ContractDescription.GetContract(typeof(TContract)),
                LocalServices.NewNamedPipeBinding(),
                SubServiceMetadata.GetContractEndpoint<TContract>()))
        {
            Callback = callback;
        }

        public void Close()
        {
            // Set before closing, so AssertIsConnect rejects calls even if base.Close throws; only
            // this method sets it.
            IsClose = true;
            base.Close();
        }

        protected void AssertIsConnect()
        {
            // Throws a plain Exception naming the concrete proxy type once Close has been called.
            if (IsClose) throw new Exception(GetType().Name + " instance is disconnect");
        }
    }
}
