/*
 * Attribute that can be placed on any code element and carries one string, exposed unchanged
 * through Value.
 */
using System;

namespace ZenteLor.Globalization
{
    /// <summary>
    /// The caption resource identifier.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All)]
    public class CaptionAttribute : Attribute
    {
        public CaptionAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; }
    }
}
