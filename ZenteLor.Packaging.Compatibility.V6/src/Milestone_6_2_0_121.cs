/*
 * Turns the packed-integer *Argb color attributes on report cover parts of a facility model into
 * "#AARRGGBB" strings under new attribute names. ApplyChange opens the facility model and, only if
 * that succeeds, walks every CoverPart in the Reports document with ApplyRemoval. ApplyRemoval
 * calls the local ColorSaving once for each of six color pairs, and each pair is converted on its
 * own.
 */
using ZenteLor.Packaging;
using System;
using System.ComponentModel.Composition;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "6.2.0.121")]
    public class Milestone_6_2_0_121 : IPackageProjectMilestone
    {
        public void ApplyChange(ProjectPackagePart projectPart, UserReport.Report userReport)
        {
            if (FacilityModelPackagePart.TryOpen(projectPart, out var model))
            {
                RemoveDrawingsFromModelElement(model);
            }
        }

        private static void RemoveDrawingsFromModelElement(FacilityModelPackagePart model)
        {
            var reportsElement = model.Document.Elements.FirstOrDefault(e => e.Name == "Reports");
            void ApplyRemoval(XElement element)
            {
                void ColorSaving(string newName, string originalName, string defaultValue)
                {
                    var coloring = defaultValue;
                    // A missing or non-integer source attribute falls back to the default;
                    // negative values parse and work because the top byte carries alpha.
                    if (int.TryParse((string)element.Attribute(originalName), out int colorNumber))
                    {
                        // Splits the packed int into bytes, e.g. -15256995 (0xFF17365D) gives A=FF
                        // R=17 G=36 B=5D and "#FF17365D".
                        var A = (byte)((colorNumber >> 24) & 255);
                        // Masking with 255 after each shift keeps a single byte, which also drops
                        // the sign bits that an arithmetic shift copies in for negative numbers.
                        var R = (byte)((colorNumber >> 16) & 255);
                        var G = (byte)((colorNumber >> 8) & 255);
                        var B = (byte)((colorNumber) & 255);

                        // X2 pads each byte to two uppercase hex digits, so a byte of 5 becomes
                        // "05" and the result is always nine characters.
                        coloring = $"#{A:X2}{R:X2}{G:X2}{B:X2}";
                    }

                    // The old *Argb attribute is left in place; only the new name is written.
                    element.SetAttributeValue(newName, coloring);
                }

                //Banner color
                ColorSaving("BannerColor", "BannerColorArgb", "#FF17365D");
                // Text colors fall back to opaque white, and background colors fall back to the
                // same #FF17365D as the banner.
                ColorSaving("TitleColor", "TitleColorArgb", "#FFFFFFFF");
                ColorSaving("PreparedForCustomLogoBackgroundColor", "PreparedForCustomLogoBackgroundColorArgb", "#FF17365D");
                ColorSaving("PreparedForCustomLogoTextColor", "PreparedForCustomLogoTextColorArgb", "#FFFFFFFF");
                ColorSaving("PreparedByCustomLogoBackgroundColor", "PreparedByCustomLogoBackgroundColorArgb", "#FF17365D");
                ColorSaving("PreparedByCustomLogoTextColor", "PreparedByCustomLogoTextColorArgb", "#FFFFFFFF");

            }

            var reportsDocument = model.GetElementDocument(reportsElement);
            var targetNs = (XNamespace)"http://schemas.zentelor.net/dotret/v5/reports";
            // Root?. turns a rootless Reports document into a no-op; otherwise every CoverPart at
            // any depth in the reports namespace is converted.
            reportsDocument.Root?.Descendants(targetNs + "CoverPart").Execute(ApplyRemoval);
        }
    }
}
