/*
 * Base for typed property accessors, holding a validated name, the property type, the options, a
 * label and the read-only and default flags. Subclasses provide read, write and default-value
 * access.
 */
using System;
using System.Text.RegularExpressions;

namespace ZenteLor.Model
{
    public abstract class PropertyAccessor
    {
        private static readonly Regex NameRegex;
        private const string NameRegexPattern = "^[a-zA-Z_][a-zA-Z0-9_]*$";

        static PropertyAccessor()
        {
            NameRegex = new Regex(NameRegexPattern);
        }

        protected PropertyAccessor(string name, PropertyOption propertyOption, bool isDefault, Type propertyType, bool isReadOnly, string label)
        {
            PropertyType = propertyType ?? throw new ArgumentNullException(nameof(propertyType));
            Options = propertyOption ?? throw new ArgumentNullException(nameof(propertyOption));
            Name = name ?? throw new ArgumentNullException(nameof(name));
            Label = label;

            // Names must look like identifiers: "Title_2" passes, while "2Title" or "my-title"
            // throws ArgumentException.
            if (!NameRegex.IsMatch(name))
            {
                throw new ArgumentException("Property name is invalid.", nameof(name));
            }

            if (isReadOnly)
            {
                // For read-only properties the options are rebuilt, keeping AutoSerialize and
                // IsDuplicate and passing false for the remaining flag.
                Options = new PropertyOption(Options.AutoSerialize, false, Options.IsDuplicate);
            }

            IsDefault = isDefault;
            IsReadOnly = isReadOnly;
        }

        public abstract object Read(object model);

        public abstract void Write(object model, object value);

        public abstract object GetDefaultValue();

        public bool IsDefault { get; }

        public Type PropertyType { get;}

        public PropertyOption Options { get;}

        public string Name { get; }

        public string Label { get; }

        public bool IsReadOnly { get; }
    }
}
