/*
 * Repoints the Info-to-HydroFormulaCostingAggregator binding from an address source to the
 * facility country, only in facility models that contain that aggregator element.
 */
using ZenteLor.UserReport;
using ZenteLor.Packaging;
using System;
using System.ComponentModel.Composition;
using System.Linq;

namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "6.0.7.43")]
    internal sealed class Milestone_6_0_7_043 : IPackageProjectMilestone
    {
        public void ApplyChange(ProjectPackagePart projectPart, Report userReport)
        {
            FacilityModelPackagePart model;
            if (FacilityModelPackagePart.TryOpen(projectPart, out model))
            {
                if (model.Document.Elements.FirstOrDefault(e => (e.Name == "HydroFormulaCostingAggregator")) != null)
                {
                    // Update the binding where Info.Address or Info.ProjectAddress is the Source.
                    var infoRelation = (model.Document.Relations.FirstOrDefault(r => (r.Source == "Info") && (r.Destination == "HydroFormulaCostingAggregator")))?.Bindings?.FirstOrDefault(b => ((b.SourcePath == "Info.Address" || b.SourcePath == "Info.ProjectAddress") && (b.DestinationPath == "HydroFormulaCostingAggregator.Location")));

                    // The null-conditional chain yields null when the relation or a matching
                    // binding is missing, leaving the model unchanged; only the first binding from
                    // Info.Address or Info.ProjectAddress to the aggregator's Location is
                    // rewritten.
                    if (infoRelation != null)
                    {
                        // Point the existing binding to the renamed facility variable.
                        infoRelation.SourcePath = "Info.Country";
                        // Both paths are edited on the existing binding object, so it keeps its
                        // place in the relation's list.
                        infoRelation.DestinationPath = "HydroFormulaCostingAggregator.FacilityCountry";
                    }
                }
            }
        }
    }
}
