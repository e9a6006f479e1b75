/*
 * Replaces three separate Sources-to-Analytics bindings in a portfolio model with one
 * FileAndGroupSummary binding. The new binding is appended whether or not any old binding was
 * present, and without checking for an existing copy.
 */
using ZenteLor.UserReport;
using ZenteLor.Packaging;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Xml.Linq;

namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "6.0.9.2")]
    internal sealed class Milestone_6_0_9_002 : IPackageProjectMilestone
    {
        public void ApplyChange(ProjectPackagePart projectPart, Report userReport)
        {
            PortfolioModelPackagePart model;
            if (PortfolioModelPackagePart.TryOpen(projectPart, out model))
            {
                // First throws if the model has no relation from Sources to Analytics.
                var sourcesToAnalyticsRelation = model.Document.Relations.First(r => (r.Source == "Sources") && (r.Destination == "Analytics"));

                // Each old binding is matched on both source and destination path, and only the
                // first match of each is removed.
                var oldSourcesBindng = sourcesToAnalyticsRelation.Bindings.FirstOrDefault(b => ((b.SourcePath == "Sources.Sources") && (b.DestinationPath == "Analytics.Sources")));
                var oldFileGroupBindng = sourcesToAnalyticsRelation.Bindings.FirstOrDefault(b => ((b.SourcePath == "Sources.FileGroup") && (b.DestinationPath == "Analytics.FileGroup")));
                // The destination here is spelled fileSourcesLastRefresh and must match exactly,
                // as the string comparison is case-sensitive.
                var oldLastRefreshBindng = sourcesToAnalyticsRelation.Bindings.FirstOrDefault(b => ((b.SourcePath == "Sources.LastRefresh") && (b.DestinationPath == "Analytics.fileSourcesLastRefresh")));

                // Remove olds
                if (oldSourcesBindng != null)
                {
                    sourcesToAnalyticsRelation.Bindings.Remove(oldSourcesBindng);
                }
                if (oldFileGroupBindng != null)
                {
                    sourcesToAnalyticsRelation.Bindings.Remove(oldFileGroupBindng);
                }
                if (oldLastRefreshBindng != null)
                {
                    sourcesToAnalyticsRelation.Bindings.Remove(oldLastRefreshBindng);
                }
                // Add new
                sourcesToAnalyticsRelation.Bindings.Add(new Packaging.ProjectModelPackagePart.Binding { SourcePath = "Sources.FileAndGroupSummary", DestinationPath = "Analytics.FileAndGroupSummary" });
            }
        }
    }
}
