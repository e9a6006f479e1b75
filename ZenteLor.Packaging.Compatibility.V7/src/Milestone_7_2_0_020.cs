/*
 * Adds three bindings to a portfolio model's relations. The Dashboard receives FileAndGroupSummary
 * from Sources, and DashboardSummary and OutlinesSummary from Analytics. Nothing changes when the
 * project does not open as a portfolio model.
 */
using System.ComponentModel.Composition;
using System.Linq;
using ZenteLor.Packaging;
using ZenteLor.UserReport;

namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "7.2.0.20")]
    /// <summary>
    /// Adds bindings from Sources and Analytics to the Dashboard summaries.
    /// </summary>
    public class Milestone_7_2_0_020 : IPackageProjectMilestone
    {
        #region Public Methods

        public void ApplyChange(ProjectPackagePart projectPart, ZenteLor.UserReport.Report userReport)
        {
            if (PortfolioModelPackagePart.TryOpen(projectPart, out PortfolioModelPackagePart pModel))
            {
                // Each binding maps a source path to the Dashboard path with the same summary
                // name. The Analytics-to-Dashboard relation is requested twice below, once for
                // each of its bindings.
                pModel.AddRelation("Sources", "Dashboard").Bindings.Add(new ProjectModelPackagePart.Binding
                {
                    SourcePath = "Sources.FileAndGroupSummary",
                    DestinationPath = "Dashboard.FileAndGroupSummary"
                });

                pModel.AddRelation("Analytics", "Dashboard").Bindings.Add(new ProjectModelPackagePart.Binding
                {
                    SourcePath = "Analytics.DashboardSummary",
                    DestinationPath = "Dashboard.DashboardSummary"
                });

                pModel.AddRelation("Analytics", "Dashboard").Bindings.Add(new ProjectModelPackagePart.Binding
                {
                    SourcePath = "Analytics.OutlinesSummary",
                    DestinationPath = "Dashboard.OutlinesSummary"
                });
            }
        }

        #endregion

    }
}
