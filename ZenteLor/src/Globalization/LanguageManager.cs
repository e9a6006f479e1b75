/*
 * Loads a binary language table once, keeps the file open, and turns coded markers inside UI text
 * into translations for the active language or a requested one. Init reads the language header and
 * a per-sentence index of slot positions, then picks the startup language from user settings and
 * the install language. Translations are read on demand by seeking in the shared file under
 * ThreadLock. Parse walks each marker encoding, resolves codes through GetSentence, caches
 * active-language results and applies prefixes, inline parameters, replacement parameters and
 * escaping. SetActiveLanguage swaps the language, clears that cache and raises a weak event; most
 * public members throw until Init has succeeded.
 */
using ZenteLor.IO;
using ZenteLor.WeakEvent;
using System;
using System.Collections.Generic;
using System.Data.HashFunction.xxHash;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace ZenteLor.Globalization
{
    #region Events handler
    /// <summary>
    /// A native .Net avoiding MS delegates
    /// </summary>
    public delegate void LanguageChangedEventHandler(Object sender, LanguageChangedEventArgs e);

    /// <summary>
    /// Defines for the event LanguageChangedEventArgs
    /// </summary>
    public class LanguageChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Create from a language info
        /// </summary>
        /// <param name="newLanguage">The current language</param>
        /// <param name="oldLanguage">The previous language</param>
        public LanguageChangedEventArgs(LanguageInfo newLanguage, LanguageInfo oldLanguage)
        {
            // Both languages are required, so handlers never have to check for null; either null
            // throws before any property is set.
            if (newLanguage == null) throw new ArgumentNullException(nameof(newLanguage));
            if (oldLanguage == null) throw new ArgumentNullException(nameof(oldLanguage));
            OldLanguage = oldLanguage;
            NewLanguage = newLanguage;
        }

        /// <summary>The previous language</summary>
        public LanguageInfo OldLanguage { get; private set; }

        /// <summary>The current language</summary>
        public LanguageInfo NewLanguage { get; private set; }
    }
    #endregion
    
    /// <summary>
    /// Static state shared by the whole process: one open data file, one active language and one
    /// cache, all guarded by ThreadLock where the file position or cache is touched.
    /// </summary>
    public static class LanguageManager
    {
        /// <summary>
        /// Shared logger; Init and FetchAllTranslation log failures here before rethrowing or
        /// returning partial results.
        /// </summary>
        internal static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(LanguageManager));

        // Mark the active language changed event as being a WeakEvent.
        static WeakEvent<LanguageChangedEventHandler> _activeLanguageChanged = WeakEvent<LanguageChangedEventHandler>.Empty;

        /// <summary>
        /// Active language event notification.
        /// </summary>
        public static event LanguageChangedEventHandler ActiveLanguageChanged
        {
            // Handlers are held by the weak event wrapper rather than a plain delegate field, so
            // adding and removing go through its operators.
            add { _activeLanguageChanged += value; }
            remove { _activeLanguageChanged -= value; }
        }

        /// <summary>
        /// Guards the shared FileStream position, the active-language cache and the swap of
        /// _activeLanguage. A seek followed by a read must not interleave with another thread's
        /// seek, so every file access happens inside this lock.
        /// </summary>
        private static readonly object ThreadLock = new object();

        /// <summary>
        /// Full path of language.bin under the application data path, set by Init.
        /// </summary>
        private static string _databaseFile;
        /// <summary>
        /// Supported languages keyed by ShortCode. After a failed header read it holds only
        /// LanguageInfo.Error, which DefineStartupLanguage detects.
        /// </summary>
        private static Dictionary<string, LanguageInfo> _supportedLanguages;

        /// <summary>
        /// Set by Init and SetActiveLanguage; GetSentence compares requests against it to decide
        /// whether the cache applies.
        /// </summary>
        private static LanguageInfo _activeLanguage;
        /// <summary>
        /// Sentence id to resolved Sentence, for the active language only. Since the key carries no
        /// language, SetActiveLanguage must clear it on every switch or stale translations would be
        /// returned.
        /// </summary>
        private static readonly Dictionary<int, Sentence> ActiveLanguageCache = new Dictionary<int, Sentence>();
        
        /// <summary>
        /// User setting holding the chosen language code; written by DefineStartupLanguage and
        /// SetActiveLanguage.
        /// </summary>
        private static readonly string ApplicationLanguageKey = "ApplicationUser.ApplicationLanguage";
        /// <summary>
        /// User setting remembering which install language was last seen, so a new install language
        /// can override the user's choice once.
        /// </summary>
        private static readonly string LastInstallLanguageKey = "ApplicationUser.LastInstallLanguage";

        /// <summary>
        /// Set inside Init after the index is read; AssertIsLoaded throws while it is false.
        /// </summary>
        private static bool _isLoaded;
        
        /// <summary>
        /// Matches one inline parameter such as &lt;Label=Hello&gt;: angle brackets around text
        /// containing no braces, square brackets or angle brackets.
        /// </summary>
        static readonly Regex InnerParseRegex = new Regex("<([^{}\\[\\]<>]+)>");

        /// <summary>
        /// Sentence code to sentence id, filled from the row index in Init.
        /// </summary>
        private static Dictionary<string, int> _sentenceDbIds;
        /// <summary>
        /// Sentence id to the file position of that row's slot table; each slot is a 4-byte file
        /// position of one language's encoded text, 0 meaning none.
        /// </summary>
        private static Dictionary<int, int> _sentenceIndexInFile;
        /// <summary>
        /// Language to its byte offset inside a row's slot table: the i-th language read from the
        /// header gets i * 4, so the third language uses offset 8.
        /// </summary>
        private static Dictionary<LanguageInfo, int> _languageIndexOffsets;

        /// <summary>
        /// Left open for the life of the process so translations can be read lazily; shared by
        /// every read, hence the lock.
        /// </summary>
        private static FileStream _dataFile;

        public static void Init(IFrontEndApplication application)
        {
            // Right-to-left is chosen only by the numeric language id from the file; any id not
            // listed is left-to-right.
            bool IsRightToLeft(int langId)
            {
                switch (langId)
                {
                    case 24: //Persian (Iran)
                    case 21: //Arabic (Saudi Arabia)
                    case 32: //Urdu (Pakistan)
                        return true;
                }

                return false;
            }

            // The lock plus the _isLoaded check make repeated or concurrent Init calls no-ops
            // after the first success.
            lock (ThreadLock)
            {
                if (_isLoaded) return;

                try
                {
                    Log.Debug($"Begin {nameof(LanguageManager)}.{nameof(Init)}");
                    var sw = Stopwatch.StartNew();

                    // Only read access is taken and other readers are allowed, since the file
                    // stays open afterwards.
                    _databaseFile = Path.Combine(application.Environment.DataPath, "language.bin");
                    _dataFile = File.Open(_databaseFile, FileMode.Open, FileAccess.Read, FileShare.Read);
                    // leaveOpen is true so disposing the reader below keeps _dataFile usable for
                    // later seeks.
                    var reader = new BinaryReader(_dataFile, Encoding.UTF8, true);

                    var columnCount = 0;
                    try
                    {
                        // Check magic number
                        var eof = new byte[Encoding.UTF8.GetBytes("JPv1.0").Length];
                        // The token is compared by its UTF-8 byte length; a file that starts
                        // otherwise throws and falls into the catch below.
                        reader.Read(eof, 0, eof.Length);
                        if (!string.Equals(Encoding.UTF8.GetString(eof), "JPv1.0", StringComparison.InvariantCulture))
                            throw new Exception("Missing bof token");

                        // Header layout per language: an id, then four encoded strings read in
                        // order as caption, short code, website code and long code.
                        columnCount = reader.ReadInt32();
                        _supportedLanguages = new Dictionary<string, LanguageInfo>(columnCount);
                        _languageIndexOffsets = new Dictionary<LanguageInfo, int>(columnCount);
                        for (var i = 0; i < columnCount; ++i)
                        {
                            var id = reader.ReadInt32();
                            var a2 = ReadEncodeString(reader);
                            var short_code = ReadEncodeString(reader);
                            var website_code = ReadEncodeString(reader);
                            var long_code = ReadEncodeString(reader);
                            // Only file offset 0 should be marked
                            var language = new LanguageInfo(id, longCode: long_code, shortCode: short_code, websiteCode: website_code, caption: a2, isRightToLeft: IsRightToLeft(id));
                            // Offsets follow header order, so they must match the order of the
                            // 4-byte slots in every row.
                            _languageIndexOffsets.Add(language, /* offset */i * 4);

                            // For English and French the predefined static instances are stored
                            // instead of the newly built object, so the dictionary hands out those
                            // shared instances.
                            if (language == LanguageInfo.English)
                                _supportedLanguages.Add(LanguageInfo.English.ShortCode, LanguageInfo.English);
                            else if (language == LanguageInfo.French)
                                _supportedLanguages.Add(LanguageInfo.French.ShortCode, LanguageInfo.French);
                            else
                                _supportedLanguages.Add(language.ShortCode, language);
                        }
                    }
                    catch (Exception e)
                    {
                        Log.Error($"Failed to fetch supported languages");
                        Log.Error(e.DebugInfo());
                        // Any header failure, including a duplicate ShortCode rejected by Add,
                        // leaves a single Error entry; DefineStartupLanguage then returns Error
                        // and Init throws.
                        _supportedLanguages = new Dictionary<string, LanguageInfo>();
                        _supportedLanguages.Add(LanguageInfo.Error.ShortCode, LanguageInfo.Error);
                    }

                    try
                    {
                        // Row layout: an id, an encoded code string, then columnCount 4-byte
                        // slots. Only the slot table's position is recorded; the slots themselves
                        // are skipped and read later on lookup.
                        var rowCount = reader.ReadInt32();
                        _sentenceDbIds = new Dictionary<string, int>(rowCount);
                        _sentenceIndexInFile = new Dictionary<int, int>(rowCount);
                        for (var i = 0; i < rowCount; ++i)
                        {
                            var id = reader.ReadInt32();
                            var code = ReadEncodeString(reader);

                            // Captured before skipping, so this is the start of the slot table,
                            // not of the next row.
                            var stFilePosition = (int)_dataFile.Position;

                            // Skips columnCount * 4 bytes; with 3 languages a row's slots take 12
                            // bytes.
                            _dataFile.Position += columnCount * 4;

                            // A duplicate code or id makes Add throw, which stops reading rows;
                            // earlier rows stay indexed.
                            _sentenceDbIds.Add(code, id);
                            _sentenceIndexInFile.Add(id, stFilePosition);
                        }
                    }
                    catch (Exception e)
                    {
                        Log.Error($"Failed to fetch supported sentences");
                        Log.Error(e.DebugInfo());
                    }

                    // Closes only the reader; the stream stays open because of leaveOpen.
                    reader.Dispose();

                    _isLoaded = true;
                    // Startup language is chosen only after the index exists, since it may look up
                    // supported languages.
                    _activeLanguage = DefineStartupLanguage(application);

                    if (_activeLanguage == LanguageInfo.Error)
                    {
                        throw new Exception("Missing language data");
                    }

                    Log.Debug($"{nameof(LanguageManager)} init completed in {sw.ElapsedMilliseconds}ms");
                }
                catch (Exception ex)
                {
                    Log.Error($"{nameof(LanguageManager)} init failed.");
                    Log.Error(ex.DebugInfo());
                    // Every failure in Init surfaces as BadInstallationException wrapping the
                    // original error.
                    throw new BadInstallationException($"{nameof(LanguageManager)}.Init", ex);
                }
            }
        }

        /// <summary>
        /// Chooses the first language: the install language wins when it differs from the last one
        /// recorded, otherwise the user's stored choice; an unmatched value falls back to the first
        /// supported language. Settings are written back so later starts see a normalised value.
        /// </summary>
        static LanguageInfo DefineStartupLanguage(IFrontEndApplication application)
        {
            // No local language (empty package or app cannot access seetings file)
            if (_supportedLanguages.Count == 1 && _supportedLanguages.First().Value == LanguageInfo.Error)
                return LanguageInfo.Error;

            // Both values come from the user configuration and are null when never set.
            string lastInstallLanguage = application.User.GetLastInstallLanguage();
            string applicationLanguage = application.User.GetApplicationLanguage();
            string installLanguage = application.Environment.InstallLanguage;

            // object.Equals treats two nulls as equal, so on a first run with an install language
            // and nothing recorded the install language takes over.
            if (!object.Equals(lastInstallLanguage, installLanguage))
            {
                // Install data now exist within local language database, ignore user's override
                applicationLanguage = installLanguage;
                // Recording the install language means the override happens once; later starts
                // keep the user's own choice.
                application.User.SetLastInstallLanguage(installLanguage);
                application.User.SetValue(ApplicationLanguageKey, installLanguage);
            }

            // FindLanguage matches long, short or website code; a null or unknown value yields
            // null and the first dictionary entry is used.
            var startupLanguage = FindLanguage(_supportedLanguages.Values, applicationLanguage)
                                        ?? _supportedLanguages.Values.First();

            // Avoid silly behavior where user's keep their language within "en,fr,xx"
            if (startupLanguage.LongCode != null && startupLanguage.LongCode != applicationLanguage)
            {
                // A more user friendly look the next time it starts,
                // this setting won't be remembered if we are defaulting to an install language
                application.User.SetValue(ApplicationLanguageKey, startupLanguage.LongCode);
            }

            return startupLanguage;
        }

        /// <summary>
        /// Reads a byte count through stream.ReadInt32, then that many bytes, and undoes a per-byte
        /// shift before UTF-8 decoding. The shift for byte i is (67 + 2i) % 255 since both the base
        /// and i grow each step: byte 0 loses 67, byte 1 loses 69. Negative results wrap by adding
        /// 255.
        /// </summary>
        private static string ReadEncodeString(Stream stream)
        {
            var bytes = new byte[stream.ReadInt32()];
            stream.Read(bytes, 0, bytes.Length);
            var array = new byte[bytes.Length];
            int num = 67;
            for (int i = 0; i < bytes.Length; i++)
            {
                int num2 = bytes[i] - (num + i) % 255;
                if (num2 < 0)
                    num2 += 255;
                array[i] = (byte)num2;
                num++;
            }
            return Encoding.UTF8.GetString(array);
        }

        /// <summary>
        /// Same transform as the Stream overload, used while Init reads through a BinaryReader; the
        /// two must stay identical or header and row strings would decode differently from
        /// translations.
        /// </summary>
        private static string ReadEncodeString(BinaryReader reader)
        {
            int num = reader.ReadInt32();
            byte[] bytes = reader.ReadBytes(num);
            byte[] array = new byte[bytes.Length];
            int num2 = 67;
            for (int i = 0; i < bytes.Length; i++)
            {
                int num3 = bytes[i] - (num2 + i) % 255;
                if (num3 < 0)
                {
                    num3 += 255;
                }
                array[i] = (byte)num3;
                num2++;
            }
            return Encoding.UTF8.GetString(array);
        }

        /// <summary>
        /// Guard used by public entry points so calls made before a successful Init fail with a
        /// clear message.
        /// </summary>
        private static void AssertIsLoaded()
        {
            if (!_isLoaded)
                throw new Exception("Language manager failed to load");
        }

        /// <param name="sentenceId">The global sentence id.</param>
        /// <param name="language">The requested language. ActiveLanguage will be used when null.</param>
        private static Sentence GetSentence(int sentenceId, LanguageInfo language)
        {
            // Resolves a sentence id for a language: the active language goes through the cache,
            // any other language reads the file every time.
            AssertIsLoaded();

            // A null language means the active one, so both requests share the cache.
            if (language == null || language == ActiveLanguage)
            {
                // Cache lookup and insert happen in one lock so two threads cannot both add the
                // same id; FetchUniqueTranslation takes the same lock again, which Monitor allows
                // on one thread.
                lock (ThreadLock)
                {
                    // Try fetching fast
                    if (ActiveLanguageCache.TryGetValue(sentenceId, out Sentence existingSentence))
                    {
                        return existingSentence;
                    }

                    // Fetch sentence
                    Sentence sentence = FetchUniqueTranslation(sentenceId, ActiveLanguage);
                    // Empty results are cached too, so a missing sentence is not searched for
                    // again until the language changes.
                    ActiveLanguageCache.Add(sentenceId, sentence);
                    return sentence;
                }
            }
            else
            {
                // For now, no cache for manual language fetching
                Sentence sentence = FetchUniqueTranslation(sentenceId, language);
                return sentence;
            }
        }

        /// <summary>
        /// Resolves a sentence code; null or empty codes give Sentence.Empty without touching the
        /// file.
        /// </summary>
        private static Sentence GetSentence(string sentenceCode, LanguageInfo language)
        {
            if (string.IsNullOrEmpty(sentenceCode))
                return Sentence.Empty;

            // Known codes go straight to their id; the fallbacks below run only for codes missing
            // from the index.
            if (_sentenceDbIds.TryGetValue(sentenceCode, out int sentence_id))
                return GetSentence(sentence_id, language);

            // Fallbacks. These are of particular use when a string is missing from the database,
            // so that we display a *readable* string rather than an obscure number code.

            // 1. Try fetching a translation using the raw sentenceCode, in case it may be an int
            if (int.TryParse(sentenceCode, out sentence_id))
                return GetSentence(sentence_id, language);

            // 2. Try to extract the int from a raw ( (Code_<int>) ) form.
            if (sentenceCode.Length > 5 && sentenceCode.StartsWith("Code_") && int.TryParse(sentenceCode.Substring(5, sentenceCode.Length - 5), out sentence_id))
                return GetSentence(sentence_id, language);

            // Anything else gives an empty sentence, which Parse treats as untranslated.
            return Sentence.Empty;
            
        }

        /// <summary>Internal use only.</summary>
        internal static int GetSentenceId(string sentenceCode)
        {
            // Returns 0 for an unknown code, so callers cannot tell a sentence whose id is 0 from
            // a missing one.
            if (_sentenceDbIds.TryGetValue(sentenceCode, out int sentence_id))
            {
                return sentence_id;
            }
            return 0;
        }
        #region Active Language
        /// <summary>
        /// No load check here; before Init this is null.
        /// </summary>
        public static LanguageInfo ActiveLanguage { get { return _activeLanguage; } }

        /// <summary>
        /// Only languages whose ShortCode is supported are accepted; others are ignored without
        /// error. The cache is cleared and the language swapped under the lock, then the setting is
        /// saved and the event raised outside it.
        /// </summary>
        public static void SetActiveLanguage(this IConfigCollection user, LanguageInfo value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value));

            AssertIsLoaded();
            if (_activeLanguage == value)
                return;

            if (_activeLanguage != value && _supportedLanguages.ContainsKey(value.ShortCode))
            {
                LanguageInfo old;
                lock (ThreadLock)
                {
                    // Must happen with the swap in one lock so no thread caches a sentence of the
                    // old language under the new one.
                    ActiveLanguageCache.Clear();
                    old = _activeLanguage;
                    _activeLanguage = value;
                }
                LanguageInfo newLang = value;

                // A null user config still switches the language, it just isn't persisted.
                if (user != null)
                {
                    user.SetValue(ApplicationLanguageKey, value.LongCode);
                }

                // Sender is null because the manager is static; handlers get both old and new
                // language.
                _activeLanguageChanged.Raise(null, new LanguageChangedEventArgs(newLang, old));
            }
        }
        #endregion

        /// <summary>
        /// Accepts a code string, a numeric id or a LanguageInfo; any other type, or no match,
        /// gives null. A LanguageInfo is returned unchanged without checking it is supported.
        /// </summary>
        public static LanguageInfo FindLanguage(object parameter)
        {
            AssertIsLoaded();

            LanguageInfo langinfo = null;
            if (parameter is string strName)
            {
                langinfo = FindLanguage(_supportedLanguages.Values, strName);
            }

            if (parameter is int id)
            {
                langinfo = _supportedLanguages.Values.FirstOrDefault((l) => { return object.Equals(l.Id, id); });
            }

            if (parameter is LanguageInfo langinfoParameter)
            {
                langinfo = langinfoParameter;
            }

            return langinfo;
        }

        /// <summary>
        /// Case-insensitive match on long, short or website code; the first language in dictionary
        /// order that matches any of the three wins.
        /// </summary>
        static LanguageInfo FindLanguage(IEnumerable<LanguageInfo> collection, string langName)
        {
            return collection.FirstOrDefault((l) => { return l.LongCode.Equals(langName, StringComparison.InvariantCultureIgnoreCase) || l.ShortCode.Equals(langName, StringComparison.InvariantCultureIgnoreCase) || l.WebsiteCode.Equals(langName, StringComparison.InvariantCultureIgnoreCase); });
        }

        /// <summary>
        /// Experimental
        /// </summary>
        public static Dictionary<LanguageInfo, string> FetchAllTranslation(int sentenceId)
        {
            // Returns every language's text for one sentence; an unknown id gives an empty
            // dictionary.
            AssertIsLoaded();
            var result = new Dictionary<LanguageInfo, string>();
            try
            {
                if (_sentenceIndexInFile.TryGetValue(sentenceId, out int filePosition))
                {
                    lock (ThreadLock)
                    {
                        // Walks the slot table by each language's offset, all under one lock
                        // because every step seeks the shared file.
                        foreach (var kvpLang in _languageIndexOffsets)
                        {
                            var col = kvpLang.Value;
                            _dataFile.Position = filePosition + col;
                            var stPosition = _dataFile.ReadInt32();

                            // A zero slot means no text for that language; the slot at offset 0,
                            // the first header language, is read instead.
                            if (stPosition == 0)
                            {
                                _dataFile.Position = filePosition;
                                stPosition = _dataFile.ReadInt32();
                            }

                            // Languages with neither their own text nor first-language text are
                            // left out of the result.
                            if (stPosition != 0)
                            {
                                _dataFile.Position = stPosition;

                                result.Add(kvpLang.Key, ReadEncodeString(_dataFile));
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged, not thrown, so the caller gets whatever languages were read
                // before the failure.
                Log.Warn($"Failed to get Sentence translation '{sentenceId}'");
                Log.Warn(e.DebugInfo());
            }

            return result;
        }

        /// <summary>
        /// Reads one language's text for one sentence: the slot at row position plus language
        /// offset holds the file position of the encoded string. Example: row at 1000, offset 8
        /// reads the int at 1008 and then seeks to the position it holds.
        /// </summary>
        private static Sentence FetchUniqueTranslation(int sentenceId, LanguageInfo language)
        {
            if (_sentenceIndexInFile.TryGetValue(sentenceId, out int filePosition))
            {
                lock (ThreadLock)
                {
                    // The language must be a key equal to one built in Init, otherwise the
                    // Dictionary indexer throws.
                    var col = _languageIndexOffsets[language];
                    _dataFile.Position = filePosition + col;
                    var stPosition = _dataFile.ReadInt32();
                    // Same fallback as FetchAllTranslation: an empty slot falls back to the
                    // language at offset 0.
                    if (stPosition == 0)
                    {
                        _dataFile.Position = filePosition;
                        stPosition = _dataFile.ReadInt32();
                    }

                    // Both slots empty gives Sentence.Empty, which Parse renders as the untouched
                    // marker.
                    if (stPosition == 0)
                        return Sentence.Empty;

                    _dataFile.Position = stPosition;
                    return new Sentence(ReadEncodeString(_dataFile));
                }
            }
            else
            {
                return Sentence.Empty;
            }
        }
        
        #region Parsing
        /// <summary>
        /// Exposes the live dictionary values; the collection holds only Error when the header
        /// failed.
        /// </summary>
        public static IEnumerable<LanguageInfo> SupportedLanguages
        {
            get
            {
                AssertIsLoaded();
                return _supportedLanguages.Values;
            }
        }
        
        /// <summary>
        /// Convenience overload using default presentation, the active language, no escaping and no
        /// replacement parameters.
        /// </summary>
        public static string Parse(string value, bool usesInvariantNumbers)
        {
            return Parse(value, presentation: SentencePresentations.Default, language: null, usesInvariantNumbers: usesInvariantNumbers, escape: StringEscapeMode.None, replacementParameters: null);
        }

        /// <param name="presentation">IFOriginal or IfTranslated are obsolete and will fallback to Default</param>
        /// <param name="language">Null for ActiveLanguage</param>
        public static string Parse(string value, SentencePresentations presentation = SentencePresentations.Default, LanguageInfo language = null, bool usesInvariantNumbers = false, StringEscapeMode escape = StringEscapeMode.None, IReadOnlyList<LanguageReplacementParameter> replacementParameters = null)
        {
            // Replaces every marker in value with its translation. Each encoding in
            // SentenceEncoding.All is applied in turn over the current text, so text produced by
            // one pass can be matched by a later one.
            AssertIsLoaded();

            if (string.IsNullOrEmpty(value))
                return string.Empty;

            string ret = value;
            
            // Parse each sequence of characters as either >>Sentence<< or [[Sentence]]
            foreach (var encoding in SentenceEncoding.All)
            {
                // The matches come from ret as it stood when this pass began; reassigning ret
                // below does not change them.
                foreach (Match match in encoding.Regex.Matches(ret))
                {
                    // Strip the sentence of its syntaxic sugar
                    string trimmedMatch = encoding.Trim(match.Value);

                    // Defaults, we may need to manage prefixes
                    var sentenceCode = trimmedMatch;
                    // -1 means no ID prefix, so replacement parameters whose TargetID is -1 apply
                    // to unprefixed markers.
                    int replacementParameterID = -1;
                    SentencePresentations sp = presentation;

                    // Prefixes are tried only when a colon is present; a presentation prefix wins,
                    // and only without one is a replacement ID prefix tried.
                    void ManagePrefixes()
                    {
                        if (!trimmedMatch.Contains(":"))
                            return;

                        if (TryApplyPresentationOverride())
                            return;

                        TryApplyReplacementParameterID();
                    }

                    // A prefix counts only when its key is followed by a colon and more text, as
                    // in key:Greeting, which sets the presentation from the table and leaves
                    // Greeting as the code.
                    bool TryApplyPresentationOverride()
                    {
                        foreach (var kvp in Sentence.PresentationPrefixes)
                        {
                            if (trimmedMatch.Length > kvp.Key.Length + 1 &&
                                trimmedMatch[kvp.Key.Length] == ':' &&
                                trimmedMatch.StartsWith(kvp.Key))
                            {
                                // Override presentation and remove the prefix
                                sp = kvp.Value;
                                sentenceCode = trimmedMatch.Substring(kvp.Key.Length + 1);
                                return true;
                            }
                        }
                        return false;
                    }

                    // Reads a numeric ID after ReplacementIDTag: the tag, then 3, a colon and
                    // Greeting gives ID 3 and code Greeting. A non-numeric part after the tag
                    // leaves both unchanged.
                    bool TryApplyReplacementParameterID()
                    {
                        if (trimmedMatch.Length < (LanguageReplacementParameter.ReplacementIDTag.Length + 2) ||
                            !trimmedMatch.StartsWith(LanguageReplacementParameter.ReplacementIDTag))
                            return false;

                        string[] split = trimmedMatch.Split(':');
                        if (split.Length < 2 || split[0].Length < (LanguageReplacementParameter.ReplacementIDTag.Length + 1))
                            return false;

                        if (int.TryParse(split[0].Substring(LanguageReplacementParameter.ReplacementIDTag.Length), out var result))
                        {
                            replacementParameterID = result;
                            sentenceCode = trimmedMatch.Substring(split[0].Length + 1);
                            return true;
                        }
                        return false;
                    }

                    // Fetch translation
                    string replacementParsed;
                    Dictionary<string, string> innerParse = null;
                    // Digit markers skip translation: the first two characters are dropped and the
                    // rest is formatted as a number, so "d:3.5" formats 3.5.
                    if (trimmedMatch.Length > 2 && trimmedMatch.Contains("d:"))
                    {
                        replacementParsed = ParseDigit(trimmedMatch.Substring(2), usesInvariantNumbers);
                    }
                    else
                    {
                        ManagePrefixes();

                        // Detect parameters
                        if (trimmedMatch.Contains('<'))
                        {
                            //In cases where we inject translateble content as a parameter in another translation
                            //item<Label=Hello>
                            //item<NoMeaning=Yes>
                            //item<Label=Hello><No_Meaning_Column_Header=Yes>
                            //item<Los_impactos_p><TWh_p_Yr=TWh_p_Yr><Amount=Amount>
                            foreach (Match innerMatch in InnerParseRegex.Matches(trimmedMatch))
                            {
                                // "<Label=Hello>" splits into "<Label" and "Hello>", giving key
                                // Label and value Hello. A value holding another '=' gives more
                                // than two parts and is ignored, staying in the code.
                                var innerParameters = innerMatch.Value.Split('=');
                                if (innerParameters.Length == 2)
                                {
                                    if (innerParse == null)
                                        innerParse = new Dictionary<string, string>();

                                    innerParse.Add(innerParameters[0].Substring(1), innerParameters[1].TrimEnd('>'));
                                    // The parameter text is removed so the remaining code can be
                                    // looked up, for example item<Label=Hello> becomes item.
                                    sentenceCode = sentenceCode.SafeReplace(innerMatch.Value, "");
                                }
                            }
                        }

                        // A null language here means the active one, so the cache is used.
                        var sentence = GetSentence(sentenceCode, language);

                        // An untranslated sentence keeps the full original marker, delimiters
                        // included, so missing text stays visible; otherwise the text is shaped by
                        // the presentation and the target language's direction.
                        replacementParsed = sentence._value == "" ? match.Value : sentence.ToString(sp, (language ?? LanguageManager.ActiveLanguage).IsRightToLeft);
                    }

                    if (innerParse != null)
                    {
                        // Each inline value replaces both [Key] and {{Key}} in the translation;
                        // values are inserted as written, not translated.
                        foreach (var pair in innerParse)
                        {
                            replacementParsed = replacementParsed.SafeReplace($"[{pair.Key}]", pair.Value);
                            replacementParsed = replacementParsed.SafeReplace($"{{{{{pair.Key}}}}}", pair.Value);
                        }
                    }

                    if (replacementParameters != null && replacementParameters.Count > 0)
                    {
                        foreach (var replacementParameter in replacementParameters)
                        {
                            // Parameters apply only when their TargetID equals this marker's ID,
                            // which is -1 without an ID prefix.
                            if (replacementParameter.TargetID == replacementParameterID)
                            {
                                if (replacementParsed.Contains($"[{replacementParameter.TargetTag}]") || replacementParsed.Contains($"{{{{{replacementParameter.TargetTag}}}}}"))
                                {
                                    // The value is parsed recursively with the same settings but
                                    // without replacement parameters, so the nesting goes only one
                                    // level deep.
                                    string replacement = Parse(replacementParameter.Value, presentation: presentation, language: language, usesInvariantNumbers: usesInvariantNumbers, escape: escape, replacementParameters: null);
                                    replacementParsed = replacementParsed.SafeReplace($"[{replacementParameter.TargetTag}]", replacement);
                                    replacementParsed = replacementParsed.SafeReplace($"{{{{{replacementParameter.TargetTag}}}}}", replacement);
                                }
                            }
                        }
                    }

                    // Apply escaping after translation
                    if (escape == StringEscapeMode.Rtf)
                    {
                        replacementParsed = GetRtfUnicodeEscapedString(replacementParsed);
                    }
                    else if (escape == StringEscapeMode.Xml)
                    {
                        replacementParsed = GetXmlEscapeString(replacementParsed);
                    }

                    // Replaces every occurrence of the marker, so repeated markers are translated
                    // once.
                    ret = ret.SafeReplace(match.Value, replacementParsed);
                }
            }
            
            return ret;        
        }

        /// <summary>
        /// Replacing &amp; first keeps the ampersands of later entities from being escaped again:
        /// "&lt;" becomes "&amp;lt;", not "&amp;amp;lt;".
        /// </summary>
        private static string GetXmlEscapeString(string value)
        {
            // This order is mandatory
            return value
                .SafeReplace("&", "&amp;")
                .SafeReplace("<", "&lt;")
                .SafeReplace(">", "&gt;")
                .SafeReplace("\"", "&quot;")
                .SafeReplace("\'", "&apos;");
        }

        private static string GetRtfUnicodeEscapedString(string s)
        {
            var sb = new StringBuilder();
            foreach (var c in s)
            {
                if (c == '\\' || c == '{' || c == '}')
                    sb.Append(@"\" + c);
                else if (c <= 0x7f)
                    sb.Append(c);
                else
                    sb.Append("\\u" + Convert.ToUInt32(c) + "?");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Input is always parsed with invariant culture; text that is not a number is returned
        /// unchanged. Output is invariant or goes through CultureManager.DefaultToString.
        /// </summary>
        static string ParseDigit(string digit, bool usesInvariantNumbers)
        {
            if (!double.TryParse(digit, NumberStyles.Float, CultureInfo.InvariantCulture, out var result))
                return digit;

            return usesInvariantNumbers ? result.ToString(CultureInfo.InvariantCulture) : CultureManager.DefaultToString(result, true);
        }

        #region Splashscreen specific methods
        /// <summary>
        /// Any language other than French maps to English.
        /// </summary>
        public static LanguageInfo GetFrenchOrEnglish()
        {
            return ActiveLanguage == LanguageInfo.French ? LanguageInfo.French : LanguageInfo.English;
        }

        /// <summary>
        /// French and Spanish are kept; every other language maps to English.
        /// </summary>
        public static LanguageInfo GetArchetypeNotesLanguage()
        {
            // Backward compatibility for bad arch60 configurations (eg: !![x,y]fr,en,ko!!)
            return ActiveLanguage == LanguageInfo.French ? LanguageInfo.French : (ActiveLanguage == LanguageInfo.Spanish ? LanguageInfo.Spanish : LanguageInfo.English);
        }

        #endregion

        #endregion

        #region Misc
        /// <summary>Developper use only</summary>
        public static bool IsLoaded { get { return _isLoaded; } }

        /// <summary>Cleans the event subscribers cache.
        /// Should be called upon closing an MDI screen, see NavigationManager.CloseFocusedScreen</summary>
        public static void ClearEventCache()
        {
            // Delegates to the weak event's Shrink; subscriptions are not removed here.
            _activeLanguageChanged.Shrink();
        }

        /// <summary>
        /// Linear scan over every code, returning the first code mapped to the id, or null when
        /// none is.
        /// </summary>
        public static string GetSetenceCode(int sentenceId)
        {
            var entry = _sentenceDbIds.FirstOrDefault(p => p.Value == sentenceId);
            if (!object.Equals(entry, default(KeyValuePair<string, int>)))
                return entry.Key;
            return null;
        }
        #endregion

        /// <summary>
        /// Replace that never throws: a null value or a null old value gives null, and an empty one
        /// gives the value unchanged.
        /// </summary>
        public static string SafeReplace(this string value, string oldValue, string newValue)
        {
            // Parse relies on this so a null intermediate result does not throw during chained
            // replacements.
            if (value == null || oldValue == null) return null;
            if (value.Length == 0 || oldValue.Length == 0) return value;
            return value.Replace(oldValue, newValue);
        }

        #region User's config extension methods
        public static string GetLastInstallLanguage(this IConfigCollection userConfig)
        {
            // Null when the setting was never written, which DefineStartupLanguage compares
            // against the install language.
            return userConfig.GetValue<string>(LastInstallLanguageKey, null);
        }

        public static void SetLastInstallLanguage(this IConfigCollection userConfig, string value)
        {
            // Uses the same key that DefineStartupLanguage reads on the next start.
            userConfig.SetValue(LastInstallLanguageKey, value);
        }

        public static string GetApplicationLanguage(this IConfigCollection userConfig)
        {
            // Null when unset, so FindLanguage finds nothing and the first supported language is
            // used.
            return userConfig.GetValue<string>(ApplicationLanguageKey, null);
        }
        #endregion
    }
    
}
