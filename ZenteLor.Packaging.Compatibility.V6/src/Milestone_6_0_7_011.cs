using ZenteLor.UserReport;
using ZenteLor.Packaging;
using System;
using System.ComponentModel.Composition;
using System.Linq;

namespace ZenteLor.Packaging.Compatibility
{
    /// <summary>
    /// Adds the group-refresh binding between Sources and Analytics in portfolio projects only.
    /// </summary>
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "6.0.7.11")]
    internal sealed class Milestone_6_0_7_011 : IPackageProjectMilestone
    {
        public void ApplyChange(ProjectPackagePart projectPart, Report userReport)
        {
            PortfolioModelPackagePart model;

            if (PortfolioModelPackagePart.TryOpen(projectPart, out model))
            {
                // Check that the source to destination relation includes the binding we want to add.
                var analyticsRelation = model.Document.Relations.First(r => (r.Source == "Sources") && (r.Destination == "Analytics"));
                // The check keeps the step idempotent, so running it twice does not add a
                // duplicate binding.
                if (analyticsRelation.Bindings.Any(b => (b.SourcePath == "Sources.LastGroupRefresh") && (b.DestinationPath == "Analytics.GroupLastRefresh")))
                {
                    // Already containing the correct bindings, return as to not cause duplicates.
                    return;
                }

                // First above throws if the Sources-to-Analytics relation is absent.
                analyticsRelation.Bindings.Add(new ProjectModelPackagePart.Binding { SourcePath = "Sources.LastGroupRefresh", DestinationPath = "Analytics.GroupLastRefresh" });
            }
        }
    }
}
