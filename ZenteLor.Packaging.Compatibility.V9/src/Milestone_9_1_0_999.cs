/*
 * Upgrades electricity rate data in the energy model of a facility model package, as an
 * MEF-exported milestone tagged 9.1.0.999. For an EEMFuel element, the old
 * EEMFuel.EEElectricityRateToolModel child is taken out. Its ToolElectricityRateModel is renamed
 * "User-defined" and placed as the single entry of a new rate container under
 * EEMFuel.ToolRateContainer. Packages without the facility part or an Energy element are left
 * unchanged.
 */
using ZenteLor.Packaging;
using ZenteLor.UserReport;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Xml.Linq;

namespace ZenteLor.Packaging.Compatibility
{
    #region MilestoneAttributtes

    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "9.1.0.999")]
    public class Milestone_9_1_0_999 : IPackageProjectMilestone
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
            xDocument.Descendants(energyNamespace + "EEMFuel").Execute(element =>
            {
                // Only the first old tool-model child of each fuel is handled.
                var i = element.Elements(energyNamespace + "EEMFuel.EEElectricityRateToolModel")
                .FirstOrDefault();
                if (i != null)
                {
                    var oldElm = i.Elements(energyNamespace + "ToolElectricityRateModel").FirstOrDefault();
                    if (oldElm != null)
                    {
                        oldElm.SetAttributeValue("Name", "User-defined");
                        // The new structure nests inward as ToolRateContainer,
                        // ToolRateContainerModel, RateToolModels, XList, XEntry and finally the
                        // rate model. The list's absCount of 1 matches its one entry.
                        var xentryElm = new XElement(coreNamespace + "XEntry", new XAttribute("key", string.Empty));
                        // oldElm still has parent i here, so Add stores a copy, and the original
                        // goes away with i at the Remove below.
                        xentryElm.Add(oldElm);
                        var xListElm = new XElement(coreNamespace + "XList", new XAttribute("seed", string.Empty), new XAttribute("absCount", "1"));
                        xListElm.Add(xentryElm);
                        // These container elements sit in the energy-model namespace, like the
                        // elements around them.
                        var containerRateToolModelContainerRateToolModelsElm = new XElement(energyNamespace + "ToolRateContainerModel.RateToolModels");
                        containerRateToolModelContainerRateToolModelsElm.Add(xListElm);
                        var containerRateToolModelElm = new XElement(energyNamespace + "ToolRateContainerModel", new XAttribute("cuid", string.Empty));
                        containerRateToolModelElm.Add(containerRateToolModelContainerRateToolModelsElm);
                        var finalElm = new XElement(energyNamespace + "EEMFuel.ToolRateContainer");
                        finalElm.Add(containerRateToolModelElm);
                        element.Add(finalElm);
                    }
                    // The old child is removed even when it held no rate model, so such fuels end
                    // up with no rate container at all.
                    i.Remove();
                }
            });
        }
    }
}
