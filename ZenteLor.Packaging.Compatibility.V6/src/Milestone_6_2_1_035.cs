/*
 * Upgrades a project's facility model for milestone 6.2.1.35. It reads the FType and Type
 * attributes from the root of the Info element's document and appends a pi.Types child holding a
 * one-entry core Dic that maps FType to Type.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using ZenteLor.Packaging;
using ZenteLor.UserReport;

namespace ZenteLor.Packaging.Compatibility
{
	// 6.2.1.35: keep facility types
	[System.ComponentModel.Composition.Export(typeof(IPackageProjectMilestone))]
	[System.ComponentModel.Composition.ExportMetadata("Version", "6.2.1.35")]
	public class Milestone_6_2_1_035 : IPackageProjectMilestone
	{
		public void ApplyChange(ProjectPackagePart projectPart, Report userReport)
		{
			if (FacilityModelPackagePart.TryOpen(projectPart, out FacilityModelPackagePart facilityModel))
			{
				UpdateFacilityTypeLevel2(facilityModel);
			}
		}

		static void UpdateFacilityTypeLevel2(FacilityModelPackagePart model)
		{
			XNamespace ns = "http://schemas.zentelor.net/dotret/v5/startup";
			XNamespace core = "http://schemas.zentelor.net/dotret/v5/core";

			var inf = model.Document.Elements.FirstOrDefault(e => e.Name == "Info");
			var doc = model.GetElementDocument(inf).Root;

			// The int cast throws if FType is absent. A missing Type yields null, and
			// SetAttributeValue with null then adds no value attribute.
			var fType = (int)doc.Attribute("FType");
			var type = (string)doc.Attribute("Type");

			var piTypes = new XElement(ns + "pi.Types");
			var dic = new XElement(core + "Dic");
			var dicEntry = new XElement(core + "DicEntry");

			dicEntry.SetAttributeValue("key", fType);
			dicEntry.SetAttributeValue("value", type);
			dic.Add(dicEntry);
			piTypes.Add(dic);
			doc.Add(piTypes);
		}
	}
}
