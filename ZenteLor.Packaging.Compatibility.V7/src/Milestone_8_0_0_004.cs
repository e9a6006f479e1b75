/*
 * Upgrades a facility model in two steps. First it replaces whatever relations led into
 * PerformanceHub with one from Info carrying the PISummary binding; the removal comes first
 * because, if run afterwards, it would also delete the new relation. Then the local
 * FixPerformanceTrackerReport moves chart references in the Reports document that are not in GUID
 * form into new string attributes. A project that does not open as a facility model is left
 * untouched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Xml.Linq;
using ZenteLor.Packaging;
using static ZenteLor.Packaging.ProjectModelPackagePart;
using ZenteLor.UserReport;

namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "8.0.0.4")]
    public class Milestone_8_0_0_004 : IPackageProjectMilestone
    {
        #region Public Methods

        public void ApplyChange(ProjectPackagePart projectPart, ZenteLor.UserReport.Report userReport)
        {
            if (!FacilityModelPackagePart.TryOpen(projectPart, out FacilityModelPackagePart model))
            {
                return;
            }

            // Prep SM for rename relation
            model.Document.Relations.RemoveAll(r => r.Destination == "PerformanceHub");

            // Add relation and source
            model.AddRelation("Info", "PerformanceHub").Bindings.Add(new Binding()
            {
                SourcePath = "Info.PISummary",
                DestinationPath = "PerformanceHub.PISummary"
            });

            // A local function may be called before its declaration. It runs after the relation
            // change and works on the same captured model.
            FixPerformanceTrackerReport();


            void FixPerformanceTrackerReport()
            {
                // Rename Reports.Template nodes attributes
                XName templateName = (XNamespace)"http://schemas.zentelor.net/dotret/v5/reports" + "Template";
                XName oldTopGuidName = "SMChart";
                XName oldBottomGuidName = "SMBottomChart";
                XName newTopStringName = "SMChartString";
                XName newBottomStringName = "SMBottomChartString";

                var reportPart = model.Document.Elements.FirstOrDefault(x => x.Name == "Reports");
                var hubDocument = model.GetElementDocument(reportPart);
                var templateNodes = hubDocument.Descendants(templateName);
                if (templateNodes == null)
                {
                    return;
                }

                templateNodes.Execute(template =>
                {
                    // A non-blank value that Guid.TryParse rejects is moved. For example,
                    // SMChart="Overview" sets SMChartString="Overview" and removes SMChart. A
                    // value in GUID form, or a blank one, stays in SMChart.
                    var topChart = template.Attribute(oldTopGuidName)?.Value;
                    if (!string.IsNullOrWhiteSpace(topChart)
                        && !Guid.TryParse(topChart, out var _))
                    {
                        template.SetAttributeValue(newTopStringName, topChart);
                        template.Attribute(oldTopGuidName)?.Remove();
                    }

                    // The bottom chart follows the same rule: SMBottomChart moves to
                    // SMBottomChartString only when its value is non-blank and not a GUID.
                    var bottomChart = template.Attribute(oldBottomGuidName)?.Value;
                    if (!string.IsNullOrWhiteSpace(bottomChart)
                        && !Guid.TryParse(bottomChart, out var _))
                    {
                        template.SetAttributeValue(newBottomStringName, bottomChart);
                        template.Attribute(oldBottomGuidName)?.Remove();
                    }
                });
            }
        }

        #endregion
    }
}
