/*
 * Rewrites the AlignmentInterval attribute of each BinHoursGraph element in the PerformanceHub
 * part of a facility model from a text value to a number. ApplyChange returns without changes when
 * the facility model does not open or has no PerformanceHub element. Otherwise it loads that
 * element's document and hands each matching element to the local function.
 */
using System.ComponentModel.Composition;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;


namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "9.3.1.50")]
    public class Milestone_9_3_1_050 : IPackageProjectMilestone
    {
        public void ApplyChange(ProjectPackagePart projectPart, UserReport.Report userReport)
        {
            FacilityModelPackagePart performanceHubModelPackagePart;
            if (!FacilityModelPackagePart.TryOpen(projectPart, out performanceHubModelPackagePart))
            {
                return;
            }

            var performanceHubModelNode = performanceHubModelPackagePart.Document.Elements.FirstOrDefault(x => x.Name == "PerformanceHub");

            // Maps "{{MidPoint}}" to 1 and every other value to 0, including a missing or empty
            // attribute, so each element it is given ends up with the attribute. The comparison is
            // ordinal and case-sensitive, so "{{midpoint}}" also becomes 0.
            void ReplaceAlignmentInterval(XElement element)
            {
                var alignmentIntervalStr = element.Attribute("AlignmentInterval")?.Value;
                if (!alignmentIntervalStr.IsNullOrEmpty())
                {
                    if (alignmentIntervalStr.Equals("{{MidPoint}}"))
                    {
                        element.SetAttributeValue("AlignmentInterval", 1);
                    }
                    else
                    {
                        element.SetAttributeValue("AlignmentInterval", 0);
                    }
                }
                else
                {
                    element.SetAttributeValue("AlignmentInterval", 0);
                }
            }


            if (performanceHubModelNode == null)
            {
                return;
            }
            XDocument xDoc = performanceHubModelPackagePart.GetElementDocument(performanceHubModelNode);
            XNamespace coreNs = "http://schemas.zentelor.net/dotret/v5/core";
            XNamespace perfNs = "http://schemas.zentelor.net/dotret/v5/performance";
            // Matches BinHoursGraph only in the performance namespace.
            xDoc.Descendants(perfNs + "BinHoursGraph").Execute(ReplaceAlignmentInterval);
        }
     }
}
