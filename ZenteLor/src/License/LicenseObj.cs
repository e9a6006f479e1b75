using System;
using System.IO;
using System.Xml.Linq;
using ZenteLor.WeakEvent;

namespace ZenteLor.License
{
    /// <summary>
    /// The user's licence: the signed XML as read (Content) and the values taken from it. The
    /// values are read whether or not the signature holds; LicenseValidator decides validity and
    /// sets ValidationCode and the Validated flags.
    /// </summary>
    internal class LicenseObj : ILicense
    {
        private WeakEvent<EventHandler> _changed = WeakEvent<EventHandler>.Empty;

        private LicenseObj()
        {
        }

        public static LicenseObj GetEmpty()
        {
            return new LicenseObj();
        }

        public static LicenseObj Load(string filePath)
        {
            var license = new LicenseObj();
            license.LoadFromFile(filePath);
            return license;
        }

        /// <summary>
        /// A null or blank content gives a licence that does not exist.
        /// </summary>
        public static LicenseObj LoadString(string content)
        {
            var license = new LicenseObj();
            license.LoadContent(content);
            return license;
        }

        public void LoadFromFile(string path)
        {
            LoadContent(File.ReadAllText(path));
        }

        /// <summary>
        /// The XML is parsed before anything is replaced, so content that is not XML throws and
        /// leaves this licence as it was. The validation state is reset until the next check.
        /// </summary>
        private void LoadContent(string content)
        {
            XElement root = string.IsNullOrWhiteSpace(content) ? null : XDocument.Parse(content).Root;

            Content = content;
            ClientId = (string)root?.Element(nameof(ClientId));
            AuthorizationKey = (string)root?.Element(nameof(AuthorizationKey));
            Type = (string)root?.Element(nameof(Type));
            SubscriberNameDisplay = (string)root?.Element(nameof(SubscriberNameDisplay));
            SubscriberWatermark = (string)root?.Element(nameof(SubscriberWatermark));
            ExpirationDate = (DateTime?)root?.Element(nameof(ExpirationDate)) ?? DateTime.MinValue;
            ValidationCode = InvalidCode.Unknown;
            ValidatedLocally = false;
            ValidatedRemotely = null;
            OnChanged();
        }

        /// <summary>
        /// The licence XML as read, signature included.
        /// </summary>
        public string Content { get; private set; }

        public bool Exist => !string.IsNullOrWhiteSpace(Content);

        public DateTime ExpirationDate { get; private set; }

        public InvalidCode ValidationCode { get; set; } = InvalidCode.Unknown;

        public bool ValidatedLocally { get; set; }

        public bool? ValidatedRemotely { get; set; }

        /// <summary>
        /// Valid only once the local check has passed and no later check has failed.
        /// </summary>
        public bool IsValid => ValidatedLocally && ValidationCode == InvalidCode.Valid;

        public string SubscriberWatermark { get; private set; }

        public string SubscriberNameDisplay { get; private set; }

        public string ClientId { get; private set; }

        public string AuthorizationKey { get; private set; }

        public string Type { get; private set; }

        public event EventHandler Changed
        {
            add { _changed += value; }
            remove { _changed -= value; }
        }

        public void OnChanged()
        {
            _changed.Raise(this, EventArgs.Empty);
        }

        public void ClearEventCache()
        {
            _changed.Shrink();
        }
    }
}
