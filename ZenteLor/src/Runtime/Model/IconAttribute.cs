using System;

namespace ZenteLor.Runtime.Model
{
    /// <summary>
    /// A field may carry several Icon attributes, so read them with GetCustomAttributes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class IconAttribute : Attribute
    {
        public IconAttribute(string value)
        {
            Value = value;
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public string Value { get; set; }
    }
}
