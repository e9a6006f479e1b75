/*
 * Upgrades the Energy part of a facility model by splitting the attributes of each Pumps and Fans
 * element in the energyModel namespace between that element and a newly built Method1 subtree.
 * ApplyChange opens the facility model through TryOpen, finds its top-level element named Energy
 * and loads that element's document through GetElementDocument. If either step finds nothing, it
 * stops without changes. The two lambdas passed to Execute follow the same steps and differ only
 * in the Pumps or Fans prefix of element names, so a change to one usually needs the mirror change
 * in the other.
 */
using System;
using System.ComponentModel.Composition;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ZenteLor.Packaging.Compatibility
{
    /// <summary>
    /// MEF export picked up as a project milestone.
    /// </summary>
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "9.3.1.26")]
    public class Milestone_9_3_1_026 : IPackageProjectMilestone
    {
        public void ApplyChange(ProjectPackagePart projectPart, UserReport.Report userReport)
        {
            FacilityModelPackagePart energyModelPackagePart;
            // The out value is only read inside this branch, so nothing happens when the facility
            // model part does not open.
            if (FacilityModelPackagePart.TryOpen(projectPart, out energyModelPackagePart))
            {
                //Locate Energy Tab
                var energyModelNode = energyModelPackagePart.Document.Elements.FirstOrDefault(x => x.Name == "Energy");

                // Without an Energy element there is nothing to migrate, and returning here keeps
                // GetElementDocument from being reached with null.
                if (energyModelNode == null)
                {
                    return;
                }
                // Loads the Energy element's own XML document, and every edit below is made to
                // this XDocument.
                var xDoc = energyModelPackagePart.GetElementDocument(energyModelNode);
                XNamespace energyNamespace = "http://schemas.zentelor.net/dotret/v5/energyModel";
                XNamespace coreNamespace = "http://schemas.zentelor.net/dotret/v5/core";

                // Descendants matches the full name, so only Pumps elements in the energyModel
                // namespace are visited. Pumps elements in any other namespace are skipped.
                xDoc.Descendants(energyNamespace + "Pumps").Execute(element =>
                {
                    // The first Pumps.PumpsMethod child is the anchor that the new Method1 subtree
                    // is inserted in front of at the end of this lambda.
                    var xelementToInsert = element.Elements(energyNamespace + "Pumps.PumpsMethod").FirstOrDefault();
                    // Snapshot of every attribute keyed by XName, taken before RemoveAttributes
                    // clears them. The string keys used with ContainsKey below convert to XNames
                    // with no namespace, so only unqualified attributes are matched.
                    var origName = element.Attributes().ToDictionary(attr => attr.Name, attr => attr.Value);

                    // All attributes are cleared, and only the names listed next are written back.
                    // Any other attribute, including those moved to PumpsMethod1, no longer
                    // appears on Pumps. Every listed name is written even when it was absent, as
                    // an empty string, except Method, which defaults to "1".
                    element.RemoveAttributes();
                    element.Add(
                        new XAttribute("cuid", origName.ContainsKey("cuid") ? origName["cuid"] : string.Empty),
                        new XAttribute("Method", origName.ContainsKey("Method") ? origName["Method"] : "1"),
                        new XAttribute("Description", origName.ContainsKey("Description") ? origName["Description"] : string.Empty),
                        new XAttribute("SpaceCoolingImpact", origName.ContainsKey("SpaceCoolingImpact") ? origName["SpaceCoolingImpact"] : string.Empty),
                        new XAttribute("SpaceHeatingImpact", origName.ContainsKey("SpaceHeatingImpact") ? origName["SpaceHeatingImpact"] : string.Empty),
                        new XAttribute("Uid", origName.ContainsKey("Uid") ? origName["Uid"] : string.Empty),
                        new XAttribute("IsIncluded", origName.ContainsKey("IsIncluded") ? origName["IsIncluded"] : string.Empty),
                        new XAttribute("InitialCosts", origName.ContainsKey("InitialCosts") ? origName["InitialCosts"] : string.Empty),
                        new XAttribute("DefaultEnergyUnit", origName.ContainsKey("DefaultEnergyUnit") ? origName["DefaultEnergyUnit"] : string.Empty)
                        );
                    // Builds the subtree Pumps.Method1 > PumpsMethod1 > ContentRows, BaseCase and
                    // ProposedCase, with each case holding one empty PumpsMethodCase.
                    var method1 = new XElement(energyNamespace + "Pumps.Method1");
                    var pumpsMethod1 = new XElement(energyNamespace + "PumpsMethod1");
                    var contentRows = new XElement(energyNamespace + "PumpsMethod1.ContentRows");
                    var baseCase = new XElement(energyNamespace + "PumpsMethod1.BaseCase");
                    var proposedCase = new XElement(energyNamespace + "PumpsMethod1.ProposedCase");
                    var pumpsMethodCase = new XElement(energyNamespace + "PumpsMethodCase");
                    baseCase.Add(pumpsMethodCase);
                    // pumpsMethodCase already has baseCase as its parent, so LINQ to XML adds a
                    // copy here, and the two cases hold separate elements.
                    proposedCase.Add(pumpsMethodCase);

                    // The per-method values move here from the Pumps attributes, and cuid is
                    // always empty. TotalInitialCosts is renamed to InitialCosts, while the outer
                    // InitialCosts stays on Pumps. For example, TotalInitialCosts="500" on Pumps
                    // becomes InitialCosts="500" on PumpsMethod1.
                    pumpsMethod1.Add(
                        new XAttribute("cuid", string.Empty),
                        new XAttribute("OperatingHoursUnit", origName.ContainsKey("OperatingHoursUnit") ? origName["OperatingHoursUnit"] : string.Empty),
                        new XAttribute("ElectricityLoadUnit", origName.ContainsKey("ElectricityLoadUnit") ? origName["ElectricityLoadUnit"] : string.Empty),
                        new XAttribute("SavedElectricityPercent", origName.ContainsKey("SavedElectricityPercent") ? origName["SavedElectricityPercent"] : string.Empty),
                        new XAttribute("SavedElectricity", origName.ContainsKey("SavedElectricity") ? origName["SavedElectricity"] : string.Empty),
                        new XAttribute("InitialCosts", origName.ContainsKey("TotalInitialCosts") ? origName["TotalInitialCosts"] : string.Empty));

                    pumpsMethod1.Add(contentRows, baseCase, proposedCase);
                    method1.Add(pumpsMethod1);

                    // Method1 is placed as a sibling directly before the PumpsMethod anchor, not
                    // inside it.
                    xelementToInsert.AddBeforeSelf(method1);
                });

                // Repeats the Pumps steps for Fans elements with Fans-prefixed names. The local
                // variables keep their pumps names.
                xDoc.Descendants(energyNamespace + "Fans").Execute(element =>
                {
                    var xelementToInsert = element.Elements(energyNamespace + "Fans.FansMethod").FirstOrDefault();
                    var origName = element.Attributes().ToDictionary(attr => attr.Name, attr => attr.Value);

                    element.RemoveAttributes();
                    element.Add(
                        new XAttribute("cuid", origName.ContainsKey("cuid") ? origName["cuid"] : string.Empty),
                        new XAttribute("Method", origName.ContainsKey("Method") ? origName["Method"] : "1"),
                        new XAttribute("Description", origName.ContainsKey("Description") ? origName["Description"] : string.Empty),
                        new XAttribute("SpaceCoolingImpact", origName.ContainsKey("SpaceCoolingImpact") ? origName["SpaceCoolingImpact"] : string.Empty),
                        new XAttribute("SpaceHeatingImpact", origName.ContainsKey("SpaceHeatingImpact") ? origName["SpaceHeatingImpact"] : string.Empty),
                        new XAttribute("Uid", origName.ContainsKey("Uid") ? origName["Uid"] : string.Empty),
                        new XAttribute("IsIncluded", origName.ContainsKey("IsIncluded") ? origName["IsIncluded"] : string.Empty),
                        new XAttribute("InitialCosts", origName.ContainsKey("InitialCosts") ? origName["InitialCosts"] : string.Empty),
                        new XAttribute("DefaultEnergyUnit", origName.ContainsKey("DefaultEnergyUnit") ? origName["DefaultEnergyUnit"] : string.Empty)
                        );
                    var method1 = new XElement(energyNamespace + "Fans.Method1");
                    var pumpsMethod1 = new XElement(energyNamespace + "FansMethod1");
                    var contentRows = new XElement(energyNamespace + "FansMethod1.ContentRows");
                    var baseCase = new XElement(energyNamespace + "FansMethod1.BaseCase");
                    var proposedCase = new XElement(energyNamespace + "FansMethod1.ProposedCase");
                    var pumpsMethodCase = new XElement(energyNamespace + "FansMethodCase");
                    baseCase.Add(pumpsMethodCase);
                    // Again a copy is added, because the element is already parented under
                    // baseCase.
                    proposedCase.Add(pumpsMethodCase);
                    pumpsMethod1.Add(
                        new XAttribute("cuid", string.Empty),
                        new XAttribute("OperatingHoursUnit", origName.ContainsKey("OperatingHoursUnit") ? origName["OperatingHoursUnit"] : string.Empty),
                        new XAttribute("ElectricityLoadUnit", origName.ContainsKey("ElectricityLoadUnit") ? origName["ElectricityLoadUnit"] : string.Empty),
                        new XAttribute("SavedElectricityPercent", origName.ContainsKey("SavedElectricityPercent") ? origName["SavedElectricityPercent"] : string.Empty),
                        new XAttribute("SavedElectricity", origName.ContainsKey("SavedElectricity") ? origName["SavedElectricity"] : string.Empty),
                        new XAttribute("InitialCosts", origName.ContainsKey("TotalInitialCosts") ? origName["TotalInitialCosts"] : string.Empty));

                    pumpsMethod1.Add(contentRows, baseCase, proposedCase);
                    method1.Add(pumpsMethod1);

                    // Method1 lands directly before Fans.FansMethod as its sibling.
                    xelementToInsert.AddBeforeSelf(method1);
                });

            }
        }
    }
}
