/*
 * Splits each ElectricalEquipment element in a facility model's energy data into a Method1 form
 * and a Method2 form, as an MEF-exported milestone tagged 9.2.1.370. The element's attributes are
 * read into a dictionary, cleared and rebuilt as a fixed set. The load attributes move to a new
 * Method2 load, which also takes a copy of the old content-row list. The old ContentRows child is
 * then replaced in place by the two new method elements.
 */
using System.ComponentModel.Composition;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using ZenteLor.Packaging;
using ZenteLor.UserReport;

namespace ZenteLor.Packaging.Compatibility
{
    #region MilestoneAttributtes

    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "9.2.1.370")]
    public class Milestone_9_2_1_370 : IPackageProjectMilestone
    {
        #endregion MilestonesAttributtes

        public void ApplyChange(ProjectPackagePart projectPart, Report userReport)
        {
            if (!FacilityModelPackagePart.TryOpen(projectPart, out var packagePart))
            {
                return;
            }
            var energyElement = packagePart.Document.Elements.FirstOrDefault(x => x.Name == "Energy");
            if (energyElement == null)
            {
                return;
            }
            var xDocument = packagePart.GetElementDocument(energyElement);
            XNamespace energyNamespace = "http://schemas.zentelor.net/dotret/v5/energyModel";
            XNamespace coreNamespace = "http://schemas.zentelor.net/dotret/v5/core";
            xDocument.Descendants(energyNamespace + "ElectricalEquipment").Execute(element =>
            {
                var contentRows = element.Elements(energyNamespace + "ElectricalEquipment.ContentRows")
                    .FirstOrDefault();
                // The dictionary captures every attribute before they are cleared below. String
                // keys in the lookups convert to namespace-free XNames, so only attributes without
                // a namespace are found.
                var dictAttributes = element.Attributes().ToDictionary(attr => attr.Name, attr => attr.Value);
                // Only the first XList under the first ContentRows is carried over.
                var contentRow = contentRows.Elements(coreNamespace + "XList").FirstOrDefault();
                element.RemoveAttributes();
                // Attributes come back in this order, with empty text as the default, or "1" for
                // Method. Any attribute not named here or in the Method2 list is dropped.
                element.Add(new XAttribute("cuid", dictAttributes.ContainsKey("cuid") ? dictAttributes["cuid"] : string.Empty),
                    new XAttribute("Method", dictAttributes.ContainsKey("Method") ? dictAttributes["Method"] : "1"),
                    new XAttribute("Description", dictAttributes.ContainsKey("Description") ? dictAttributes["Description"] : string.Empty),
                    new XAttribute("SpaceCoolingImpact", dictAttributes.ContainsKey("SpaceCoolingImpact") ? dictAttributes["SpaceCoolingImpact"] : string.Empty),
                    new XAttribute("SpaceHeatingImpact", dictAttributes.ContainsKey("SpaceHeatingImpact") ? dictAttributes["SpaceHeatingImpact"] : string.Empty),
                    new XAttribute("Uid", dictAttributes.ContainsKey("Uid") ? dictAttributes["Uid"] : string.Empty),
                    new XAttribute("IsIncluded", dictAttributes.ContainsKey("IsIncluded") ? dictAttributes["IsIncluded"] : string.Empty),
                    new XAttribute("InitialCosts", dictAttributes.ContainsKey("InitialCosts") ? dictAttributes["InitialCosts"] : string.Empty),
                    new XAttribute("DefaultEnergyUnit", dictAttributes.ContainsKey("DefaultEnergyUnit") ? dictAttributes["DefaultEnergyUnit"] : string.Empty));

                var newMethod1 = new XElement(energyNamespace + "ElectricalEquipment.Method1");
                var newMethod1Content = new XElement(energyNamespace + "ElectricalEquipmentMethod1Load");
                var baseCase = new XElement(energyNamespace + "ElectricalEquipmentMethod1Load.BaseCase");
                var proposedCase = new XElement(energyNamespace + "ElectricalEquipmentMethod1Load.ProposedCase");

                // The same case element goes to both parents. baseCase takes it first, and because
                // it then has a parent, proposedCase receives a copy.
                var emc = new XElement(energyNamespace + "ElectricalEquipmentMethod1Case");
                baseCase.Add(emc);
                proposedCase.Add(emc);
                // Method1 gets empty cases and a fixed square-metre floor area unit, with no data
                // from the old element.
                newMethod1Content.Add(new XAttribute("cuid", string.Empty), new XAttribute("FloorAreaUnit", "Area.SquareMeter"));
                newMethod1Content.Add(baseCase, proposedCase);
                newMethod1.Add(newMethod1Content);

                var newMethod2 = new XElement(energyNamespace + "ElectricalEquipment.Method2");
                var newMethod2Content = new XElement(energyNamespace + "ElectricalEquipmentMethod2Load");
                var newMethod2ContentRowContent = new XElement(energyNamespace + "ElectricalEquipmentMethod2Load.ContentRows");
                var base2Case = new XElement(energyNamespace + "ElectricalEquipmentMethod2Load.BaseCase");
                var proposed2Case = new XElement(energyNamespace + "ElectricalEquipmentMethod2Load.ProposedCase");
                var methodCase = new XElement(energyNamespace + "ElectricalEquipmentMethodCase");

                // contentRow still belongs to contentRows, so a copy is added, and the original
                // leaves with contentRows at the ReplaceWith below. If no list was found, the null
                // is ignored and the rows element stays empty.
                newMethod2ContentRowContent.Add(contentRow);
                base2Case.Add(methodCase);
                proposed2Case.Add(methodCase);
                // TotalInitialCosts from the old element becomes InitialCosts here. The old
                // InitialCosts stays on the equipment element itself.
                newMethod2Content.Add(new XAttribute("cuid", string.Empty),
                    new XAttribute("OperatingHoursUnit", dictAttributes.ContainsKey("OperatingHoursUnit") ? dictAttributes["OperatingHoursUnit"] : string.Empty),
                    new XAttribute("ElectricityLoadUnit", dictAttributes.ContainsKey("ElectricityLoadUnit") ? dictAttributes["ElectricityLoadUnit"] : string.Empty),
                    new XAttribute("SavedElectricityPercent", dictAttributes.ContainsKey("SavedElectricityPercent") ? dictAttributes["SavedElectricityPercent"] : string.Empty),
                    new XAttribute("SavedElectricity", dictAttributes.ContainsKey("SavedElectricity") ? dictAttributes["SavedElectricity"] : string.Empty),
                    new XAttribute("InitialCosts", dictAttributes.ContainsKey("TotalInitialCosts") ? dictAttributes["TotalInitialCosts"] : string.Empty));
                newMethod2Content.Add(
                    newMethod2ContentRowContent,
                    base2Case,
                    proposed2Case);
                newMethod2.Add(newMethod2Content);

                // Both method elements take the old ContentRows position, with Method1 first.
                contentRows.ReplaceWith(
                    newMethod1,
                    newMethod2);
            });
        }
    }
}
