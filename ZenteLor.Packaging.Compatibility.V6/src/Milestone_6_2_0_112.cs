/*
 * Replaces two boolean date flags on every PerformanceAnalysis in the portfolio Analytics document
 * with numeric date-type attributes. HasEndDate becomes EndDateType, with true giving 2 and false
 * giving 0. UsesLastYears becomes BeginDateType, with true giving 1 and false giving 2. Each old
 * attribute is removed only after its replacement is written, and an absent flag leaves that pair
 * untouched.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.ComponentModel.Composition;
using ZenteLor.Packaging;
namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "6.2.0.112")]
    sealed class Milestone_6_2_0_112 : IPackageProjectMilestone
    {
        private static readonly XNamespace PNs = "http://schemas.zentelor.net/dotret/v5/portfolio";
        private static readonly XName PerformanceAnalysisName = PNs + "PerformanceAnalysis";
        public void ApplyChange(ProjectPackagePart projectPart, UserReport.Report userReport)
        {
            if(PortfolioModelPackagePart.TryOpen(projectPart, out var model))
            {
                var analyticsElement = model.Document.Elements.First(e => e.Name == "Analytics");
                var analyticsDoc = model.GetElementDocument(analyticsElement);

                if (analyticsDoc?.Root != null)
                {
                    foreach(var analysis in analyticsDoc.Root.Descendants(PerformanceAnalysisName))
                    {
                        var hasEndData = analysis.Attribute("HasEndDate");

                        if (hasEndData != null)
                        {
                            // bool.Parse accepts "true" or "false" in any case with surrounding
                            // whitespace, and throws on other text such as "1".
                            analysis.SetAttributeValue("EndDateType", bool.Parse(hasEndData.Value)? 2: 0);

                            //Remove existing attribute
                            hasEndData.Remove();
                        }

                        // Handled independently of HasEndDate, so an element can end up with
                        // either, both or neither of the new attributes.
                        var usesLastYears = analysis.Attribute("UsesLastYears");

                        if (usesLastYears != null)
                        {
                            analysis.SetAttributeValue("BeginDateType", bool.Parse(usesLastYears.Value) ? 1 : 2);

                            //Remove existing attribute
                            usesLastYears.Remove();
                        }
                    }
                }
            }
        }
    }
}
