/*
 * Fills in latitude and longitude source attributes on the Climate element of a facility model's
 * Site part by copying the existing elevation source values. ApplyChange returns when the model
 * does not open. It changes nothing when there is no Site element or no Climate element in its
 * document.
 */
using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Xml.Linq;


namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "9.4.1.884")]
    public class Milestone_9_4_1_884 : IPackageProjectMilestone
    {
        public void ApplyChange(ProjectPackagePart projectPart, UserReport.Report userReport)
        {
            FacilityModelPackagePart facilityModelPackagePart;
            if (!FacilityModelPackagePart.TryOpen(projectPart, out facilityModelPackagePart))
            {
                return;
            }
            XNamespace coreNs = "http://schemas.zentelor.net/dotret/v5/core";
            XNamespace perfNs = "http://schemas.zentelor.net/dotret/v5/climate";

            var site = facilityModelPackagePart.Document.Elements.FirstOrDefault(x => x.Name == "Site");

            if (site != null)
            {
                // Takes only the first Climate element in the climate namespace, which is held in
                // perfNs as named. Any further Climate elements are left as they are.
                var climate = facilityModelPackagePart.GetElementDocument(site)?.Descendants()?
                .Where(x => x.Name == perfNs + "Climate").FirstOrDefault();
                if (climate != null)
                {
                    // Both elevation source attributes are expected to exist, and their values are
                    // copied unchanged.
                    var climateEleSource = climate.Attribute("climateEleSource").Value;
                    var projectEleSource = climate.Attribute("projectEleSource").Value;

                    // The climate lat and long pair both take the climate elevation source, and
                    // the project pair takes the project elevation source, overwriting any values
                    // already there.
                    climate.SetAttributeValue("climateLatSource", climateEleSource);
                    climate.SetAttributeValue("climateLongSource", climateEleSource);

                    climate.SetAttributeValue("projectLatSource", projectEleSource);
                    climate.SetAttributeValue("projectLongSource", projectEleSource);
                }
            }

        }
    }
}// namespace ZenteLor.Packaging.Compatibility
