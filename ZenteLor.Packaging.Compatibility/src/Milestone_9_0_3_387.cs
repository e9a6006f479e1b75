/*
 * Works on the project's facility model "Cost" document. For each core XEntry whose first child
 * element has the Id of the TraComm balance cost, it inserts a new XEntry right after it, holding
 * a copy of that child relabelled as the ElectricalInfrastructure line. Nothing happens if the
 * facility model can't be opened or has no Cost element.
 */
using ZenteLor.Packaging;
using ZenteLor.UserReport;
using System.Linq;
using System.ComponentModel.Composition;
using System;
using System.Xml.Linq;

namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "9.0.3.387")]
    public class Milestone_9_0_3_387 : IPackageProjectMilestone
    {
        public void ApplyChange(ProjectPackagePart projectPart, Report userReport)
        {
            FacilityModelPackagePart facilityModelPart;
            if (!FacilityModelPackagePart.TryOpen(projectPart, out facilityModelPart))
                return;

            var projectIdentificationElement = facilityModelPart.Document.Elements.FirstOrDefault(x => x.Name == "Cost");
            if (projectIdentificationElement == null)
                return;

            var projectIdentificationElementDocument = facilityModelPart.GetElementDocument(projectIdentificationElement);


            XNamespace startUpNameSpace = "http://schemas.zentelor.net/dotret/v5/cost";
            XNamespace coreNamespace = "http://schemas.zentelor.net/dotret/v5/core";

            // Inserted entries carry the ElectricalInfrastructure Id, so if the lazy Descendants
            // walk reaches them they fail the filter and are not copied again. Every XEntry must
            // have a child element for First() to succeed.
            projectIdentificationElementDocument.Descendants(coreNamespace + "XEntry").Where(x => x.Elements().First().Attribute("Id")?.Value == Cost.CostsIDs.Balance.TraComm.ToString()).Execute(AddNewLine);


            void AddNewLine(XElement element)
            {
                // The copy constructor clones the matched line with all its attributes and
                // children, so only the attributes set below differ.
                var xProject = new XElement(element.Elements().First());
                xProject.SetAttributeValue("Id", Cost.CostsIDs.Balance.ElectricalInfrastructure);
                xProject.SetAttributeValue("Label", "{{" + "ElectricalInfrastructure" + "}}");
                xProject.SetAttributeValue("HelpTopic", "ElectricalInfrastructure");

                xProject.SetAttributeValue("Unit", "{{" + "Project" + "}}");
                // The copy gets an empty cuid rather than the source line's value.
                xProject.SetAttributeValue("cuid", "");


                // The new XEntry uses the core namespace, like the matched entries.
                var newElement = new XElement(coreNamespace + "XEntry");
                newElement.Add(xProject);

                element.AddAfterSelf(newElement);
            }

        }
    }
}
