/*
 * Inserts an ElectricalInfrastructure cost line after each TraComm line in the facility model's
 * Cost part. Matching XEntry elements in the core namespace are found by the Id on their first
 * child. AddNewLine then builds a sibling entry from copies of each match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenteLor.Packaging;
using ZenteLor.UserReport;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using ZenteLor.EnergyModel;
using ZenteLor.Cost;

namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "9.0.3.387")]
    public class Milestone_9_0_3_387 : IPackageProjectMilestone
    {
        /// <summary>
        /// Applies a change to the passed XML document
        /// </summary>
        /// <param name="projectPart"></param>
        /// <param name="userReport"></param>
        public void ApplyChange(ProjectPackagePart projectPart, Report userReport)
        {
            //Only looking in Cost
            if (FacilityModelPackagePart.TryOpen(projectPart, out var facilityModel) == false)
            {
                return;
            }
            var cost = facilityModel.Document.Elements.FirstOrDefault(x => x.Name == "Cost");
            if (cost is null)
            {
                return;
            }
            var costDoc = facilityModel.GetElementDocument(cost);

            XNamespace core_ns = "http://schemas.zentelor.net/dotret/v5/core";

            //This is the dictionary of all the elements. We want to add after TrainingCommunication
            costDoc.Descendants(core_ns + "XEntry").Where(x => x.Elements().First().Attribute("Id")?.Value == CostsIDs.Balance.TraComm.ToString()).Execute(AddNewLine);
            
            //Local methods
            void AddNewLine(XElement element)
            {
                // Copying the first child brings along its other attributes and children, and the
                // identifying attributes are then overwritten.
                XElement newLine = new XElement(element.Elements().First());
                newLine.SetAttributeValue("Id", CostsIDs.Balance.ElectricalInfrastructure);
                newLine.SetAttributeValue("Label", "{{ElectricalInfrastructure}}");
                newLine.SetAttributeValue("HelpTopic", "ElectricalInfrastructure");
                newLine.SetAttributeValue("Unit", "{{Project}}");
                newLine.SetAttributeValue("cuid", "");

                // The new XEntry keeps the original's name and attributes, except that any
                // attribute whose value equals the TraComm id is given the
                // ElectricalInfrastructure id. Attributes with other values are copied unchanged.
                XElement xentElement = new XElement(element.Name, element.Attributes().Select(a => a.Value == CostsIDs.Balance.TraComm.ToString() ? new XAttribute(a.Name, CostsIDs.Balance.ElectricalInfrastructure) : new XAttribute(a)));
                xentElement.Add(newLine);
                // Placing the new entry directly after the matched one keeps the new line next to
                // TraComm in document order.
                element.AddAfterSelf(xentElement);
            }
        }
    }
}
