/*
 * Splits the NonFoodRetail facility type in the Info element's XML: a Desc of StandAloneRetail
 * becomes the new Type, and any other Desc gives the combined EnclosedMall/StripMall type.
 */
using ZenteLor.UserReport;
using ZenteLor.Packaging;
using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Xml.Linq;

namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "6.0.9.1")]
    internal sealed class Milestone_6_0_9_001 : IPackageProjectMilestone
    {
        public void ApplyChange(ProjectPackagePart projectPart, Report userReport)
        {
            FacilityModelPackagePart model;
            if (FacilityModelPackagePart.TryOpen(projectPart, out model))
            {
                ProjectModelPackagePart.Element info = model.Document.Elements.FirstOrDefault(e => e.Name == "Info");
                XDocument infoXDocument = model.GetElementDocument(info);
                // Other Type values are left untouched, and Desc itself is never changed; the
                // comparison is exact, braces included.
                if ((string)infoXDocument.Root.Attribute("Type") == "{{NonFoodRetail}}")
                {
                    // Set new values depending on if the old desc was StandAlone or not
                    infoXDocument.Root.SetAttributeValue("Type", (string)infoXDocument.Root.Attribute("Desc") == "{{StandAloneRetail}}" ? "{{StandAloneRetail}}" : "{{EnclosedMall}}/{{StripMall}}");
                }
            }
        }
    }
}
