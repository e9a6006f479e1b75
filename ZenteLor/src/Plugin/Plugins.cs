/*
 * Scans a set of assemblies once to build a registry of plugin metadata, then answers lookups
 * against it. Initialize first collects the concrete metadata types and checks that each has a
 * public Create method. It then offers each attributed type in every assembly to those Create
 * methods, and the first one that accepts the type receives the resulting metadata in its list.
 * All returns the list kept for one metadata type, and Find resolves a GUID, an alias GUID or a
 * full type name to a single entry, caching hits. Both read the registry filled by Initialize, so
 * Initialize must run first.
 */
namespace ZenteLor.Plugin
{
    #region using directives

    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Reflection;
    using System.Text;

    using log4net;

    #endregion

    /// <summary>
    /// Contains all the plug-ins
    /// </summary>
    public class Plugins : IPluginManager
    {
        #region Constants, Statics

        private static readonly ILog Log = LogManager.GetLogger("ZenteLor.Plugins");

        #endregion
        #region Fields

        /// <summary>
        /// _threadLock guards initialization and DebugInfo; Find uses the separate _findLock, and
        /// All takes no lock.
        /// </summary>
        private readonly object _threadLock = new object();
        /// <summary>
        /// Set before scanning starts, so a second Initialize call throws even if the first scan
        /// threw.
        /// </summary>
        private bool _isInitialize;
        private IReadOnlyList<Assembly> _assemblies;

        /// <summary>
        /// Maps each metadata type to the metadata instances its Create accepted; stays null until
        /// Initialize runs.
        /// </summary>
        private Dictionary<Type, List<PluginMetadata>> _pluginData;

        /// <summary>
        /// Holds only successful Find results, keyed by the exact query string.
        /// </summary>
        private readonly Dictionary<string, PluginMetadata> _findCache = new Dictionary<string, PluginMetadata>();
        private readonly object _findLock = new object();
        #endregion

        /// <summary>
        /// Initializes the factory with the plugins.
        /// </summary>
        /// <param name="assemblies"> The assemblies that should be scanned for plugins. </param>
        public void Initialize(IReadOnlyList<Assembly> assemblies)
        {
            lock (_threadLock)
            {
                if (_isInitialize)
                    throw new Exception("Plugins is already initialize.");

                _assemblies = assemblies;
                _isInitialize = true;
                Log.Debug("Begin Plugins.Initialize");
                // Metadata types must be known before instances, since SeekPluginInstance calls
                // their Create methods.
                var plugins = SeekPluginMetaType(assemblies);
                _pluginData = SeekPluginInstance(assemblies, plugins);
                Log.Debug("End Plugins.Initialize");
            }
            Log.Debug(DebugInfo());
        }

