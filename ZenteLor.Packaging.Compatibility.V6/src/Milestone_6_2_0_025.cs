using System;
using System.ComponentModel.Composition;
using ZenteLor.Packaging;
using ZenteLor.UserReport;
using System.Linq;
using System.Xml.Linq;

namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "6.2.0.25")]
    internal sealed class Milestone_6_2_0_025 : IPackageProjectMilestone
    {
		public void ApplyChange(ProjectPackagePart projectPart, Report userReport)
		{
            if (PortfolioModelPackagePart.TryOpen(projectPart, out PortfolioModelPackagePart portfolioModelPackagePart))
            {
                // First throws InvalidOperationException when the model has no Sources element.
                var sourcesElement = portfolioModelPackagePart.Document.Elements.First(e => e.Name == "Sources");
                var sourceFilterDoc = portfolioModelPackagePart.GetElementDocument(sourcesElement);
                XName sourceAllFileGroup = (XNamespace)"http://schemas.zentelor.net/dotret/v5/portfolio" + "AllFileGroup";
                foreach (var element in sourceFilterDoc.Descendants(sourceAllFileGroup))
                {
                    // The bool is stored through XmlConvert, so the attribute text is "true".
                    element.SetAttributeValue("HideExcluded", true);
                }
                XName sourceSmartFileGroup = (XNamespace)"http://schemas.zentelor.net/dotret/v5/portfolio" + "SmartFileGroup";
                foreach(var element in sourceFilterDoc.Descendants(sourceSmartFileGroup))
                {
                    element.SetAttributeValue("HideExcluded", true);
                }
            }
        }
    }
}
