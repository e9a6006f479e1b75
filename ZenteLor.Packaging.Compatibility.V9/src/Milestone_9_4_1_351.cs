/*
 * Splits the combined TableType value of InventoryTable elements in a facility model's
 * PerformanceHub part into a base TableType and a separate TableSubtype. ApplyChange returns when
 * the model does not open and does nothing when no PerformanceHub element exists.
 */
using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Xml.Linq;
using ZenteLor.Performance;

namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "9.4.1.351")]
    public class Milestone_9_4_1_351 : IPackageProjectMilestone
    {
        public void ApplyChange(ProjectPackagePart projectPart, UserReport.Report userReport)
        {
            FacilityModelPackagePart performanceHubModelPackagePart;
            if (!FacilityModelPackagePart.TryOpen(projectPart, out performanceHubModelPackagePart))
            {
                return;
            }

            var perfNs = (XNamespace)"http://schemas.zentelor.net/dotret/v5/performance";

            var performanceHubModelNode = performanceHubModelPackagePart.Document.Elements.FirstOrDefault(x => x.Name == "PerformanceHub");

            if (performanceHubModelNode != null)
            {
                // Finds InventoryTable elements in the performance namespace anywhere in the
                // document. ToArray takes a snapshot before attributes are rewritten.
                var inventoryTableEleArr = performanceHubModelPackagePart.GetElementDocument(performanceHubModelNode).Descendants().Where(x => x.Name == perfNs + "InventoryTable").ToArray();

                foreach (var item in inventoryTableEleArr)
                {
                    // TableType must parse as a decimal int, and the cast to uint lets it match
                    // the hex case labels.
                    var currentSubtype = (uint)int.Parse(item.Attribute("TableType").Value);

                    DataTableSubtype? newSubtype = null;

                    // Each label is 0x0D, that is 13, in its low bits plus one higher bit, and
                    // that bit picks the subtype. For example, "268435469" is 0x1000000D and gives
                    // Fuel.
                    switch (currentSubtype)
                    {
                        case 0x100000D: { newSubtype = DataTableSubtype.Fuel_Sales_Tax; break; }
                        case 0x200000D: { newSubtype = DataTableSubtype.Carbon_Credit_RE_Portion; break; }
                        case 0x400000D: { newSubtype = DataTableSubtype.Included_in_RECs; break; }
                        case 0x800000D: { newSubtype = DataTableSubtype.Not_included_in_RECs; break; }
                        case 0x1000000D: { newSubtype = DataTableSubtype.Fuel; break; }
                    }

                    // Every table gets TableType 13, even when no case matched. In that case
                    // newSubtype is null and SetAttributeValue removes TableSubtype. A matched
                    // subtype is written as its enum name, such as "Fuel".
                    item.SetAttributeValue("TableType", 13);
                    item.SetAttributeValue("TableSubtype",  newSubtype);
                }            
            }
        }
    }
}// namespace ZenteLor.Packaging.Compatibility
