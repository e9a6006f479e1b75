/*
 * Restructures the user defined energy model in the facility model's Energy part into a component
 * holder layout. The first child node of the UserDefinedEnergyModel element is renamed, and each
 * child of its first child element is rebuilt. That child's first child becomes the base model
 * under a DicEntry with key 0, and a new waterfall component with fresh base and proposed cases
 * goes under a DicEntry with key 1. The project type text on the base case is turned into the
 * integer of the UDModelProjectType whose caption matches it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenteLor.Packaging;
using ZenteLor.UserReport;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using ZenteLor.Globalization;
using ZenteLor.EnergyModel;

namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "9.0.3.345")]
    public class Milestone_9_0_3_345 : IPackageProjectMilestone
    {
        /// <summary>
        /// Applies a change to the passed XML document
        /// </summary>
        /// <param name="projectPart"></param>
        /// <param name="userReport"></param>
        public void ApplyChange(ProjectPackagePart projectPart, Report userReport)
        {
            if (FacilityModelPackagePart.TryOpen(projectPart, out var facilityModel) == false)
            {
                return;
            }

            var energyModel = facilityModel.Document.Elements.FirstOrDefault(x => x.Name == "Energy");
            if (energyModel is null)
            {
                return;
            }
            var energyModelDoc = facilityModel.GetElementDocument(energyModel);
            XNamespace energyModelNS = "http://schemas.zentelor.net/dotret/v5/energyModel";
            XNamespace coreNamespace = "http://schemas.zentelor.net/dotret/v5/core";

            XName udem = energyModelNS + "UserDefinedEnergyModel";

            // This takes the first child node of the first UserDefinedEnergyModel element, not
            // that element itself, and the cast expects that node to be an element.
            var udemElement = (XElement)energyModelDoc.Descendants(udem).Nodes().FirstOrDefault();
            if (udemElement is null)
            {
                return;
            }
            // Changing the "UserDefinedEnergyModel" to "UserDefinedEnergyModel.UDModelComponentHolders" will prompt the proper messaging to see the update.
            udemElement.Name = "UserDefinedEnergyModel.UDModelComponentHolders";

            ((XElement)udemElement.Elements().First()).Elements().Execute(xEntry =>
            {
                // xEntry is one child of the renamed element's first child element. Its first
                // child is taken as the base case, and all of xEntry's content is replaced at the
                // end of this lambda.
                var baseCaseElement = xEntry.Elements().First();
                XElement newElement1 = new XElement("UDModelComponentHolder");

                string projectTypeString = baseCaseElement.Attribute("ProjectType")?.Value;
                // Finds the enum value whose caption equals the stored text. When nothing matches,
                // FirstOrDefault yields the enum's default, 0, and that integer is written.
                UDModelProjectType? projectType = (from x in Enum.GetValues(typeof(UDModelProjectType)).Cast<UDModelProjectType>()
                                                   where EnumCaption.GetCaption(x).Equals(projectTypeString)
                                                   select x).FirstOrDefault();
                newElement1.SetAttributeValue("ProjectType", (int)(UDModelProjectType)projectType);

                var newElement2 = new XElement("UDModelComponentHolder.Components");
                newElement1.Add(newElement2);

                var newElement3 = new XElement(coreNamespace + "Dic");
                newElement2.Add(newElement3);

                //BaseCase
                var newElement4 = new XElement(coreNamespace + "DicEntry");
                newElement3.Add(newElement4);
                newElement4.SetAttributeValue("key", 0);

                //Creating elements for Base
                baseCaseElement.Name = "UDModelEnergyComponentBaseModel";
                baseCaseElement.SetAttributeValue("ProjectType", (int)(UDModelProjectType)(projectType));

                // Renames every descendant of the base case whose name contains the old fuel model
                // or fuel case type names, so the nested types follow the new component names.
                foreach (var node in baseCaseElement.Descendants())
                {
                    node.Name = node.Name.ToString().SafeReplace("UDEnergyModelFuelModel", "UDModelEnergyComponentBaseModel");
                    node.Name = node.Name.ToString().SafeReplace("UDEnergyModelFuelCaseModel", "UDModelEnergyComponentCase");
                    
                }

                // Detaching first makes Add move this element into the DicEntry. Adding an element
                // that still has a parent would add a copy instead.
                baseCaseElement.Remove();
                newElement4.Add(baseCaseElement);

                //ProposedCase
                var newElement5 = new XElement(coreNamespace + "DicEntry");
                newElement5.SetAttributeValue("key", 1);

                // The waterfall component takes the Waterfall project type, and its
                // WaterfallSection takes the integer of UDModelProjectType.Base.
                var newElement6 = new XElement("UDModelWaterfallComponent");
                newElement6.SetAttributeValue("ProjectType", (int)UDModelProjectType.Waterfall);
                newElement6.SetAttributeValue("WaterfallSection", (int)UDModelProjectType.Base);

                XElement parent3 = new XElement("UDModelWaterfallComponent.BaseCase");
                XElement parent4 = new XElement("UDModelWaterfallComponent.ProposedCase");

                //Build the individual cases
                XElement CaseElem(XElement parent)
                {
                    // Each call builds a default case with kilowatt-hour electricity, detailed
                    // costs, a fixed SelectedFuel and a user defined fuel. The FuelGuid is new on
                    // each call, so the base and proposed cases get different fuel ids. The case
                    // is added to the given parent and also returned.
                    XElement udemCaseElement = new XElement("UDModelEnergyComponentCase");

                    udemCaseElement.SetAttributeValue("ElectricityUnit", "Energy.KiloWattHour"); // ElectricityUnit
                    udemCaseElement.SetAttributeValue("HasDetailedCosts", true);
                    udemCaseElement.SetAttributeValue("SelectedFuel", new Guid("3d0d13b2-230a-46a7-91d3-4629fb6c450b")); //SelectedFuel

                    XElement userDefinedFuel = new XElement("UDModelEnergyComponentCase.UserDefinedFuel"); //AccessUserDefinedFuelModel
                    XElement newElement9 = new XElement("UserDefinedFuelModel");

                    //Heating Unit
                    newElement9.SetAttributeValue("HeatingValueUnit", "EnergyVolume.MJm3");
                    newElement9.SetAttributeValue("Density", 1);
                    newElement9.SetAttributeValue("FuelConsumptionUnitEnergyMethod", "Energy.KiloJoule");
                    newElement9.SetAttributeValue("FuelConsumptionUnitHeatingMethod", "Volume.CubicMeters");
                    newElement9.SetAttributeValue("FuelGuid", Guid.NewGuid());
                    newElement9.SetAttributeValue("Description", "{{UserDefinedFuel}}");

                    userDefinedFuel.Add(newElement9);
                    udemCaseElement.Add(userDefinedFuel);

                    parent.Add(udemCaseElement);

                    return udemCaseElement;
                }

                //Create the 2 elements in the Waterfall
                CaseElem(parent3);
                CaseElem(parent4);

                newElement6.Add(parent3);
                newElement6.Add(parent4);
                newElement5.Add(newElement6);
                // Key 1 is added after key 0, so the base model entry comes first in the Dic.
                newElement3.Add(newElement5);

                // Clears the old contents, which no longer include the moved base case, and leaves
                // the new holder as the entry's only child.
                xEntry.RemoveNodes();
                xEntry.Add(newElement1);
            });
        }

    }
}
