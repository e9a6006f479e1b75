using System;
using System.Reflection;

namespace ZenteLor.Globalization
{
    public static class EnumCaption
    {
        /// <summary>
        /// The [Caption] text of an enum value as written (a sentence code such as "{{Enable}}" is
        /// left for LanguageManager); a value without one gives its name.
        /// </summary>
        public static string GetCaption(this Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            CaptionAttribute caption = field?.GetCustomAttribute<CaptionAttribute>(false);
            return caption != null ? caption.Value : value.ToString();
        }
    }
}
