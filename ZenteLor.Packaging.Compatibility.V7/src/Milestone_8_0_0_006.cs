/*
 * Rewires a facility project so the performance hub gets project, benchmark and site data through
 * bindings. Any existing Info-to-BenchmarkHub relations are removed, then the relation is added
 * again with one binding to BenchmarkHub.ProjectInfo. The existing Info-to-PerformanceHub binding
 * is then pointed at PerformanceHub.ProjectInfo. Last, two new relations from BenchmarkHub and
 * Site feed PerformanceHub.
 */
using System.ComponentModel.Composition;
using System.Linq;
using ZenteLor.Packaging;
using ZenteLor.UserReport;

namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "8.0.0.6")]
    public class Milestone_8_0_0_006 : IPackageProjectMilestone
    {
        #region Public Methods

        /// <summary>
        /// Requires an Info-to-PerformanceHub relation with at least one binding, because First
        /// throws when none exists. Only that relation's first binding is retargeted.
        /// </summary>
        public void ApplyChange(ProjectPackagePart projectPart, ZenteLor.UserReport.Report userReport)
        {
            if (!FacilityModelPackagePart.TryOpen(projectPart, out FacilityModelPackagePart model))
            {
                // Projects that are not facility models are left unchanged.
                return;
            }

            // First create new relation and binding
            // Remove original hub relation
            model.Document.Relations.RemoveAll(r => r.Source == "Info" && r.Destination == "BenchmarkHub");

            // Add relation and source
            model.AddRelation("Info", "BenchmarkHub").Bindings.Add(new ProjectModelPackagePart.Binding()
            {
                SourcePath = "Info.PISummary",
                DestinationPath = "BenchmarkHub.ProjectInfo"
            });

            // Retarget existing binding
            model.Document.Relations.First(r => r.Source == "Info" && r.Destination == "PerformanceHub").Bindings[0].DestinationPath = "PerformanceHub.ProjectInfo";


            // Add reference on bench and climate
            model.AddRelation("BenchmarkHub", "PerformanceHub").Bindings.Add(new ProjectModelPackagePart.Binding()
            {
                SourcePath = "BenchmarkHub.Summary",
                DestinationPath = "PerformanceHub.BenchmarkInfo"
            });

            model.AddRelation("Site", "PerformanceHub").Bindings.Add(new ProjectModelPackagePart.Binding()
            {
                SourcePath = "Site.Summary",
                DestinationPath = "PerformanceHub.ClimateInfo"
            });

        }

        #endregion

    }

}
