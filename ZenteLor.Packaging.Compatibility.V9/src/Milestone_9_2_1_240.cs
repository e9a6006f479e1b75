/*
 * Copies each monthly peak-shaving method's single demand rate onto its monthly demand rows, as an
 * MEF-exported milestone tagged 9.2.1.240. Methods are matched by local name in any namespace.
 */
using ZenteLor.Packaging;
using ZenteLor.UserReport;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Xml.Linq;

namespace ZenteLor.Packaging.Compatibility
{
    #region MilestoneAttributtes

    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "9.2.1.240")]
    public class Milestone_9_2_1_240 : IPackageProjectMilestone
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

            var peakShavingMethods = packagePart.GetElementDocument(energyElement).Descendants().Where(x => x.Name.LocalName == "PeakShavingMethod").ToArray();
            if (peakShavingMethods.Length == 0)
            {
                return;
            }

            foreach (var psm in peakShavingMethods)
            {
                var demandRate = psm.Attribute("DemandRate")?.Value;
                // A missing or non-boolean IsMonthly parses as false. Only methods marked monthly
                // that also hold a DemandRate are changed.
                if (bool.TryParse(psm.Attribute("IsMonthly")?.Value, out var isMonthly) && isMonthly && demandRate != null)
                {
                    // Descendants reaches every nested element of the first MonthlyDemands
                    // container, not only its direct rows. A missing container yields an empty
                    // list.
                    var monthlyDemandsRows = psm.Elements().FirstOrDefault(x => x.Name.LocalName == "PeakShavingMethod.MonthlyDemands")?.Descendants() ?? new List<XElement>();
                    foreach (var mdr in monthlyDemandsRows)
                    {
                        // An existing DemandChargeRate is overwritten.
                        mdr.SetAttributeValue("DemandChargeRate", demandRate);
                    }
                }
            }
        }

    }
}
