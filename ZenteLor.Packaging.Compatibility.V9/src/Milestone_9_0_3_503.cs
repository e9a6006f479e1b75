/*
 * Adds a metering block to the startup data of a facility model package, as an upgrade step
 * exported through MEF and tagged 9.0.3.503. ApplyChange finds the first startup pi element under
 * the Info element's document and fills a fresh copy of a metering template from pi's attributes.
 * GetMeteredItem turns the fuel text into a metered item number and, for unknown fuels,
 * user-defined text. The filled template is appended to pi inside a pi.Metering wrapper, and a
 * missing part, Info element or pi ends the call with no change.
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
    [ExportMetadata("Version", "9.0.3.503")]
    public class Milestone_9_0_3_503 : IPackageProjectMilestone
    {

        /// <summary>
        /// Maps fuel keys to metered item numbers 0 to 12. Keys must match exactly, so any other
        /// text falls through to the user-defined code 100 in GetMeteredItem.
        /// </summary>
        private static IReadOnlyDictionary<string, int> _fuelLookup = new Dictionary<string, int> {
            { "{{xElectricity2}}", 0 },
            { "{{NaturalGas}}", 1 },
            { "{{Biomass}}", 2 },
            { "{{Coal}}", 3 },
            { "{{Diesel2Oil}}", 4 },
            { "{{Gasoline}}", 5 },
            { "{{Kerosene}}", 6 },
            { "{{Oil6}}", 7 },
            { "{{Propane}}", 8 },
            { "{{DistrictEnergy}} - {{Steam}}", 9 },
            { "{{DistrictEnergy}} - {{HotWater}}", 10 },
            { "{{DistrictEnergy}} - {{ChilledWater}}", 11 },
            { "{{Water}}", 12 }
        };

        /// <summary>
        /// Template with one fuel entry whose MeteredItem starts at 0 and with IsActive false.
        /// ApplyChange parses it anew on each call, so each package gets its own tree.
        /// </summary>
        private static string DefaultMeteringInfo = $@"<MeteringInformation xmlns=""http://schemas.zentelor.net/dotret/v5/startup"" xmlns:x=""http://schemas.zentelor.net/dotret/v5/core"" IsActive=""false"">
                <MeteringInformation.Fuels>
                    <x:XList seed="""" absCount=""1"">
                        <x:XEntry key="""">
                            <FuelMeteringInformation MeteredItem=""0""/>
                        </x:XEntry>
                    </x:XList>
                </MeteringInformation.Fuels>
            </MeteringInformation>";
        #endregion MilestonesAttributtes

        public void ApplyChange(ProjectPackagePart projectPart, Report userReport)
        {
            if (!FacilityModelPackagePart.TryOpen(projectPart, out var packagePart))
            {
                return;
            }
            var UnitEnergyElement = packagePart.Document.Elements.FirstOrDefault(x => x.Name == "Info");
            if (UnitEnergyElement == null)
            {
                return;
            }
            var xDocument = packagePart.GetElementDocument(UnitEnergyElement);
            XNamespace xStartUpnamespace = "http://schemas.zentelor.net/dotret/v5/startup";
            XNamespace xCoreNamespace = "http://schemas.zentelor.net/dotret/v5/core";
            XElement meteringInfoXml = XElement.Parse(DefaultMeteringInfo);
            string elec = "{{xElectricity2}}";
            string bulkMeterName = "";
            string meterIdentifier = "";
            XElement rootModelXml = xDocument.Descendants(xStartUpnamespace + "pi").FirstOrDefault();
            if (rootModelXml == null)
            {
                return;
            }
            // Fuel, bulk meter and identifier are read from pi only when FType is 15. Otherwise
            // the electricity key stays, giving item 0, and both names stay empty.
            if (rootModelXml.Attribute("FType").Value == "15")
            {
                elec = rootModelXml.Attribute("Type")?.Value;
                bulkMeterName = rootModelXml.Attribute("BulkMeter")?.Value;
                meterIdentifier = rootModelXml.Attribute("FacilityName")?.Value;
            }
            // If an attribute was missing, the ?. above left null, and SetAttributeValue with null
            // removes the attribute rather than writing it.
            meteringInfoXml.SetAttributeValue("BulkMeter", bulkMeterName);
            meteringInfoXml.SetAttributeValue("MeterIdentifier", meterIdentifier);

            (int itemType, string ud) = GetMeteredItem(elec);
            XElement fuelMeteringXml = meteringInfoXml.Descendants(xStartUpnamespace + "FuelMeteringInformation").First();
            fuelMeteringXml.SetAttributeValue("MeteredItem", itemType);
            fuelMeteringXml.SetAttributeValue("MeteredItemUD", ud);

            var meteringFullXml = new XElement(xStartUpnamespace + "pi.Metering");
            meteringFullXml.Add(meteringInfoXml);
            rootModelXml.Add(meteringFullXml);
        }

        private static (int, string) GetMeteredItem(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return (0, null);
            }
            if (_fuelLookup.TryGetValue(value, out var itemId))
            {
                return (itemId, null);
            }
            //use Other
            return (100, value);
        }
    }
}
