using System;
using System.Linq;
using System.Xml.Linq;
using ZenteLor.Packaging;
using ZenteLor.UserReport;
using System.Collections.Generic;

namespace ZenteLor.Packaging.Compatibility
{
	[System.ComponentModel.Composition.Export(typeof(IPackageProjectMilestone))]
	[System.ComponentModel.Composition.ExportMetadata("Version", "6.2.1.9")]
	public class Milestone_6_2_1_009 : IPackageProjectMilestone
	{
		public void ApplyChange(ProjectPackagePart projectPart, Report userReport)
		{
			if (PortfolioModelPackagePart.TryOpen(projectPart, out PortfolioModelPackagePart portfolioModel))
			{
				SetDefaultGeneralSettings(portfolioModel);
			}
		}

		static void SetDefaultGeneralSettings(PortfolioModelPackagePart pModel)
		{
			XNamespace ns = "http://schemas.zentelor.net/dotret/v5/portfolio";
			var projName = ns + "PerformanceAnalysis";
			var generalName = ns + "PortfolioAnalytics.PerformanceGeneralSettings";
			var settingsName = ns + "AnalysisGeneralSettings";
			// First throws if no element is named Analytics.
			var analytics = pModel.Document.Elements.First(e => e.Name == "Analytics");

			void SetHasValues(XElement element)
			{
				element.SetAttributeValue("HasFiscalYearSettings", true);
				element.SetAttributeValue("HasDateSettings", false);
				element.SetAttributeValue("HasReferenceSettings", false);
			}
			var doc = pModel.GetElementDocument(analytics);
			var gSettings = doc.Root?.Descendants(generalName)
				.FirstOrDefault()?
				.Descendants(settingsName)
				.FirstOrDefault();

			// Without general settings, neither the flags nor the copy are applied.
			if (gSettings is null)
				return;

			SetHasValues(gSettings);

			doc.Descendants(projName).Execute(target =>
			{
				// A missing attribute casts to null, so such analyses are skipped.
				if ((int?)target.Attribute("SelectedFiscalYearType") is 1)
				{
					foreach (var prop in target.Descendants(settingsName))
					{
						void merge(string attributeName)
						{
							var val = gSettings.Attribute(attributeName);
							// A missing or blank source value leaves the target's attribute as it
							// was.
							if (string.IsNullOrWhiteSpace(val?.Value)) return;
							prop.SetAttributeValue(attributeName, val.Value);
						}
						merge("FiscalYearFirstDay");
						merge("FiscalYearFirstMonth");
					}
				}
			});
		}
	}
}
