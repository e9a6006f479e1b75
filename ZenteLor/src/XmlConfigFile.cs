/*
 * Stores string-keyed settings in an XML file and keeps an in-memory dictionary in step with it.
 * The constructor subscribes a file watcher and then loads the file. A change on disk makes Load
 * rebuild the cache before Changed subscribers are raised. SetValue and Reset update the cache and
 * rewrite the whole file through Save. Load, Save, GetValue and SetValue all lock SyncRoot.
 * Entries are serialized as a list of Key/Value pairs whose values may be string, int, DateTime,
 * double or bool.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;
using log4net;
using ZenteLor.IO;
using ZenteLor.WeakEvent;

namespace ZenteLor
{
    public class XmlConfigFile : IConfigCollection
    {
        public string Path { get; }
        public object SyncRoot { get; } = new object();
        private Dictionary<string, object> _cache = new Dictionary<string, object>();
        private WeakEvent<EventHandler> _optionChanged = WeakEvent<EventHandler>.Empty;
        private static readonly ILog Log = LogManager.GetLogger("ZenteLor");
        private readonly AdvanceFileSystemWatcher _watcher;

        /// <summary>
        /// Extra types passed to the serializer, so object-typed values of these types can be
        /// written and read back.
        /// </summary>
        private static readonly List<Type> SerializerType = new List<Type> { typeof(string), typeof(int), typeof(DateTime), typeof(double), typeof(bool) };

        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(EntryCollection), SerializerType.ToArray());

        /// <summary>
        /// Throws for a null path or a path with no directory. The directory is created only when
        /// neither it nor the file exists.
        /// </summary>
        public XmlConfigFile(string path)
        {
            Path = path ?? throw new ArgumentNullException("path");
            var fileInfo = new FileInfo(Path);
            if (fileInfo.Directory == null)
            {
                throw new ArgumentException("XmlConfigFile file:'" + Path + "' is Invalid");
            }
            if (!fileInfo.Exists && !fileInfo.Directory.Exists)
            {
                fileInfo.Directory.Create();
            }

            _watcher = new AdvanceFileSystemWatcher(Path, TimeSpan.FromMilliseconds(500));
            _watcher.Changed += OnPreferenceFileChanged;
            Load();
        }

        /// <summary>
        /// Reloads first, so subscribers see the new values when Changed is raised.
        /// </summary>
        private void OnPreferenceFileChanged(object sender, FileSystemEventArgs e)
        {
            Load();
            _optionChanged.Raise(this, EventArgs.Empty);
        }

        private void Load()
        {
            lock (SyncRoot)
            {
                // IsSynchronized is false during loading and is set back to true afterwards, even
                // when loading failed.
                IsSynchronized = false;
                try
                {
                    // A missing file leaves the current cache as it is.
                    if (File.Exists(Path))
                    {
                        // Allows up to five read attempts. The filter decrements i before each
                        // catch, so the fifth IOException is not caught here and reaches the outer
                        // handler, which empties the cache.
                        int i = 5;
                        while (true)
                        {
                            try
                            {
                                using (var s = File.OpenRead(Path))
                                {
                                    var data = (EntryCollection)Serializer.Deserialize(s);
                                    // Builds a new dictionary and swaps it in only after the whole
                                    // file has parsed, so a failed parse never leaves a
                                    // half-filled cache. Blank keys and null values are dropped,
                                    // and a repeated key keeps its last value.
                                    var cache = new Dictionary<string, object>();
                                    if (data.Values != null)
                                    {
                                        foreach (var keyValue in data.Values)
                                        {
                                            if (string.IsNullOrWhiteSpace(keyValue.Key) || keyValue.Value == null)
                                            {
                                                continue;
                                            }
                                            if (cache.ContainsKey(keyValue.Key))
                                            {
                                                cache[keyValue.Key] = keyValue.Value;
                                            }
                                            else
                                            {
                                                cache.Add(keyValue.Key, keyValue.Value);
                                            }
                                        }
                                    }
                                    _cache = cache;
                                    break;
                                }
                            }
                            catch (IOException) when (--i > 0)
                            {
                                Log.Warn("Failed to read : " + Path);
                                // Sleeps for a short random delay before the next attempt.
                                Thread.Sleep(SystemUtil.Random.Next(1, 20));
                            }
                        }

                    }
                }
                catch (Exception exception)
                {
                    _cache = new Dictionary<string, object>();
                    Log.Error(TraceEx.DebugInfo(exception));
                }

                IsSynchronized = true;
            }
        }

        /// <summary>
        /// Rewrites the whole file from the cache, with FileMode.Create truncating any old content.
        /// Errors are logged rather than thrown, so a value set in memory stays set even if the
        /// file was not written.
        /// </summary>
        private void Save()
        {
            try
            {

                lock (SyncRoot)
                {
                    var directory = System.IO.Path.GetDirectoryName(Path);
                    if (!Directory.Exists(directory))
                    {
                        Directory.CreateDirectory(directory);
                    }

                    using (var stream = File.Open(Path, FileMode.Create, FileAccess.Write))
                    {
                        var entry = new EntryCollection
                        {
                            Values = _cache.Select(pair => new KeyValueEntry { Key = pair.Key, Value = pair.Value }).ToList()
                        };
                        Serializer.Serialize(stream, entry);
                    }
                }
            }
            catch (Exception e)
            {
                Log.Error("Failed to save user settings in file : '" + Path + "'");
                Log.Error(TraceEx.DebugInfo(e));
            }
        }

        public T GetValue<T>(string key, T @default = default(T))
        {
            lock (SyncRoot)
            {
                if (_cache.TryGetValue(key, out var result))
                {
                    if (result is T)
                    {
                        return (T)result;
                    }
                    if (result != null && typeof(T).IsEnum && Enum.GetUnderlyingType(typeof(T)) == result.GetType())
                    {
                        return (T)Convert.ChangeType(result, Enum.GetUnderlyingType(typeof(T)));
                    }
                }
                return @default;
            }
        }

        /// <summary>
        /// A null value removes the key, and a null for an absent key adds nothing. Every call
        /// rewrites the file, even when nothing changed. Save runs inside the same lock, which is
        /// re-entrant.
        /// </summary>
        public void SetValue(string key, object value)
        {
            lock (SyncRoot)
            {
                if (_cache.ContainsKey(key))
                {
                    if (value == null)
                    {
                        _cache.Remove(key);
                    }
                    else
                    {
                        _cache[key] = value;
                    }
                }
                else if (value != null)
                {
                    _cache.Add(key, value);
                }
                Save();
            }
        }

        /// <summary>
        /// Yields KeyValuePair&lt;string, object&gt; entries from the current cache dictionary.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _cache.GetEnumerator();
        }

        public event EventHandler Changed
        {
            add { _optionChanged += value; }
            remove { _optionChanged -= value; }
        }

        /// <summary>
        /// Deletes the file, clears the cache and then writes an empty Preferences file back.
        /// </summary>
        public void Reset()
        {
            FileSystemExtension.TryDelete(Path);
            _cache.Clear();
            Save();
        }

        public int Count => _cache.Count;
        public bool IsSynchronized { get; private set; }

        /// <summary>
        /// XML root shape. _version is private, so XmlSerializer neither writes nor reads it.
        /// </summary>
        [Serializable, XmlType("Preferences")]
        public class EntryCollection
        {
            [XmlArray("Preference")]
            public List<KeyValueEntry> Values { get; set; } = new List<KeyValueEntry>();

            private long _version;
        }

        /// <summary>
        /// Key is written as an XML attribute. Value is written as an element with its runtime type
        /// recorded, so it reads back as one of the registered types.
        /// </summary>
        [Serializable, XmlType("Preference")]
        public class KeyValueEntry
        {
            [XmlAttribute("Key")]
            public string Key { get; set; }

            public object Value { get; set; }
        }
    }
}
