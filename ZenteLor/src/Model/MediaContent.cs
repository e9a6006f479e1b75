/*
 * Describes a named binary payload with an optional content type, and offers two factories that
 * build rich-text payloads. One factory makes an empty payload; the other runs text through
 * LanguageManager.Parse with RTF escaping and stores the result as UTF-8 bytes.
 */
using System;
using ZenteLor.Globalization;

namespace ZenteLor.Model
{
    public class MediaContent
    {
        public MediaContent(string name, byte[] content, string contentType = null)
        {
            // Only the name is required; content and contentType may be null.
            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            Content = content;
            Name = name;
            ContentType = contentType;
        }

        public string Name { get; }

        public byte[] Content { get; }

        public string ContentType { get; }

        public static MediaContent CreateNewEmptyRtf(string name)
        {
            var data = System.Text.Encoding.UTF8.GetBytes("");
            // The suffix is added here, so a name of "notes" yields "notes.rtf".
            return new MediaContent(name + ".rtf", data, "text/richtext");
        }

        public static MediaContent CreateParsedRtfContent(string name, string text, LanguageInfo language = null)
        {
            text = LanguageManager.Parse(text,
                presentation: SentencePresentations.Default,
                language: language,
                usesInvariantNumbers: false,
                escape: StringEscapeMode.Rtf);

            var data = System.Text.Encoding.UTF8.GetBytes(text);
            // Unlike CreateNewEmptyRtf, no ".rtf" suffix is added, so the caller supplies the full
            // name.
            return new MediaContent(name, data, "text/richtext");
        }
    }
}
