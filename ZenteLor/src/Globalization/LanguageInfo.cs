/*
 * Describes a language by a numeric id, three code strings, a display caption and a text-direction
 * flag, and gives it value equality. Properties are fixed once constructed, and the constructor is
 * internal, so outside code uses the predefined static instances. The == and != operators go
 * through static object.Equals, which handles nulls before reaching the Equals(object) override.
 */
namespace ZenteLor.Globalization
{
    [System.Serializable]
    public class LanguageInfo
    {
        #region Constructors

        /// <summary>
        /// Parameters come in the order dbId, longCode, shortCode, websiteCode, caption, so take
        /// care to match it when adding a predefined language.
        /// </summary>
        internal LanguageInfo(int dbId, string longCode, string shortCode, string websiteCode, string caption, bool isRightToLeft)
        {
            Id = dbId;
            ShortCode = shortCode;
            LongCode = longCode;
            WebsiteCode = websiteCode;
            Caption = caption;
            IsRightToLeft = isRightToLeft;
        }

        #endregion

        #region Properties

        public int Id { get; private set; }
        public string LongCode { get; }
        public string ShortCode { get; }
        public string WebsiteCode { get; }
        public string Caption { get; }
        public bool IsRightToLeft { get; }

        #endregion

        #region Overrides

        public override string ToString()
        {
            return Caption;
        }

        #endregion

        #region Comparison

        public bool Equals(LanguageInfo other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Strings are compared with static object.Equals, so two null codes count as equal and
            // a null never throws.
            return other.Id == Id &&
                Equals(other.LongCode, LongCode) &&
                Equals(other.ShortCode, ShortCode) &&
                Equals(other.WebsiteCode, WebsiteCode) &&
                Equals(other.Caption, Caption);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // The exact type check means an instance of a derived class never equals a
            // LanguageInfo.
            if (obj.GetType() != typeof(LanguageInfo))
            {
                return false;
            }

            return Equals((LanguageInfo)obj);
        }

        public override int GetHashCode()
        {
            // The running value is multiplied by 397 and XORed with the next field's hash, a null
            // string adding 0, so instances that are equal give equal hashes.
            return ((((Id * 397) ^
                (LongCode != null ? LongCode.GetHashCode() : 0)) * 397 ^
                (ShortCode != null ? ShortCode.GetHashCode() : 0)) * 397 ^
                (WebsiteCode != null ? WebsiteCode.GetHashCode() : 0)) * 397 ^
                (Caption != null ? Caption.GetHashCode() : 0);
        }

        public static bool operator ==(LanguageInfo left, LanguageInfo right)
        {
            // Static object.Equals is true for two nulls, false when only one is null, and
            // otherwise calls the Equals(object) override.
            return Equals(left, right);
        }

        public static bool operator !=(LanguageInfo left, LanguageInfo right)
        {
            return !Equals(left, right);
        }

        #endregion

        #region Predefined languages

        public static readonly LanguageInfo English = new LanguageInfo(1, "english", "eng", "ang", "English - Anglais", false);
        public static readonly LanguageInfo French = new LanguageInfo(2, "french", "fre", "fr ", "French - Français", false);
        public static readonly LanguageInfo Chinese = new LanguageInfo(8, "chinese", "chi", "zh ", "Chinese - 中文", false);
        public static readonly LanguageInfo Spanish = new LanguageInfo(12, "spanish", "spa", "es ", "Spanish - Español", false);
        public static readonly LanguageInfo Error = new LanguageInfo(0, "Error", "err", "ang", "Error - ZenteLor must be reinstalled.", false);

        #endregion
    }
}
