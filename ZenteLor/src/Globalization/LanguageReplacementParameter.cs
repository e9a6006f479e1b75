/*
 * Carries one replacement: a target ID (defaulting to -1) or tag, plus its value.
 */
namespace ZenteLor.Globalization
{
    public class LanguageReplacementParameter
    {
        public static readonly string ReplacementIDTag = "rid";

        public int TargetID { get; set; } = -1;
        public string TargetTag { get; set; }
        public string Value { get; set; }
    }
}
