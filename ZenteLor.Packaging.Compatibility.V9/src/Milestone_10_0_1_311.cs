/*
 * Rewrites the building envelope property parts of the facility model. For each element whose name
 * contains BuildingEnvelopeProperty, it opens that element's XML document and sets
 * SelectedAdjacentType on the first BuildingEnvelopeProperty node, based on its SelectedType
 * value. It then fills the frame and penetration conductivity and description attributes from
 * ZenteLor.Common.BuildingEnvelopeFrames.All by material id. A project with no facility model, or
 * with no such elements, is left untouched.
 */
using System;
using System.Linq;
using ZenteLor.Packaging;
using ZenteLor.UserReport;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using ZenteLor.EnergyModel;
using ZenteLor.EnergyModel.EnergyEfficiency;

namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "10.0.1.311")]
    public class Milestone_10_0_1_311 : IPackageProjectMilestone
    {
        /// <summary>
        /// Applies a change to the passed XML document
        /// </summary>
        /// <param name="projectPart"></param>
        /// <param name="userReport"></param>
        public void ApplyChange(ProjectPackagePart projectPart, Report userReport)
        {
            //Only looking in building envelope
            if (!FacilityModelPackagePart.TryOpen(projectPart, out var facilityModel))
            {
                return;
            }

            //Anything with BuildingEnvelopeProerty in the name:
            var buildingEnvelopeProperties = facilityModel.Document.Elements.Where(x => x.Name.Contains("BuildingEnvelopeProperty")).ToArray();
            if (!buildingEnvelopeProperties.Any())
            {
                return;
            }

            XNamespace businessRuleNS = "http://schemas.zentelor.net/dotret/v5/tools";

            //Get all the individual building envelope elements
            foreach (var element in buildingEnvelopeProperties)
            {
                var elementDoc = facilityModel.GetElementDocument(element);
                // Matching is on local name only, so the node is found in any namespace. When
                // there is none, every later null-conditional call on it does nothing.
                var beProperty = elementDoc.Descendants().FirstOrDefault(x => x.Name.LocalName == "BuildingEnvelopeProperty");
                // SelectedType "1" becomes "0" with AdjacentSpace, and "3" is kept with
                // AdjacentSpace. Any other value, or a missing attribute, gets None.
                var selectedTypeAttribute = beProperty?.Attribute("SelectedType");

                //Checking if the Building envelope is single or multilayer
                if (selectedTypeAttribute?.Value == "1")
                {
                    selectedTypeAttribute.Value = "0";
                    beProperty?.SetAttributeValue("SelectedAdjacentType", BepAdjacentType.AdjacentSpace);
                }
                else if (selectedTypeAttribute?.Value == "3")
                {
                    beProperty?.SetAttributeValue("SelectedAdjacentType", BepAdjacentType.AdjacentSpace);
                }
                else
                {
                    beProperty?.SetAttributeValue("SelectedAdjacentType", BepAdjacentType.None);
                }

                //Update frame type
                foreach (var fromLayer in elementDoc.Descendants(businessRuleNS + "BepLayer"))
                {
                    // Layers whose FrameMaterial is absent or not an integer are skipped. When no
                    // frame has the parsed id, matchFrame is null, and SetAttributeValue with null
                    // removes FrameConductivity and FrameDescription instead of setting them.
                    if (int.TryParse(fromLayer.Attribute("FrameMaterial")?.Value, out var frameMaterialId))
                    {
                        var matchFrame = ZenteLor.Common.BuildingEnvelopeFrames.All.FirstOrDefault(x => x.MaterialID == frameMaterialId);
                        fromLayer.SetAttributeValue("FrameConductivity", matchFrame?.Conductivity.GetXmlString());
                        fromLayer.SetAttributeValue("FrameDescription", (matchFrame?.Name));
                    }
                }

                //Update other penetration material
                foreach (var penetration in elementDoc.Descendants(businessRuleNS + "BepOtherPenetration"))
                {
                    // This uses the same lookup against the same frame list as the layers do. An
                    // unmatched id removes Conductivity and MaterialDescription.
                    if (int.TryParse(penetration.Attribute("Material")?.Value, out var materialId))
                    {
                        var matchMaterial = ZenteLor.Common.BuildingEnvelopeFrames.All.FirstOrDefault(x => x.MaterialID == materialId);
                        penetration.SetAttributeValue("Conductivity", matchMaterial?.Conductivity.GetXmlString());
                        penetration.SetAttributeValue("MaterialDescription", (matchMaterial?.Name));
                    }
                }
            
            }
        }
    }
}
