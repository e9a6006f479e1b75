/*
 * Rewrites specific electricity entries in the power hub of the facility Energy document. Only the
 * first EnergyModelHub.Power element and its first FuelSummary.ElectricityList are examined.
 * Within that list, each EEMFuel whose SelectedFuel matches either of two fixed fuel IDs becomes
 * an editable, non-grid entry. It gets a placeholder description and a third fixed SelectedFuel
 * ID, while its ID and Factor attributes are kept.
 */
using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Xml.Linq;

namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "6.2.1.8")]
    public class Milestone_6_2_1_008 : IPackageProjectMilestone
    {
        public void ApplyChange(ProjectPackagePart projectPart, UserReport.Report userReport)
        {
            if (FacilityModelPackagePart.TryOpen(projectPart, out var model))
            {
                FixFuelBugInEnergyPower(model);
            }
        }

        private static void FixFuelBugInEnergyPower(FacilityModelPackagePart model)
        {
            var energyElement = model.Document.Elements.FirstOrDefault(e => e.Name == "Energy");
            var energyDocument = model.GetElementDocument(energyElement);
            var ns = (XNamespace)"http://schemas.zentelor.net/dotret/v5/energyModel";

            // Guid equality compares values, so the lower-case text stored in the XML matches
            // these upper-case literals.
            var originalShortFuelId = new Guid("AF4200DD-330B-45FD-9BE1-2F402D5A1088");
            var originalDetailedFuelId = new Guid("3248EEFC-52F2-402D-9D7E-F324F3D9F6E2");

            // With the null-conditional chain, a missing Energy document, root, Power hub or
            // ElectricityList leaves the model unchanged.
            var elecListEle = energyDocument?.Root?.Descendants(ns + "EnergyModelHub.Power").FirstOrDefault()?
                .Descendants(ns + "FuelSummary.ElectricityList").FirstOrDefault();

            if(elecListEle!=null)
            {
                foreach (var fuel in elecListEle.Descendants(ns + "EEMFuel"))
                {
                    // The Guid cast throws when an EEMFuel lacks SelectedFuel or holds text that
                    // is not a GUID.
                    Guid originalId = (Guid)fuel.Attribute("SelectedFuel");
                    

                    if (originalId == originalShortFuelId || originalId == originalDetailedFuelId)
                    {
                        //<EEMFuel ID="a200297c-da46-44e5-b54b-843612e8a205" SelectedFuel="af4200dd-330b-45fd-9be1-2f402d5a1088" Factor="0" Description="Grid GHG emission factor (short method)"/>
                        //<EEMFuel ID="95cfc1e8-b19b-472e-ab53-9639da0e6303" SelectedFuel="3248eefc-52f2-402d-9d7e-f324f3d9f6e2" Factor="0" Description="Grid GHG emission factor (detailed method)"/>


                        //To 

                        //Electricity export rate =  <EEMFuel ID = "a200297c-da46-44e5-b54b-843612e8a205" SelectedFuel="c2b3097c-68d9-4e96-97c8-853074806397" Factor="0" Description="{{ElectricityExportRate}} - {{flc:Annual}}" IsEditable="true" IsGridElectricity="false" />

                        fuel.SetAttributeValue("IsEditable", true);
                        // SetAttributeValue writes booleans as lower-case "true" and "false".
                        fuel.SetAttributeValue("IsGridElectricity", false);
                        // The double-brace placeholders are stored literally as the description
                        // text.
                        fuel.SetAttributeValue("Description", "{{ElectricityExportRate}} - {{flc:Annual}}");
                        fuel.SetAttributeValue("SelectedFuel", "c2b3097c-68d9-4e96-97c8-853074806397");
                    }
                }
            }
            
        }
    }
}
