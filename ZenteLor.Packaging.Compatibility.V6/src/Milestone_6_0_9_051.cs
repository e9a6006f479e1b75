using System;
using System.ComponentModel.Composition;
using ZenteLor.Packaging;
using ZenteLor.UserReport;
using System.Linq;
using System.Xml.Linq;

namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "6.0.9.51")]
    internal sealed class Milestone_6_0_9_051 : IPackageProjectMilestone
    {
		public void ApplyChange(ProjectPackagePart projectPart, Report userReport)
		{
            // When the project has no portfolio model part, TryOpen returns false and the project
            // is left unchanged.
            if (PortfolioModelPackagePart.TryOpen(projectPart, out PortfolioModelPackagePart portfolioModelPart))
            {
                AddUDColumns(portfolioModelPart);
            }
        }

        private static void AddUDColumns(PortfolioModelPackagePart portfolioModelPart)
        {
            // First throws InvalidOperationException when the model has no element named Sources,
            // so a portfolio part without one fails here instead of being skipped.
            var sourcesElement = portfolioModelPart.Document.Elements.First(e => e.Name == "Sources");
            var sourceFilterDoc = portfolioModelPart.GetElementDocument(sourcesElement);
            // Elements are matched by namespace plus local name, so a SourceFilterCondition in any
            // other namespace is not touched.
            XName sourceFilterElement = (XNamespace)"http://schemas.zentelor.net/dotret/v5/portfolio" + "SourceFilterCondition";

            foreach(var element in sourceFilterDoc.Descendants(sourceFilterElement))
            {
                // A missing or non-integer FilterProperty fails TryParse and leaves the element as
                // it was; the FilterProperty attribute itself is kept in every case.
                if (int.TryParse((string)element.Attribute("FilterProperty"), out int property))
                {
                    switch (property)
                    {
                        // Codes 0 to 14 each map to one column name; for example
                        // FilterProperty="9" gives FilterColumnName="ProvinceState".
                        case 0:
                            element.SetAttributeValue("FilterColumnName", "FacilityName");
                            break;
                        case 1:
                            element.SetAttributeValue("FilterColumnName", "FacilityType");
                            break;
                        case 2:
                            element.SetAttributeValue("FilterColumnName", "Type");
                            break;
                        case 3:
                            element.SetAttributeValue("FilterColumnName", "Description");
                            break;
                        case 4:
                            element.SetAttributeValue("FilterColumnName", "FacilitySize");
                            break;
                        case 5:
                            element.SetAttributeValue("FilterColumnName", "FacilitySizeUnit");
                            break;
                        case 6:
                            element.SetAttributeValue("FilterColumnName", "AnalysisType");
                            break;
                        case 7:
                            element.SetAttributeValue("FilterColumnName", "DateModified");
                            break;
                        case 8:
                            element.SetAttributeValue("FilterColumnName", "Country");
                            break;
                        case 9:
                            element.SetAttributeValue("FilterColumnName", "ProvinceState");
                            break;
                        case 10:
                            element.SetAttributeValue("FilterColumnName", "City");
                            break;
                        case 11:
                            element.SetAttributeValue("FilterColumnName", "Organization");
                            break;
                        case 12:
                            element.SetAttributeValue("FilterColumnName", "Division");
                            break;
                        case 13:
                            element.SetAttributeValue("FilterColumnName", "Region");
                            break;
                        case 14:
                            element.SetAttributeValue("FilterColumnName", "Status");
                            break;
                        default:
                            // Setting null removes FilterColumnName, so an integer outside 0 to
                            // 14, such as -1 or 15, leaves the condition with no column name even
                            // if it had one before.
                            element.SetAttributeValue("FilterColumnName", null);
                            break;
                    }
                }
            }
        }
    }
}
