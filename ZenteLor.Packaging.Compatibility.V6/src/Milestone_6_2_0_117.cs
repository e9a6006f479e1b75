/*
 * Gives every level-1 cost, emissions and energy benchmark target in the facility model's
 * BenchmarkHub document a new random UID attribute. ApplyChange opens the facility part and hands
 * it to AddTargetUIDs, which walks the three target element kinds in turn. Any existing UID is
 * overwritten, and a document without a root is left unchanged.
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
    [ExportMetadata("Version", "6.2.0.117")]
    public class Milestone_6_2_0_117 : IPackageProjectMilestone
    {
        public void ApplyChange(ProjectPackagePart projectPart, UserReport.Report userReport)
        {
            if (FacilityModelPackagePart.TryOpen(projectPart, out var model))
            {
                AddTargetUIDs(model);
            }
        }

        private static void AddTargetUIDs(FacilityModelPackagePart model)
        {
            var benchmarkElement = model.Document.Elements.FirstOrDefault(e => e.Name == "BenchmarkHub");
            void ApplyID(XElement element)
            {
                // Guid.ToString() with no format argument yields the hyphenated form without
                // braces.
                element.SetAttributeValue("UID", Guid.NewGuid().ToString());
            }

            var benchmarkDocument = model.GetElementDocument(benchmarkElement);
            var targetNs = (XNamespace)"http://schemas.zentelor.net/dotret/v5/facility";
            benchmarkDocument.Root?.Descendants(targetNs + "BenchmarkLevel1CostTarget").Execute(ApplyID);
            benchmarkDocument.Root?.Descendants(targetNs + "BenchmarkLevel1EmissionsTarget").Execute(ApplyID);
            benchmarkDocument.Root?.Descendants(targetNs + "BenchmarkLevel1EnergyTarget").Execute(ApplyID);
        }
    }
}
