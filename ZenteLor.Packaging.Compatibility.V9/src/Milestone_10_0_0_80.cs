using System;
using System.ComponentModel.Composition;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using ZenteLor.Packaging;
using ZenteLor.UserReport;

namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "10.0.0.80")]
    public class Milestone_10_0_0_80 : IPackageProjectMilestone
    {
        /// <summary>
        /// Applies a change to the portfolio and faclity
        /// </summary>
        /// <param name="projectPart"></param>
        /// <param name="userReport"></param>
        public void ApplyChange(ProjectPackagePart projectPart, Report userReport)
        {
            // When the project has no portfolio part this block is skipped and only the facility
            // reports are considered.
            if (PortfolioModelPackagePart.TryOpen(projectPart, out var portfolioModel))
            {
                // Converts the map the new format
                var dashboard = portfolioModel.Document.Elements.FirstOrDefault(x => x.Name == "Dashboard");
                // Dashboard and Reports are each optional; a missing element means there are no
                // maps of that kind to convert.
                if (dashboard != null)
                {
                    UpdatePortfolioDashboardMaps(portfolioModel.GetElementDocument(dashboard));
                }

                // Converts the maps in the report page the new format
                var report = portfolioModel.Document.Elements.FirstOrDefault(x => x.Name == "Reports");
                if (report != null)
                {
                    UpdatePortfolioReportsMaps(portfolioModel.GetElementDocument(report));
                }
            }

            if (FacilityModelPackagePart.TryOpen(projectPart, out var facilityModel))
            {
                // Converts the maps in the report page the new format
                var report = facilityModel.Document.Elements.FirstOrDefault(x => x.Name == "Reports");
                if (report != null)
                {
                    UpdateLocationReportMap(facilityModel.GetElementDocument(report));
                }
            }

        }

        /// <summary>
        /// Updates the Portfolio Dashboard maps
        /// </summary>
        /// <param name="doc"></param>
        private static void UpdatePortfolioDashboardMaps(XDocument doc)
        {
            XNamespace portfolioNamespace = "http://schemas.zentelor.net/dotret/v5/portfolio";

            XName modelMapTypeName = portfolioNamespace + "PortfolioDashboardMapPart";
            XName bubbleMapTypeName = portfolioNamespace + "PortfolioDashboardBubbleMapPart";

            // Both map kinds carry the same "Sat" flag, so one converter serves them; elements
            // without the flag are left untouched.
            doc.Descendants(modelMapTypeName).Execute(UpdateToNewMapStyle);
            doc.Descendants(bubbleMapTypeName).Execute(UpdateToNewMapStyle);
        }

        /// <summary>
        /// Updates the Portfolio Reporting maps
        /// </summary>
        /// <param name="doc"></param>
        private static void UpdatePortfolioReportsMaps(XDocument doc)
        {
            XNamespace reportNamespace = "http://schemas.zentelor.net/dotret/v5/reports";

            XName modelMapTypeName = reportNamespace + "PortfolioMapReportPart";
            XName bubbleMapTypeName = reportNamespace + "PortfolioBubbleMapReportPart";

            doc.Descendants(modelMapTypeName).Execute(UpdateToNewMapStyle);
            doc.Descendants(bubbleMapTypeName).Execute(UpdateToNewMapStyle);
        }

        /// <summary>
        /// Updates the Location Reporting map
        /// </summary>
        /// <param name="doc"></param>
        private static void UpdateLocationReportMap(XDocument doc)
        {
            XNamespace reportNamespace = "http://schemas.zentelor.net/dotret/v5/reports";
            XName mapTypeName = reportNamespace + "LocationReportPart";

            doc.Descendants(mapTypeName).Execute(UpdateToNewMapStyle);
        }

        /// <summary>
        /// Converts the "Sat" attribute to the "MapVisualStyle" attribute
        /// </summary>
        /// <param name="ele"></param>
        private static void UpdateToNewMapStyle(XElement ele)
        {
            // Running again is harmless: once "Sat" has been removed the element is skipped, so an
            // existing MapVisualStyle is never overwritten.
            if (ele.Attribute("Sat") != null)
            {
                var satValue = ele.Attribute("Sat")?.Value;
                // Only the exact text "true" maps to "1"; "True", "1" or any other value becomes
                // "0".
                ele.SetAttributeValue("MapVisualStyle", (satValue == "true") ? "1" : "0");
                // Setting an attribute to null removes it, so the old flag does not linger beside
                // the new one.
                ele.SetAttributeValue("Sat", null);
            }
        }
    }
}
