/*
 * Applies two independent upgrades to a project package. On a portfolio model it turns the boolean
 * IsSingleFuel on each PerformanceAnalysis element of the Analytics document into a numeric
 * FuelFiltering value. On a facility model it moves each DashboardHub of the PerformanceHub
 * document from the performance namespace to the common namespace and renames three dashboard
 * element types beneath it. The two TryOpen checks are separate, so each step runs only when its
 * own model type opens. The static namespace fields and the rename table serve the facility step.
 */
using System;
using System.ComponentModel.Composition;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using ZenteLor.Packaging;
using static ZenteLor.Packaging.ProjectModelPackagePart;
using ZenteLor.UserReport;
using SmartAssembly.Attributes;
using FACILITY_PART = ZenteLor.Packaging.FacilityModelPackagePart;
using PORTFOLIO_PART = ZenteLor.Packaging.PortfolioModelPackagePart;

namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "7.2.0.1")]
    [DoNotPrune]
    /// <summary>
    /// Converts the single fuel flag to fuel filtering and moves the performance dashboard to the common namespace.
    /// </summary>
    public class Milestone_7_2_0_001 : IPackageProjectMilestone
    {
        #region Constants and Fields

        private static readonly XNamespace PerformanceNamespace = "http://schemas.zentelor.net/dotret/v5/performance";
        private static readonly XNamespace CommonNamespace = "http://schemas.zentelor.net/dotret/v5/common";
        /// <summary>
        /// Old and new element names for the dashboard parts. Both names of every pair stay in the
        /// performance namespace; only the local name changes.
        /// </summary>
        private static readonly (XName oldName, XName newName)[] DashboardElementsToRename = new (XName oldName, XName newName)[]
        {
            ( PerformanceNamespace + "DashboardModel", PerformanceNamespace + "PerformanceDashboardModel" ),
            ( PerformanceNamespace + "DashboardCustomImagePart", PerformanceNamespace + "PerformanceDashboardImagePart" ),
            ( PerformanceNamespace + "DashboardCustomTextPart", PerformanceNamespace + "PerformanceDashboardTextPart" ),
        };

        #endregion


        #region Private Methods

        public void ApplyChange(ProjectPackagePart projectPart, ZenteLor.UserReport.Report userReport)
        {
            if (PORTFOLIO_PART.TryOpen(projectPart, out PORTFOLIO_PART pModel))
            {
                UpdateReferenceDataType(pModel);
            }

            // This runs whether or not the portfolio step above ran, since the two checks do not
            // depend on each other.
            if (FACILITY_PART.TryOpen(projectPart, out FACILITY_PART fModel))
            {
                AdaptPerformanceNamespaces(fModel);
            }
        }

        private static void UpdateReferenceDataType(PORTFOLIO_PART pModel)
        {
            XName performanceNamespace = (XNamespace)"http://schemas.zentelor.net/dotret/v5/portfolio" + "PerformanceAnalysis";
            XName sourceScale = "IsSingleFuel", targetScale = "FuelFiltering";

            // Get document from XML
            Element ele = pModel.Document.Elements.First(e => e.Name == "Analytics");
            // First, on the line above, throws when Analytics is absent. A null document ends this
            // step without changes.
            var doc = pModel.GetElementDocument(ele);
            if (doc == null)
            {
                return;
            }

            // Convert fuel attributes
            doc.Descendants(performanceNamespace).Execute(source =>
            {
                // Check for bool value old name
                var originalAttribute = source.Attribute(sourceScale);
                // 0 is the starting value for every matched element, so FuelFiltering is added
                // even where IsSingleFuel is absent.
                int enumValue = 0;
                // bool.TryParse ignores case, so "True" or "true" gives 1. "false", a missing or
                // blank attribute, or text such as "yes" gives 0. IsSingleFuel itself is kept, and
                // FuelFiltering is written as the text of the int, for example "1".
                if (!string.IsNullOrWhiteSpace(originalAttribute?.Value)
                    && bool.TryParse(originalAttribute.Value, out bool singleFuel)
                    && singleFuel)
                {
                    enumValue = 1; // Fuel Specific
                }

                // Set up new enum value
                source.SetAttributeValue(targetScale, enumValue);
            });
        }

        private static void AdaptPerformanceNamespaces(FACILITY_PART pModel)
        {
            // Get document from XML
            Element hubElement = pModel.Document.Elements.FirstOrDefault(e => e.Name == "PerformanceHub");
            // Unlike the Analytics lookup, FirstOrDefault lets a facility model with no
            // PerformanceHub element pass through unchanged.
            if (hubElement == null)
            {
                return;
            }

            var doc = pModel.GetElementDocument(hubElement);
            if (doc == null)
            {
                return;
            }


            // Rename dashboard Elements

            // Dashboard hub element
            XName dashboardHubName = PerformanceNamespace + "DashboardHub";
            XName newDashboardHubName = CommonNamespace + "DashboardHub";

            // Only DashboardHub elements in the performance namespace move to the common
            // namespace. The three dashboard parts are renamed only when they lie below such a
            // hub; elsewhere they keep their old names.
            doc.Descendants(dashboardHubName).Execute(dashboardHub =>
            {
                // Model itself
                dashboardHub.Name = newDashboardHubName;

                // Search and replace elements
                DashboardElementsToRename.Execute(t =>
                {
                    RecursiveRenameDescendants(t.oldName, t.newName);
                });

                // Descendants covers every depth below the hub, so nested parts are renamed too.
                // Changing a name leaves the tree's shape as it was.
                void RecursiveRenameDescendants(XName oldName, XName newName)
                {
                    var descendants = dashboardHub.Descendants(oldName);
                    if (descendants == null)
                    {
                        return;
                    }

                    descendants.Execute(d => d.Name = newName);
                }
            });
        }

        #endregion
    }
}
