using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Xml.Linq;
using ZenteLor.Packaging.V8;
using ZenteLor.UserReport;

namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "8.0.0.81")]
    public class Milestone_8_0_0_081 : IPackageProjectMilestone
    {
        /// <summary>
        /// Edits the opened parts' documents in place and returns nothing, so all effects are these
        /// mutations.
        /// </summary>
        public void ApplyChange(ProjectPackagePart projectPart, Report userReport)
        {
            ContentTableIndexPackagePart contentTableIndexPackagePart;
            // If the index part cannot be opened, only this step is skipped and the facility model
            // is still processed.
            if (ContentTableIndexPackagePart.TryOpen(projectPart, out contentTableIndexPackagePart))
            {
                // Remove the temporary data packages
                contentTableIndexPackagePart.Document.DataPackages = contentTableIndexPackagePart.Document.DataPackages.Where(p => !p.IsTemporary).ToList();
            }

            // Unique names to fix seach
            FacilityModelPackagePart facilityModelPackagePart;
            // The renaming below runs only when the facility model part opens.
            if (FacilityModelPackagePart.TryOpen(projectPart, out facilityModelPackagePart))
            {
                // Only the first element named PerformanceHub is processed; any later ones are
                // left unchanged.
                var perfHubElement = facilityModelPackagePart.Document.Elements.FirstOrDefault(x => x.Name == "PerformanceHub");

                if (perfHubElement == null)
                {
                    // Returning here ends the whole method, which is harmless because the index
                    // cleanup has already run.
                    return;
                }
                
                // Every descendant lookup below is qualified with this namespace, so elements in
                // any other namespace are never matched or renamed.
                XNamespace ns = "http://schemas.zentelor.net/dotret/v5/performance";
                // A null result makes every null-conditional call below a no-op, so nothing is
                // renamed.
                var perfHubElementDoc = facilityModelPackagePart.GetElementDocument(perfHubElement);

                var regressionRootEles = new List<XElement>();
                perfHubElementDoc?.Descendants(ns + "RegressionRoot").Execute(regressionRootEle =>
                {
                    regressionRootEles.Add(regressionRootEle);
                    // A missing cuid yields null, and string concatenation treats it as empty, so
                    // names become e.g. "regression_full"; with cuid "7" this line gives
                    // "regression7_full".
                    var cuid = regressionRootEle?.Attribute("cuid")?.Value;
                    // Only the direct BehavioralTable child of each result-table element is
                    // renamed, and SetAttributeValue adds TableName if it is absent or replaces it
                    // if present.
                    regressionRootEle.Descendants(ns + "RegressionDailyBaseline.FullBaselineResultTable").Execute(x => x.Element(ns + "BehavioralTable")?.SetAttributeValue("TableName", "regression" + cuid + "_full"));
                    // The plain daily-baseline result table is the only regression kind without a
                    // suffix.
                    regressionRootEle.Descendants(ns + "RegressionDailyBaseline.ResultTable").Execute(x => x.Element(ns + "BehavioralTable")?.SetAttributeValue("TableName", "regression" + cuid));
                    regressionRootEle.Descendants(ns + "RegressionCusum.ResultTable").Execute(x => x.Element(ns + "BehavioralTable")?.SetAttributeValue("TableName", "regression" + cuid + "_cusum"));
                    regressionRootEle.Descendants(ns + "RegressionTarget.ResultTable").Execute(x => x.Element(ns + "BehavioralTable")?.SetAttributeValue("TableName", "regression" + cuid + "_target"));
                    regressionRootEle.Descendants(ns + "RegressionControlChart.ResultTable").Execute(x => x.Element(ns + "BehavioralTable")?.SetAttributeValue("TableName", "regression" + cuid + "_control_chart"));
                    regressionRootEle.Descendants(ns + "RegressionMeasurementAndVerification.ResultTable").Execute(x => x.Element(ns + "BehavioralTable")?.SetAttributeValue("TableName", "regression" + cuid + "_measurement_verification"));
                    regressionRootEle.Descendants(ns + "RegressionReferenceYear.ResultTable").Execute(x => x.Element(ns + "BehavioralTable")?.SetAttributeValue("TableName", "regression" + cuid + "_reference_year"));

                });

                // These analysis kinds share one naming rule, applied through the local function
                // below.
                perfHubElementDoc?.Descendants(ns + "ProductionSummaryPredictedActual.ResultTable").Execute(SetNamingForPerformanceAnalysisBehavioralTable);
                perfHubElementDoc?.Descendants(ns + "ProductionSummaryDifference.ResultTable").Execute(SetNamingForPerformanceAnalysisBehavioralTable);
                perfHubElementDoc?.Descendants(ns + "ProductionDifferenceComparison.ResultTable").Execute(SetNamingForPerformanceAnalysisBehavioralTable);
                perfHubElementDoc?.Descendants(ns + "ActualPredictedSummary.ResultTable").Execute(SetNamingForPerformanceAnalysisBehavioralTable);
                perfHubElementDoc?.Descendants(ns + "SummarySavingsComparison.ResultTable").Execute(SetNamingForPerformanceAnalysisBehavioralTable);
                perfHubElementDoc?.Descendants(ns + "SummarySavings.ResultTable").Execute(SetNamingForPerformanceAnalysisBehavioralTable);
                perfHubElementDoc?.Descendants(ns + "SummaryPredictedActual.ResultTable").Execute(SetNamingForPerformanceAnalysisBehavioralTable);
                perfHubElementDoc?.Descendants(ns + "AnnualBarGraph.ResultTable").Execute(SetNamingForPerformanceAnalysisBehavioralTable);
                perfHubElementDoc?.Descendants(ns + "MonthlyBarGraph.ResultTable").Execute(SetNamingForPerformanceAnalysisBehavioralTable);
                perfHubElementDoc?.Descendants(ns + "QuarterlyBarGraph.ResultTable").Execute(SetNamingForPerformanceAnalysisBehavioralTable);
                perfHubElementDoc?.Descendants(ns + "ClimateDataGraph.ResultTable").Execute(SetNamingForPerformanceAnalysisBehavioralTable);
                perfHubElementDoc?.Descendants(ns + "MovingLineGraph.ResultTable").Execute(SetNamingForPerformanceAnalysisBehavioralTable);
                perfHubElementDoc?.Descendants(ns + "MovingStackedAreaGraph.ResultTable").Execute(SetNamingForPerformanceAnalysisBehavioralTable);
                perfHubElementDoc?.Descendants(ns + "Forecast.ResultTable").Execute(SetNamingForPerformanceAnalysisBehavioralTable);
                perfHubElementDoc?.Descendants(ns + "StackedCusum.ResultTable").Execute(SetNamingForPerformanceAnalysisBehavioralTable);
                perfHubElementDoc?.Descendants(ns + "BarAndPieGraph.ResultTable").Execute(SetNamingForPerformanceAnalysisBehavioralTable);
                // Time-series analysis holds its tables under a BehavioralTables container rather
                // than a ResultTable.
                perfHubElementDoc?.Descendants(ns + "TimeSeriesAnalysis.BehavioralTables").Execute(SetNamingForPerformanceAnalysisBehavioralTable);

                // C# allows a local function to be called before its declaration. This one
                // captures ns from the enclosing scope.
                void SetNamingForPerformanceAnalysisBehavioralTable(XElement analysis)
                {
                    // Unlike the regression branch, this searches at any depth, so nested tables
                    // are renamed as well.
                    foreach (var behaviouralTable in analysis.Descendants(ns + "BehavioralTable"))
                    {
                        // The table's own cuid is used, not an ancestor's. Without one, the name
                        // is just "analysis", and two such tables would share it.
                        var analysisRoot = behaviouralTable.Attribute("cuid")?.Value;
                        behaviouralTable.SetAttributeValue("TableName", "analysis" + analysisRoot);
                    }
                }
            }
        }
    }
}
