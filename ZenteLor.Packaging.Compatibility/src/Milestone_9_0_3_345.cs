/*
 * Migrates the user-defined energy model in a project's facility model "Energy" document to a
 * holder-based layout. The first child node found under the UserDefinedEnergyModel elements is
 * renamed to a holder collection. Each entry below that node's first child element is rebuilt as a
 * UDModelComponentHolder whose core Dic has two entries: key 0 holds the renamed project element,
 * and key 1 holds a new waterfall component whose base and proposed cases come from
 * AddDefaultUDModelEnergyComponentCaseElement. Nothing changes when the facility model part can't
 * be opened, there is no Energy element, or no such node exists.
 */
using ZenteLor.Packaging;
using ZenteLor.UserReport;
using System.Linq;
using System.ComponentModel.Composition;
using ZenteLor.EnergyModel;
using ZenteLor.Globalization;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace ZenteLor.Packaging.Compatibility
{
    /// <summary>
    /// Exported through MEF as an IPackageProjectMilestone, with its version string carried as
    /// "Version" metadata.
    /// </summary>
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "9.0.3.345")]
    public class Milestone_9_0_3_345 : IPackageProjectMilestone
    {
        public void ApplyChange(ProjectPackagePart projectPart, Report userReport)
        {
            FacilityModelPackagePart facilityModelPart;
            if (!FacilityModelPackagePart.TryOpen(projectPart, out facilityModelPart))
                return;

            var energyElement = facilityModelPart.Document.Elements.FirstOrDefault(x => x.Name == "Energy");

            if (energyElement == null)
                return;

            var energyElementDocument = facilityModelPart.GetElementDocument(energyElement);

            XNamespace energyModelNameSpace = "http://schemas.zentelor.net/dotret/v5/energyModel";
            XNamespace coreNamespace = "http://schemas.zentelor.net/dotret/v5/core";

            // Descendants returns every UserDefinedEnergyModel element in the energy model
            // namespace, and Nodes().FirstOrDefault() takes the first child node across all of
            // them; the cast expects that node to be an element.
            var entries = (XElement)energyElementDocument.Descendants(energyModelNameSpace + "UserDefinedEnergyModel").Nodes().FirstOrDefault();
            if (entries == null)
                return;

            // The new name has no namespace, so the renamed element leaves the energy model
            // namespace.
            entries.Name = "UserDefinedEnergyModel.UDModelComponentHolders";

            // Each xEntry is a child of the first element under entries, and First() requires that
            // element to exist; each xEntry's first child element is treated as its project.
            entries.Elements().First().Elements().Execute(xEntry =>
                {
                    var xProject = xEntry.Elements().First();

                    var holder = new XElement("UDModelComponentHolder");

                    var projectType = xProject.Attribute("ProjectType")?.Value;
                    // Finds the enum member whose caption equals the ProjectType text. If the
                    // attribute is missing or no caption matches, FirstOrDefault yields the enum's
                    // default, so 0 is written.
                    var projectTypeValue = ((UDModelProjectType[])Enum.GetValues(typeof(UDModelProjectType))).FirstOrDefault(x => EnumCaption.GetCaption(x).Equals(projectType));
                    holder.SetAttributeValue("ProjectType", (int)projectTypeValue);

                    var holderComponents = new XElement("UDModelComponentHolder.Components");
                    holder.Add(holderComponents);

                    //dic
                    var dic = new XElement(coreNamespace + "Dic");
                    holderComponents.Add(dic);

                    //dic entry
                    var dicEntry = new XElement(coreNamespace + "DicEntry");
                    dic.Add(dicEntry);
                    // Key 0 holds the migrated energy component; key 1, added below, holds the
                    // waterfall component.
                    dicEntry.SetAttributeValue("key", 0);


                    xProject.Name = "UDModelEnergyComponentBaseModel";
                    xProject.SetAttributeValue("ProjectType", (int)projectTypeValue);

                    // Each descendant name is turned into its string form, which carries any
                    // namespace as a {uri} prefix, passed through SafeReplace with the old and new
                    // type names, and parsed back into an XName, so the namespace is kept.
                    // Renaming changes no structure, so the Descendants walk is not disturbed.
                    foreach (var xComponent in xProject.Descendants())
                    {
                        xComponent.Name = xComponent.Name.ToString().SafeReplace("UDEnergyModelFuelModel", "UDModelEnergyComponentBaseModel");
                        xComponent.Name = xComponent.Name.ToString().SafeReplace("UDEnergyModelFuelCaseModel", "UDModelEnergyComponentCase");
                    }
                    // Detaching first makes the later Add move the element; adding an element that
                    // still has a parent would insert a copy instead.
                    xProject.Remove();

                    dicEntry.Add(xProject);

                    var waterfallDicEntry = new XElement(coreNamespace + "DicEntry");
                    waterfallDicEntry.SetAttributeValue("key", 1);

                    var udModelWaterfallComponent = new XElement("UDModelWaterfallComponent");
                    udModelWaterfallComponent.SetAttributeValue("ProjectType", 7);
                    udModelWaterfallComponent.SetAttributeValue("WaterfallSection", 1);

                    var udModelWaterfallComponent_BaseCase = new XElement("UDModelWaterfallComponent.BaseCase");
                    var udModelWaterfallComponent_ProposedCase = new XElement("UDModelWaterfallComponent.ProposedCase");

                    // Called once per case, so the base and proposed cases each get their own
                    // element and their own FuelGuid.
                    AddDefaultUDModelEnergyComponentCaseElement(udModelWaterfallComponent_BaseCase);
                    AddDefaultUDModelEnergyComponentCaseElement(udModelWaterfallComponent_ProposedCase);

                    udModelWaterfallComponent.Add(udModelWaterfallComponent_BaseCase);
                    udModelWaterfallComponent.Add(udModelWaterfallComponent_ProposedCase);

                    waterfallDicEntry.Add(udModelWaterfallComponent);

                    dic.Add(waterfallDicEntry);

                    // Clears whatever remains of the original entry's content, leaving the holder
                    // as its only child.
                    xEntry.RemoveNodes();
                    xEntry.Add(holder);
                });
        }

        /// <summary>
        /// Appends to parent a UDModelEnergyComponentCase with a fixed electricity unit,
        /// detailed-costs flag and selected fuel. It also holds a nested UserDefinedFuelModel with
        /// fixed units, density 1 and a caption-style description.
        /// </summary>
        internal static void AddDefaultUDModelEnergyComponentCaseElement(XElement parent)
        {
            var caseNode = new XElement("UDModelEnergyComponentCase");
            caseNode.SetAttributeValue("ElectricityUnit", "Energy.KiloWattHour");
            caseNode.SetAttributeValue("HasDetailedCosts", true);
            caseNode.SetAttributeValue("SelectedFuel", "3d0d13b2-230a-46a7-91d3-4629fb6c450b");

            var userDefinedFuel = new XElement("UDModelEnergyComponentCase.UserDefinedFuel");
            var userDefinedFuelModel = new XElement("UserDefinedFuelModel");
            userDefinedFuelModel.SetAttributeValue("HeatingValueUnit", "EnergyVolume.MJm3");
            userDefinedFuelModel.SetAttributeValue("Density", 1);
            userDefinedFuelModel.SetAttributeValue("FuelConsumptionUnitEnergyMethod", "Energy.KiloJoule");
            userDefinedFuelModel.SetAttributeValue("FuelConsumptionUnitHeatingMethod", "Volume.CubicMeters");
            // A fresh Guid per call, so two cases built here get distinct fuel ids.
            userDefinedFuelModel.SetAttributeValue("FuelGuid", Guid.NewGuid());
            userDefinedFuelModel.SetAttributeValue("Description", "{{UserDefinedFuel}}");

            userDefinedFuel.Add(userDefinedFuelModel);
            caseNode.Add(userDefinedFuel);

            parent.Add(caseNode);

        }
    }
}
