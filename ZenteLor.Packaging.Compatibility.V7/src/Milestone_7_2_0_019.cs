/*
 * Rewrites the dashboard views of a facility model's Dashboard document. Each DashboardView loses
 * all its attributes and gets a single CurrentDisplayKey, the numeric key that GetNewKeyFromString
 * maps from its old CurrentLargeDisplay text. The first core Dic below the view becomes an XList.
 * BatchAdaptDashboard turns each child of that XList into an XEntry holding a
 * DashboardChartDisplay with Key and IsDisplayed. A count of views in document order is passed
 * along, so only the first view gets the special mapping for FinancialViability.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Xml.Linq;
using ZenteLor.Packaging;
using static ZenteLor.Packaging.ProjectModelPackagePart;
using ZenteLor.UserReport;
using SmartAssembly.Attributes;
using FACILITY_PART = ZenteLor.Packaging.FacilityModelPackagePart;
using PORTFOLIO_PART = ZenteLor.Packaging.PortfolioModelPackagePart;
using System.Collections;

namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "7.2.0.19")]
    [DoNotPrune]
    /// <summary>
    /// Converts dashboard view displays from text keys to numeric display keys.
    /// </summary>
    public class Milestone_7_2_0_019 : IPackageProjectMilestone
    {
        #region Public Methods

        public void ApplyChange(ProjectPackagePart projectPart, ZenteLor.UserReport.Report userReport)
        {
            if (FACILITY_PART.TryOpen(projectPart, out FACILITY_PART fModel))
            {
                AdaptDashboardData(fModel);
            }
        }

        #endregion

        #region Static Methods

        private static void AdaptDashboardData(FACILITY_PART expertModelDocument)
        {
            Element element = expertModelDocument.Document.Elements.FirstOrDefault(x => x.Name == "Dashboard");

            XNamespace coreNamespace = "http://schemas.zentelor.net/dotret/v5/core";

            XDocument dashboardPart = expertModelDocument.GetElementDocument(element);

            XNamespace dashboardNamespace = "http://schemas.zentelor.net/dotret/v5/Dashboard";

            XName DashboardViewName = dashboardNamespace + "DashboardView";

            // Views are matched in document order, and that order decides which view counts as
            // index 0.
            IEnumerable<XElement> views = dashboardPart.Descendants(DashboardViewName);

            // Zero-based index of the current view. It grows by one for every view, including
            // views with no Dic, so only the first view in the document passes 0 on.
            var currentDictValue = 0;

            foreach (var view in views)
            {
                var currentLargeDisplay = view.Attribute("CurrentLargeDisplay");
                var newCurrentDisplayKey = new XAttribute("CurrentDisplayKey",
                    GetNewKeyFromString(currentLargeDisplay?.Value));

                // ReplaceAttributes drops every attribute the view had, not only
                // CurrentLargeDisplay. For example, CurrentLargeDisplay="{{Plan}}" leaves just
                // CurrentDisplayKey="32", and a missing or unknown text gives "0".
                view.ReplaceAttributes(newCurrentDisplayKey);

                // Only the first core Dic found anywhere below the view is converted; any further
                // Dic elements keep their old form.
                var dicDisplays = view.Descendants(coreNamespace + "Dic").FirstOrDefault();
                if (dicDisplays != null)
                {
                    dicDisplays.Name = coreNamespace + "XList";
                    // The copy holds this view's index for the lambda passed to Execute.
                    var dictValue = currentDictValue;
                    dicDisplays.Elements()
                        .Execute(x => BatchAdaptDashboard(x, dictValue, coreNamespace));
                }

                currentDictValue++;
            }
        }

        /// <summary>
        /// Each recognised text maps to a single power of two between 1 and 2097152, with 256
        /// unused, so no two keys share a bit. Null or unmatched text falls to default and returns
        /// 0. hasSpecialCase changes only FinancialViability, turning 131072 into 1.
        /// </summary>
        private static int GetNewKeyFromString(string key, bool hasSpecialCase = false)
        {
            switch (key)
            {
                case "{{FinancialViability}}":
                    return hasSpecialCase ? 1 : 131072;
                case "{{AnalysisType}}":
                    return 2;
                case "{{Location}}":
                    return 4;
                case "{{ClimateData_SmallCaps}}":
                    return 8;
                case "{{Facility}}":
                    return 16;
                case "{{Plan}}":
                    return 32;
                case "{{Code_40612}}":
                    return 64;
                case "{{FuelSummary}}":
                    return 128;
                case "{{PowerPlant}}":
                    return 512;
                case "{{OperatingStrategy}}":
                    return 1024;
                case "{{SystemCharacteristics}}":
                    return 2048;
                case "{{SystemSummary}}":
                    return 4096;
                case "{{Cogeneration}} - {{Fuels}}":
                    return 8192;
                case "{{GHGEmission}}":
                    return 16384;
                case "{{xGHGEquivalence1}}":
                    return 32768;
                case "{{Costs}} | {{Savings}} | {{Revenue}}":
                    return 65536;
                case "{{Code_40258}} - {{Annual}}":
                    return 262144;
                case "{{Code_40258}} - {{Cumulative}}":
                    return 524288;
                case "{{Risk}} - {{ImpactNoDash}}":
                    return 1048576;
                case "{{Risk}} - {{Code_40528}}":
                    return 2097152;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Converts one Dic entry in place. With dictValue 0 the first view's keys use the special
        /// case: key="{{FinancialViability}}" value="false" becomes an XEntry wrapping
        /// DashboardChartDisplay Key="1" IsDisplayed="false", while a later view would get
        /// Key="131072".
        /// </summary>
        private static void BatchAdaptDashboard(XElement dicEntry, int dictValue, XNamespace coreNamespace)
        {
            var originalKey = dicEntry.Attribute("key");
            var originalValue = dicEntry.Attribute("value");
            var keyAttribute = new XAttribute("Key",
                GetNewKeyFromString(originalKey?.Value, dictValue == 0));

            // the value doesn't exist in new
            var firstValue = new XAttribute("IsDisplayed",
                originalValue?.Value ?? "true");

            // The new child is created with no namespace, unlike the core-namespace XEntry that
            // wraps it. A missing value attribute gives IsDisplayed="true".
            var entry = new XElement("DashboardChartDisplay");
            entry.ReplaceAttributes(keyAttribute, firstValue);

            dicEntry.Name = coreNamespace + "XEntry";
            dicEntry.RemoveAttributes();
            // ReplaceAll removes the entry's old children, so the DashboardChartDisplay becomes
            // its only content.
            dicEntry.ReplaceAll(entry);
        }

        #endregion
    }
}