        /// <summary>
        /// Create a string describing all loaded resources.
        /// </summary>
        /// <returns>The debug info.</returns>
        public string DebugInfo()
        {
            lock (_threadLock)
            {
                var sb = new StringBuilder();
                sb.AppendLine();
                System.Diagnostics.TraceEx.PrintDashTitle(sb, "Plugins");
                // Before Initialize only the flag is printed, since _assemblies and _pluginData
                // are still unset.
                if (!_isInitialize)
                {
                    System.Diagnostics.TraceEx.PrintInfo(sb, "_isInitialize", _isInitialize);
                }
                else
                {
                    var assemblyIndex = 1;
                    foreach (var assembly in _assemblies)
                    {
                        // D3 pads the index to three digits, so the first assembly prints as 001.
                        sb.AppendLine($"{assemblyIndex:D3} : {assembly.Location} {assembly.GetName().Version}");
                        assemblyIndex++;
                    }

                    foreach (var pluginEnum in _pluginData)
                    {
                        sb.AppendLine($"{pluginEnum.Key.Name} : {pluginEnum.Value.Count}");
                    }
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// Looks through the assemblies for types that have the correct plugin type
        /// </summary>
        /// <param name="assemblies"> The assemblies. </param>
        /// <param name="pluginTypes"> The plugin types to scan for. </param>
        /// <returns> The dictionary of plugins that match the correct type </returns>
        private Dictionary<Type, List<PluginMetadata>> SeekPluginInstance(
            IEnumerable<Assembly> assemblies,
            IEnumerable<Type> pluginTypes)
        {
            Log.Debug("Begin SeekPluginInstance.");
            var sw = Stopwatch.StartNew();
            var pluginData = new Dictionary<Type, List<PluginMetadata>>();
            foreach (var pl in pluginTypes)
            {
                // Every metadata type gets a list up front, so All returns an empty list rather
                // than the fallback array for a known type with no matches.
                pluginData.Add(pl, new List<PluginMetadata>());
            }
            foreach (var assembly in assemblies)
            {
                Log.Debug($"@{sw.ElapsedMilliseconds}ms scanning assembly : {assembly.Location}");
                var sum = 0;
                try
                {
                    // If GetTypes throws ReflectionTypeLoadException, the whole assembly is
                    // skipped and none of its types is registered; other exceptions, including
                    // those rethrown by Add, leave Initialize.
                    foreach (var type in assembly.GetTypes())
                    {
                        if (Add(type, pluginData, sw))
                            sum++;
                    }
                    Log.Debug($"@{sw.ElapsedMilliseconds}ms Scan completed, found {sum} plugins.");
                }
                catch (ReflectionTypeLoadException ex)
                {
                    Log.Warn("SeekPluginInstance failed for " + assembly.FullName + ". \n " + ex.DebugInfo());
                }
            }
            Log.Debug($"End SeekPluginInstance in {sw.ElapsedMilliseconds}ms");
            return pluginData;
        }

        /// <summary>
        /// Looks through the assemblies for non-abstract types that inherit from PluginMetadata
        /// </summary>
        /// <param name="assemblies"> The assemblies to scan </param>
        /// <returns> An enumerable of PluginMetaData types  </returns>
        private IReadOnlyList<Type> SeekPluginMetaType(IReadOnlyList<Assembly> assemblies)
        {
            var pluginTypes = new List<Type>();
            var sw = Stopwatch.StartNew();
            foreach (var assembly in assemblies)
            {
                try
                {
                    Log.Debug($"@{sw.ElapsedMilliseconds}ms Begin GetTypes() of :" + assembly.FullName);
                    pluginTypes.AddRange(
                        from type in assembly.GetTypes()
                        where type.Is<PluginMetadata>() && !type.IsAbstract select type);
                    Log.Debug($"@{sw.ElapsedMilliseconds}ms End GetTypes() of :" + assembly.FullName);
                }
                catch (Exception ex)
                {
                    // A failure to read an assembly's types is logged, that assembly contributes
                    // no metadata types, and the scan continues with the next one.
                    Log.Warn("Failed to get types of assembly  :" + assembly.FullName, ex);
                }
            }
            foreach (var type in pluginTypes)
            {
                // GetMethod finds only public methods with this name; a concrete metadata type
                // without one stops Initialize with InconsistentAttributeException, because Add
                // will invoke it.
                if (type.GetMethod("Create") == null)
                    throw new InconsistentAttributeException("Method 'Create' is missing from occurrence type : '" + type.FullName + "'");
                Log.Debug(
                    $"@{sw.ElapsedMilliseconds}ms Plugin type found : {type.FullName} in {sw.ElapsedMilliseconds}ms");
            }
            Log.Debug($"End SeekPluginMetaType in {sw.ElapsedMilliseconds}ms. Assembly scan : {assemblies.Count}. Total Plugin type : {pluginTypes.Count}");
            return pluginTypes;
        }

        /// <summary>
        /// Add.
        /// </summary>
        /// <param name="type">
        /// The type to test.
        /// </param>
        /// <param name="pluginData">
        /// The plugin data.
        /// </param>
        /// <param name="sw">
        /// Stopwatch.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool Add(Type type, Dictionary<Type, List<PluginMetadata>> pluginData, Stopwatch sw)
        {
            // A NullReferenceException anywhere in this check makes the type count as not a
            // plugin; other exceptions propagate.
            try
            {
                // Only types carrying a PluginAttribute or a subclass of it, declared or
                // inherited, are offered to the metadata types.
                if (type.GetCustomAttributes(typeof(PluginAttribute), true).Length >= 1)
                {
                    // Metadata types are tried in the dictionary's enumeration order, and the
                    // first Create that returns true wins, so a type is registered under at most
                    // one metadata kind.
                    foreach (var keyPair in pluginData)
                    {
                        // Create is invoked statically with (null, type); reflection copies a
                        // by-ref first argument back into reference[0], which is how the metadata
                        // instance is returned.
                        var reference = new object[] { null, type };
                        bool parsedOk;
                        try
                        {
                            parsedOk = (bool)keyPair.Key.GetMethod("Create").Invoke(null, reference);
                        }
                        catch (TargetInvocationException tae)
                        {
                            // Failures inside Create arrive wrapped in TargetInvocationException;
                            // they are rethrown with the inner message and are not caught by the
                            // NullReferenceException handler.
                            throw new Exception("Failed to add " + type.Name + " Message : " + tae.InnerException?.Message, tae.InnerException ?? tae);
                        }
                        if (!parsedOk) continue;
                        var plugin = (PluginMetadata)reference[0];
                        keyPair.Value.Add(plugin);
                        Log.Debug($"@{sw.ElapsedMilliseconds}ms Find : {type.FullName} ");
                        return true;
                    }
                }
            }
            catch (NullReferenceException)
            {
            }
            return false;
        }

        /// <summary>
        /// The key is a metadata type as registered by Initialize; an unknown type yields an empty
        /// array, and a known type yields the stored list itself.
        /// </summary>
        public IEnumerable<PluginMetadata> All(Type pluginAttributeType)
        {
            return _pluginData.ContainsKey(pluginAttributeType)
                ? _pluginData[pluginAttributeType]
                : new PluginMetadata[0];
        }

        public PluginMetadata Find(string query)
        {
            lock (_findLock)
            {
                PluginMetadata metadata;
                // index is true on a cache miss; a hit returns the cached entry at once.
                var index = !_findCache.TryGetValue(query, out metadata);
                if (!index) return metadata;
                var guidQuery = Guid.Empty;
                // A query that is not a GUID leaves guidQuery as Guid.Empty, which disables both
                // GUID checks below, so only full-name matching applies.
                Guid.TryParse(query, out guidQuery);
                foreach (var plugin in _pluginData.Values.SelectMany(list => list))
                {
                    // A query GUID equal to the GUID of the plugin's type selects that plugin at
                    // once.
                    if (guidQuery != Guid.Empty && guidQuery == plugin.ElementType.GUID)
                    {
                        metadata = plugin;
                        _findCache.Add(query, metadata);
                        return metadata;
                    }

                    // An alias counts only when its Value parses as the same GUID as the query.
                    foreach (var alias in AliasAttribute.GetAlias(plugin.ElementType))
                    {
                        Guid tempGuid;
                        if (guidQuery != Guid.Empty && Guid.TryParse(alias.Value, out tempGuid) && tempGuid == guidQuery)
                        {
                            metadata = plugin;
                            _findCache.Add(query, metadata);
                            return metadata;
                        }
                    }

                    // Only the first plugin whose full type name equals the query is taken; the
                    // loop still runs through the remaining plugins.
                    if (metadata != null || plugin.ElementType.FullName != query) continue;
                    metadata = plugin;
                    _findCache.Add(query, metadata);
                }
                // Returns null when nothing matched, and that miss is not cached, so the next call
                // scans again.
                return metadata;
            }
        }
    }
}
