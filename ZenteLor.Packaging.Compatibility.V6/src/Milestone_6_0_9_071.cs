using System;
using System.ComponentModel.Composition;
using ZenteLor.Packaging;
using ZenteLor.UserReport;
using System.Linq;
using System.Xml.Linq;

namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "6.0.9.71")]
    internal sealed class Milestone_6_0_9_071 : IPackageProjectMilestone
    {
		public void ApplyChange(ProjectPackagePart projectPart, Report userReport)
		{
            // Projects without a portfolio model part are returned unchanged.
            if (PortfolioModelPackagePart.TryOpen(projectPart, out PortfolioModelPackagePart portfolioModelPart))
            {
                AddUDColumns(portfolioModelPart);
            }
        }

        private static void AddUDColumns(PortfolioModelPackagePart portfolioModelPart)
        {
            // First throws InvalidOperationException if the model has no Sources element.
            var sourcesElement = portfolioModelPart.Document.Elements.First(e => e.Name == "Sources");
            var sourceFilterDoc = portfolioModelPart.GetElementDocument(sourcesElement);
            XName sourceFilterElement = (XNamespace)"http://schemas.zentelor.net/dotret/v5/portfolio" + "SourceFilterCondition";
            // Grid column models are looked up in a different namespace from the filter
            // conditions, but both passes search the same Sources document.
            XName sourceColumnsElement = (XNamespace)"http://schemas.zentelor.net/dotret/v5/startup" + "GridViewColumnModel";

            foreach (var element in sourceFilterDoc.Descendants(sourceFilterElement))
            {
                // The cast yields null when the attribute is absent, and a null value falls
                // through the switch to the default case.
                string oldAttr = (string)element.Attribute("FilterColumnName");
                string newAttr;
                // Example: FilterColumnName="City" becomes "StaticProperty-City". A value that
                // already carries the prefix matches no case and is kept, so running the pass
                // again changes nothing.
                switch (oldAttr)
                {
                    case "FacilityName":
                        newAttr = "StaticProperty-FacilityName";
                        break;
                    case "FacilityType":
                        newAttr = "StaticProperty-FacilityType";
                        break;
                    case "Type":
                        newAttr = "StaticProperty-Type";
                        break;
                    case "Description":
                        newAttr = "StaticProperty-Description";
                        break;
                    case "FacilitySize":
                        newAttr = "StaticProperty-FacilitySize";
                        break;
                    case "FacilitySizeUnit":
                        newAttr = "StaticProperty-FacilitySizeUnit";
                        break;
                    case "AnalysisType":
                        newAttr = "StaticProperty-AnalysisType";
                        break;
                    case "DateModified":
                        newAttr = "StaticProperty-DateModified";
                        break;
                    case "Country":
                        newAttr = "StaticProperty-Country";
                        break;
                    case "ProvinceState":
                        newAttr = "StaticProperty-ProvinceState";
                        break;
                    case "City":
                        newAttr = "StaticProperty-City";
                        break;
                    case "Organization":
                        newAttr = "StaticProperty-Organization";
                        break;
                    case "Division":
                        newAttr = "StaticProperty-Division";
                        break;
                    case "Region":
                        newAttr = "StaticProperty-Region";
                        break;
                    case "Status":
                        newAttr = "StaticProperty-Status";
                        break;
                    default:
                        newAttr = oldAttr; //unchanged, default
                        break;
                }
                // When oldAttr was null, setting null removes an attribute that does not exist, so
                // no empty FilterColumnName is added to conditions that had none.
                element.SetAttributeValue("FilterColumnName", newAttr);
            }

            foreach (var element in sourceFilterDoc.Descendants(sourceColumnsElement))
            {
                // Null handling is the same as in the filter pass: a grid column with no
                // ColumnName stays without one.
                string oldAttr = (string)element.Attribute("ColumnName");
                string newAttr;
                // Four built-in columns get StaticColumn-; for example "Remove" becomes
                // "StaticColumn-Remove". The fifteen facility property names get StaticProperty-
                // exactly as in the filter pass, so a filter and a grid column that named the same
                // property end up with the same identifier.
                switch (oldAttr)
                {
                    //InBuild
                    case "Include":
                        newAttr = "StaticColumn-Include";
                        break;
                    case "Image":
                        newAttr = "StaticColumn-Image";
                        break;
                    case "Remove":
                        newAttr = "StaticColumn-Remove";
                        break;
                    case "File":
                        newAttr = "StaticColumn-File";
                        break;
                    //StaticProperty
                    case "FacilityName":
                        newAttr = "StaticProperty-FacilityName";
                        break;
                    case "FacilityType":
                        newAttr = "StaticProperty-FacilityType";
                        break;
                    case "Type":
                        newAttr = "StaticProperty-Type";
                        break;
                    case "Description":
                        newAttr = "StaticProperty-Description";
                        break;
                    case "FacilitySize":
                        newAttr = "StaticProperty-FacilitySize";
                        break;
                    case "FacilitySizeUnit":
                        newAttr = "StaticProperty-FacilitySizeUnit";
                        break;
                    case "AnalysisType":
                        newAttr = "StaticProperty-AnalysisType";
                        break;
                    case "DateModified":
                        newAttr = "StaticProperty-DateModified";
                        break;
                    case "Country":
                        newAttr = "StaticProperty-Country";
                        break;
                    case "ProvinceState":
                        newAttr = "StaticProperty-ProvinceState";
                        break;
                    case "City":
                        newAttr = "StaticProperty-City";
                        break;
                    case "Organization":
                        newAttr = "StaticProperty-Organization";
                        break;
                    case "Division":
                        newAttr = "StaticProperty-Division";
                        break;
                    case "Region":
                        newAttr = "StaticProperty-Region";
                        break;
                    case "Status":
                        newAttr = "StaticProperty-Status";
                        break;
                    default:
                        newAttr = oldAttr; //unchanged, default
                        break;
                }
                // Writing back every time does no harm for unmatched values, because newAttr then
                // equals the value already stored.
                element.SetAttributeValue("ColumnName", newAttr);
            }
        }
    }
}
