/*
 * Keeps a process-wide index of translated sentences, loaded from the embedded Language XML
 * resource, and expands encoded sentence codes in text. Init reads the language list once under
 * InitLock and activates the first entry. SetActiveLanguage rebuilds the code index from each
 * sentence's child element named by the language's short code, then raises ActiveLanguageChanged
 * so bound text refreshes. Parse scans text with each SentenceEncoding, resolves codes through
 * GetSentence, applies any presentation prefix and substitutes [ProductName] from the MainModel
 * passed to Init. Parse therefore depends on Init having run.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Linq;

namespace ZenteLor.Deployment
{
    public class LanguageManager
    {
        public class Language
        {
            public int Id { get; set; }
            public string ShortCode { get; set; }
            public string LongCode { get; set; }
        }

        /// <summary>
        /// Set at the end of Init even when the resource is malformed, so later Init calls return
        /// at once and never load again.
        /// </summary>
        static bool _isInit = false;

        /// <summary>
        /// Maps a sentence code to its Sentence for the active language only; SetActiveLanguage
        /// clears and refills it, and GetSentence reads it.
        /// </summary>
        private static readonly Dictionary<string, Sentence> ActiveLanguageSentenceCodeIndex = new Dictionary<string, Sentence>();

        /// <summary>
        /// A public delegate field rather than an event. It is raised with a null sender.
        /// </summary>
        public static EventHandler ActiveLanguageChanged;

        static LanguageManager.Language _activeLanguage;

        public static LanguageManager.Language ActiveLanguage
        {
            get { return _activeLanguage; }
        }

        /// <summary>
        /// Stays null until Init finds a root element; until then GetLanguage returns null for
        /// every input.
        /// </summary>
        static List<LanguageManager.Language> _languages;

        static MainModel _mainModel;

        private static readonly object InitLock = new object();

        /// <summary>
        /// Only the first call has any effect; a later call with a different model is ignored.
        /// </summary>
        public static void Init(MainModel mainModel)
        {
            lock (InitLock)
            {
                if (_isInit) return;

                _mainModel = mainModel;

                ActiveLanguageSentenceCodeIndex.Clear();

                XDocument languageFile = XDocument.Parse(Properties.Resources.Language);

                if (_languages == null && languageFile.Root != null)
                {
                    _languages = new List<LanguageManager.Language>();

                    XElement languages = languageFile.Root.Element("languages");

                    if (languages != null)
                    {
                        foreach (XElement languageXml in languages.Elements("l"))
                        {
                            int id;

                            // A missing attribute gives null, and TryParse fails on null, so the
                            // entry is skipped with a warning rather than throwing.
                            if (!int.TryParse(languageXml.Attribute("id")?.Value, out id))
                            {
                                Trace.WriteLine(string.Format("WARNING, fault detected in 'Language' resource : Invalid 'id' attribute in '{0}'", languageXml.Name));
                                continue;
                            }

                            string shortCode = languageXml.Attribute("short")?.Value;
                            string longCode = languageXml.Attribute("long")?.Value;

                            // Both codes are required because GetLanguage matches on either one.
                            if (shortCode == null || longCode == null)
                            {
                                Trace.WriteLine(string.Format("WARNING, fault detected in 'Language' resource : Invalid shortCode/longcode element in'{0}'", languageXml.Name));
                                continue;
                            }

                            _languages.Add(new LanguageManager.Language()
                            {
                                Id = id,
                                ShortCode = shortCode,
                                LongCode = longCode
                            });
                        }
                    }
                    else
                    {
                        Trace.WriteLine("WARNING, fault detected in 'Language' resource : 'languages' element is missing");
                    }


                    // languages are default to first entry
                    SetActiveLanguage(_languages[0]);
                }
                else
                {
                    Trace.WriteLine("WARNING, fault detected in 'Language' resource : 'root' element is missing");
                }

                _isInit = true;
            }
        }


        /// <summary>
        /// Parses a string looking for sentence encoding patterns(i.e : {{myCode1}}
        /// If a '{string}' is encountered it will check if an sentence with
        /// code 'string' is available for the current language.
        /// If it exists, '{string} will be replaced by the translated value
        /// If not, '{string} will be replaced but the raw value
        /// 
        /// default style encoding : {{code}}
        /// note style encoding : [[code]]         ... used internally in sentence encoding
        /// 
        /// </summary>
        /// <param name="str">The sentence string</param>
        /// <param name="presentation">
        /// the default presentation option of the sentence encodings. 
        /// This can be override by encoding the options in the string itself
        /// for instance : {{p:myCode02}}
        /// </param>
        /// <returns>The parsed sentence string</returns>
        /// 
        public static string Parse(string str, SentencePresentations presentation = SentencePresentations.Default)
        {
            // Shares InitLock, so a call waits for Init to finish and never runs alongside another
            // Parse.
            lock (InitLock)
            {
                // Null and empty input both give an empty string, never null.
                if (string.IsNullOrEmpty(str)) return string.Empty;

                string parsedText = str;

                // Encodings run in the order Default, Xaml, Note, and each pass scans the text
                // left by the previous pass. A translation that contains a code in a later
                // encoding is therefore expanded too. Each match set is taken from parsedText as
                // it stood when its scan began.
                foreach (SentenceEncoding encoding in SentenceEncoding.All)
                {
                    foreach (System.Text.RegularExpressions.Match match in encoding.Regex.Matches(parsedText))
                    {
                        // Strips the delimiters; for "{{abc}}" the code is "abc".
                        string code = encoding.Trim(match.Value);

                        // apply presentatio overrided in code

                        Sentence sentence = Sentence.Empty;
                        SentencePresentations localPresentation = presentation;

                        foreach (var presentationPrefix in Sentence.PresentationPrefixes)
                        {
                            // Requires at least one character after the colon and checks the
                            // length before indexing. For a key "ab", the code "ab:x" has length 4
                            // > 3 and code[2] is ':', so "x" is looked up with that key's
                            // presentation.
                            if (code.Length > presentationPrefix.Key.Length + 1
                                && code[presentationPrefix.Key.Length] == ':'
                                && code.StartsWith(presentationPrefix.Key))
                            {
                                localPresentation = presentationPrefix.Value;
                                sentence = GetSentence(code.Substring(presentationPrefix.Key.Length + 1));
                                break;
                            }
                        }

                        // A code without a prefix, or a prefixed code whose remainder is unknown,
                        // is looked up whole. In the second case the prefix's presentation is
                        // kept.
                        if (sentence == Sentence.Empty)
                        {
                            sentence = GetSentence(code);
                        }

                        // An unknown code leaves its encoded text, such as "{{abc}}", unchanged in
                        // the output.
                        string translation = sentence == Sentence.Empty ? match.Value : sentence.ToString(localPresentation);
                        // Replaces every occurrence at once, so a later match of the same code
                        // finds nothing left to replace.
                        parsedText = SafeReplace(parsedText, match.Value, translation);

                        // replace vars
                        parsedText = SafeReplace(parsedText, "[ProductName]", _mainModel.ProductName);
                    }
                }
                
                return parsedText;
            }
        }

        /// <summary>
        /// Null value or oldValue gives null; an empty value or oldValue returns value unchanged,
        /// which avoids string.Replace's error on an empty search string. A null newValue removes
        /// the occurrences.
        /// </summary>
        public static string SafeReplace(string value, string oldValue, string newValue)
        {
            if (value == null || oldValue == null) return null;
            if (value.Length == 0 || oldValue.Length == 0) return value;
            return value.Replace(oldValue, newValue);
        }

        internal static Sentence GetSentence(string code)
        {
            Sentence result;
            // A miss is traced and returns Sentence.Empty, which Parse treats as untranslated.
            if (!ActiveLanguageSentenceCodeIndex.TryGetValue(code, out result))
            {
                Trace.WriteLine("Missing Sentence code : " + code);
                return Sentence.Empty;
            }
            return result;
        }

        public static void SetActiveLanguage(LanguageManager.Language language)
        {
            try
            {
                // Clearing first keeps codes from two languages out of the index. A duplicate code
                // makes Add throw, and the catch below then leaves the index empty.
                ActiveLanguageSentenceCodeIndex.Clear();

                Stopwatch timer = Stopwatch.StartNew();

                // Stored before loading, so the language stays active even if loading fails.
                _activeLanguage = language;

                XDocument languageFile = XDocument.Parse(Properties.Resources.Language);

                if (language != null)
                {
                    XElement sentences = languageFile.Root?.Element("sentences");

                    if (sentences != null)
                    {
                        foreach (XElement sentenceXml in sentences.Elements("s"))
                        {
                            // For a short code "en" the text is read from the sentence's <en>
                            // child element.
                            XElement element = sentenceXml.Element(language.ShortCode);
                            string code =  sentenceXml.Attribute("code")?.Value;
                            // A sentence with no element for this language is not indexed, so its
                            // code stays as encoded text.
                            string translation = element == null ? null : element.Value;

                            if (code != null && translation != null)
                            {
                                ActiveLanguageSentenceCodeIndex.Add(code, new Sentence(code, 0, translation));
                            }
                            else
                            {
                                Trace.WriteLine(string.Format("WARNING, fault detected in 'Language' resource : Invalid sentence element '{0}'", sentenceXml.Name));
                            }
                        }
                    }
                    else
                    {
                        Trace.WriteLine("WARNING, fault detected in 'Language' resource : 'sentences' element is missing");
                    }
                }
                else
                {
                    Trace.WriteLine("Invalid language = null");
                }


                Trace.WriteLine(string.Format("LanguageManager init completed in {0}ms", timer.ElapsedMilliseconds));

                // fire event
                if (ActiveLanguageChanged != null)
                {
                    // Raised only after the index is rebuilt, so handlers that call Parse see the
                    // new language. It is also raised when the language is null or the sentences
                    // element is missing.
                    ActiveLanguageChanged(null, EventArgs.Empty);
                }
            }
            catch (Exception exception)
            {
                // After a failure no sentence resolves and the change event is not raised.
                ActiveLanguageSentenceCodeIndex.Clear();

                Trace.WriteLine("LanguageManager init failed. Exception :" + exception.Message);
            }
        }

        /// <summary>
        /// True only for languages loaded by Init.
        /// </summary>
        public static bool IsValidLanguage(string lang)
        {
            return GetLanguage(lang) != null;
        }

        public static LanguageManager.Language GetLanguage(string lang)
        {
            if (_languages != null)
            {
                foreach (LanguageManager.Language language in _languages)
                {
                    // Matches the short or long code, ignoring case, and returns the first match
                    // in resource order. A null input never matches, because loaded codes are
                    // never null.
                    if (string.Equals(lang, language.ShortCode, StringComparison.InvariantCultureIgnoreCase)
                        || string.Equals(lang, language.LongCode, StringComparison.InvariantCultureIgnoreCase)
                        )
                    {
                        return language;
                    }
                }
            }

            return null;
        }
    }
}
