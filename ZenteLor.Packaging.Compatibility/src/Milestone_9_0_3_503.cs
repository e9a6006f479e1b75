/*
 * Adds metering information to the first startup-namespace "pi" element of the project's facility
 * model "Info" document. A fresh copy of the default template is filled with the bulk meter, meter
 * identifier and the fuel's MeteredItem values, then wrapped in a pi.Metering element and appended
 * to that site element. Site attributes are read only when FType is "15"; otherwise the
 * electricity caption and empty strings are used. Nothing happens without a facility model part,
 * an Info element or a pi element.
 */
using ZenteLor.Packaging;
using ZenteLor.UserReport;
using System.Linq;
using System.ComponentModel.Composition;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "9.0.3.503")]
    public class Milestone_9_0_3_503 : IPackageProjectMilestone
    {
        /// <summary>
        /// Maps fuel captions to MeteredItem codes. Lookups use the default ordinal, case-sensitive
        /// string comparer, so a caption must match a key exactly.
        /// </summary>
        private static IReadOnlyDictionary<string, int> _fuelLookup = new Dictionary<string, int>
        {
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
        /// Every template element except XList and XEntry is in the startup namespace, which is why
        /// FuelMeteringInformation is later found through startUpNameSpace. The template starts
        /// inactive with a single fuel entry.
        /// </summary>
        private static string DefaultMeteringInfo = @"<MeteringInformation xmlns=""http://schemas.zentelor.net/dotret/v5/startup"" xmlns:x=""http://schemas.zentelor.net/dotret/v5/core"" IsActive=""false""><MeteringInformation.Fuels><x:XList seed="""" absCount=""1""><x:XEntry key=""""><FuelMeteringInformation MeteredItem=""0""/></x:XEntry></x:XList></MeteringInformation.Fuels></MeteringInformation>";

        public void ApplyChange(ProjectPackagePart projectPart, Report userReport)
        {
            FacilityModelPackagePart facilityModelPart;
            if (!FacilityModelPackagePart.TryOpen(projectPart, out facilityModelPart))
                return;

            var infoElement = facilityModelPart.Document.Elements.FirstOrDefault(x => x.Name == "Info");
            if (infoElement == null)
                return;

            var infoElementDocument = facilityModelPart.GetElementDocument(infoElement);
            XNamespace startUpNameSpace = "http://schemas.zentelor.net/dotret/v5/startup";
            XNamespace coreNamespace = "http://schemas.zentelor.net/dotret/v5/core";

            // Parsed on each call, so every migrated project gets its own tree and the template
            // string is never altered.
            var defaultMeteringElement = XElement.Parse(DefaultMeteringInfo);

            var meteredItemCaption = "{{xElectricity2}}";
            var bulkMeter = "";
            var facilityName = "";

            var siteElement = infoElementDocument.Descendants(startUpNameSpace + "pi").FirstOrDefault();

            if (siteElement is null) return;

            // FType must be present, because Value on a missing attribute throws.
            var facilityTypeCaption = siteElement.Attribute("FType").Value;
            if (facilityTypeCaption == "15")
            {
                meteredItemCaption = siteElement.Attribute("Type")?.Value;
                bulkMeter = siteElement.Attribute("BulkMeter")?.Value;
                facilityName = siteElement.Attribute("FacilityName")?.Value;
            }

            // If the site lacks BulkMeter or FacilityName, the value is null, and
            // SetAttributeValue with null leaves the attribute off.
            defaultMeteringElement.SetAttributeValue("BulkMeter", bulkMeter);
            defaultMeteringElement.SetAttributeValue("MeterIdentifier", facilityName);

            var (meteredItem, meteredItemUd) = GetMeteredItem(meteredItemCaption);
            var fuelMeteringElement = defaultMeteringElement.Descendants(startUpNameSpace + "FuelMeteringInformation").First();
            fuelMeteringElement.SetAttributeValue("MeteredItem", meteredItem);
            // A null MeteredItemUD, returned for known or empty captions, leaves that attribute
            // off as well.
            fuelMeteringElement.SetAttributeValue("MeteredItemUD", meteredItemUd);

            var meteringInformationElement = new XElement(startUpNameSpace + "pi.Metering");
            meteringInformationElement.Add(defaultMeteringElement);

            siteElement.Add(meteringInformationElement);
        }


        /// <summary>
        /// Empty or null captions give (0, null). A known caption gives its code; for example,
        /// "{{Propane}}" gives (8, null). Any other caption gives 100 and keeps the text as the
        /// user-defined value; for example, "{{Wood}}" gives (100, "{{Wood}}").
        /// </summary>
        private static (int metereditem, string metereditemud) GetMeteredItem(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return (default, null);
            }

            if (_fuelLookup.TryGetValue(value, out var meteredItem))
            {
                return (meteredItem, null);
            }

            return (100, value);
        }
    }
}
