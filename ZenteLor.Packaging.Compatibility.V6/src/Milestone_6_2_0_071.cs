/*
 * Applies two independent edits to a project package. In the facility part, it redirects some
 * bindings from Info.CostSummary to Info.PISummary and replaces three bindings of the
 * Info-to-Energy relation with one Info.PISummary to Energy.PISummary binding. In the portfolio
 * part, it resets the ID attribute of benchmark parameter and result description elements in the
 * Analytics document to 0. Each part is edited only if TryOpen finds it, and a missing facility
 * part does not stop the portfolio edit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Xml.Linq;

using ZenteLor.UserReport;

namespace ZenteLor.Packaging.Compatibility
{
    ///<summary>
    /// ZenteLor change on model serialization used to change the project input cost summary into PI summary.
    ///</summary>
    [Export(typeof(IPackageProjectMilestone)), ExportMetadata("Version", "6.2.0.71")]
    sealed class Milestone_6_2_0_071 : IPackageProjectMilestone
    {
        #region member functions
        public void ApplyChange(ProjectPackagePart projectPart, Report userReport)
        {
            FacilityModelPackagePart
                facilityModelPart; //open facility input section model. There is no CostSummary in other input model. The CostSummary is only used to caculate the PI.
            if (FacilityModelPackagePart.TryOpen(projectPart, out facilityModelPart))
            {
                // A binding is redirected only when its relation's source is Info, its source path
                // is Info.CostSummary and its destination path contains .ProjectAdjustment; other
                // CostSummary bindings keep their source.
                foreach (ProjectModelPackagePart.Relation relation in
                    facilityModelPart.Document.Relations.Where(r => r.Source == "Info")
                    ) //change binding from Cost_Summary to PI_Summary
                {
                    foreach (ProjectModelPackagePart.Binding binding in
                        relation.Bindings.Where(b => (b.SourcePath == "Info.CostSummary") && (b.DestinationPath.Contains(".ProjectAdjustment"))))
                    {
                    binding.SourcePath = "Info.PISummary";
                }
                }

                // First throws when no relation runs from Info to Energy, which ends the milestone
                // before the portfolio part is touched.
                ProjectModelPackagePart.Relation energyRelation = facilityModelPart.Document.Relations.First(r => (r.Source == "Info") && (r.Destination == "Energy"));
                ProjectModelPackagePart.Binding fuelTypeBinding = energyRelation.Bindings.FirstOrDefault(b => ((b.SourcePath == "Info.FType") && (b.DestinationPath == "Energy.FType")));      //unused bindings delete
                ProjectModelPackagePart.Binding typeBinding = energyRelation.Bindings.FirstOrDefault(b => ((b.SourcePath == "Info.Type") && (b.DestinationPath == "Energy.Type")));      //unused bindings delete
                ProjectModelPackagePart.Binding descBinding = energyRelation.Bindings.FirstOrDefault(b => ((b.SourcePath == "Info.Desc") && (b.DestinationPath == "Energy.PDescription")));      //unused bindings delete
                // Each of the three bindings is removed only if it was found, so a relation that
                // already lacks them is accepted as is.
                if (fuelTypeBinding != null)
                {
                    energyRelation.Bindings.Remove(fuelTypeBinding);
                }
                if (typeBinding != null)
                {
                    energyRelation.Bindings.Remove(typeBinding);

                }

                if (descBinding != null)
                {
                    energyRelation.Bindings.Remove(descBinding);

                }

                // This binding is added whenever the Energy relation exists, whether or not any of
                // the three removals happened.
                energyRelation.Bindings.Add(new ProjectModelPackagePart.Binding { SourcePath = "Info.PISummary", DestinationPath = "Energy.PISummary" }); //new binding
            }
            
                PortfolioModelPackagePart portfolioModelPart;
                if (PortfolioModelPackagePart.TryOpen(projectPart, out portfolioModelPart))
                {
                    UpdateParametersID(portfolioModelPart);
                }
        }

        private static void UpdateParametersID(PortfolioModelPackagePart pModel)
        {
            var portfolioNamespace = (XNamespace)@"http://schemas.zentelor.net/dotret/v5/portfolio";

            var performanceAnalysis = pModel.Document.Elements.First(e => e.Name == "Analytics");
            var performanceAnalysisDocument = pModel.GetElementDocument(performanceAnalysis);

            var performanceAnalysisSimulationParametersName = portfolioNamespace + "PerformanceAnalysisBenchmarkParameter";
            var performanceAnalysisGraphicsSettingsName = portfolioNamespace + "BenchmarkResultDescription";
            var performanceAnalysisIdName = (XName)"ID";

            foreach (var item in performanceAnalysisDocument.Descendants())
            {
                if (item.Name == performanceAnalysisSimulationParametersName || item.Name == performanceAnalysisGraphicsSettingsName)
                {
                    // SetAttributeValue writes the integer as the text "0".
                    item.SetAttributeValue(performanceAnalysisIdName, 0);
                }            
            }
        }
        #endregion        
    }
}
