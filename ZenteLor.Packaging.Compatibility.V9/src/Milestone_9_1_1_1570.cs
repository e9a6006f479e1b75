/*
 * Converts the battery autonomy setting in a facility model's energy data from a bare day count to
 * a duration value with an explicit unit, as an MEF-exported milestone tagged 9.1.1.1570. Only the
 * first InverterBatteryModel found by local name, in any namespace, is changed.
 */
using ZenteLor.Packaging;
using ZenteLor.Physics;
using ZenteLor.UserReport;
using System;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace ZenteLor.Packaging.Compatibility
{
    #region MilestoneAttributtes

    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "9.1.1.1570")]
    public class Milestone_9_1_1_1570 : IPackageProjectMilestone
    {
        #endregion MilestonesAttributtes

        public void ApplyChange(ProjectPackagePart projectPart, Report userReport)
        {
            if (!FacilityModelPackagePart.TryOpen(projectPart, out var packagePart))
            {
                return;
            }
            var energyElement = packagePart.Document.Elements.FirstOrDefault(x => x.Name == "Energy");
            if (energyElement == null)
            {
                return;
            }
            
            var batterModel = packagePart.GetElementDocument(energyElement).Descendants().FirstOrDefault(x => x.Name.LocalName == "InverterBatteryModel");
            if (batterModel == null)
            {
                return;
            }

            var daysOfAutonomy = batterModel.Attribute("DaysOfAutonomy")?.Value;
            // With no stored value, only the unit is set, to hours, and the absent attribute stays
            // absent.
            if (daysOfAutonomy == null)
            {
                batterModel.SetAttributeValue("DurationUnit", Duration.Hour.GetXmlString());
                return;
            }

            // The old value counts days, e.g. "2" becomes two days. Parsing follows the invariant
            // culture and throws on text that is not a number.
            Duration duration = double.Parse(daysOfAutonomy, CultureInfo.InvariantCulture) * Duration.Day;
            // The value and its unit are written in the Duration XML form, with the unit fixed to
            // days to match the old meaning.
            batterModel.SetAttributeValue("DaysOfAutonomy", duration.GetXmlString());
            batterModel.SetAttributeValue("DurationUnit", Duration.Day.GetXmlString());
        }
    }
}
