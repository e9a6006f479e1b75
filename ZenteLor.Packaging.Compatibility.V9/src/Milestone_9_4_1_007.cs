/*
 * Sets a numeric Creator attribute from two boolean flags on elements of the Analytics part of a
 * portfolio model. ApplyChange opens the portfolio model, finds its top-level Analytics element,
 * loads that element's document and passes it to UpdateDashboardItems. It changes nothing when
 * either step finds nothing.
 */
using System.ComponentModel.Composition;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "9.4.1.7")]
    public class Milestone_9_4_1_007 : IPackageProjectMilestone
    {
        private static XNamespace FondNs = "http://schemas.zentelor.net/dotret/v5/common";


        public void ApplyChange(ProjectPackagePart projectPart, UserReport.Report userReport)
        {
            PortfolioModelPackagePart portfolioModelPackagePart;
            if (PortfolioModelPackagePart.TryOpen(projectPart, out portfolioModelPackagePart))
            {
                var analyticsNode = portfolioModelPackagePart.Document.Elements.FirstOrDefault(x => x.Name == "Analytics");

                if (analyticsNode != null)
                {
                    XDocument xDoc = portfolioModelPackagePart.GetElementDocument(analyticsNode);
                    UpdateDashboardItems(xDoc);
                }
            }
        }

        private static void UpdateDashboardItems(XDocument doc)
        {
            // A flag counts only when its text is exactly "true", so "True" or a missing attribute
            // leaves Creator untouched. With both flags set, the second write wins and Creator
            // ends as 3. The flag attributes themselves are kept.
            void ChangeToEnum(XElement xElement)
            {
                if (xElement.Attribute("IsAnnualReportItem")?.Value == "true")
                {
                    xElement.SetAttributeValue("Creator", 1);
                }
                if (xElement.Attribute("IsNZPProduced")?.Value == "true")
                {
                    xElement.SetAttributeValue("Creator", 3);
                }
            }

            // Every element in the document is checked, whatever its name or namespace.
            doc.Descendants().Execute(ChangeToEnum);
        }
    }
}// namespace ZenteLor.Packaging.Compatibility
