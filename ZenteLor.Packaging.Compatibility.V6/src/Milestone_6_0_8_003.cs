/*
 * Moves custom Power Chart cost adjustments from a facility model's CostDataBase element into the
 * BenchmarkHub element, then deletes CostDataBase. When the costs-database XML holds a
 * FacilityChartPowerCostsDatabaseModel with UseCustomSettings true, AdjustmentFactor,
 * InflationRate and ExchangeRate from its CustomSettings are copied into a new nested
 * FacilityPowerChartCostsDatabase block appended to the BenchmarkHub root. The CostDataBase
 * element and its Info relation are removed whenever the element exists, whether or not settings
 * were copied. Finally the Info-to-BenchmarkHub CostSummary binding is looked up and its paths
 * assigned.
 */
using ZenteLor.UserReport;
using ZenteLor.Packaging;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Xml.Linq;

namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "6.0.8.3")]
    internal sealed class Milestone_6_0_8_003 : IPackageProjectMilestone
    {
        public void ApplyChange(ProjectPackagePart projectPart, Report userReport)
        {
            FacilityModelPackagePart model;
            if (FacilityModelPackagePart.TryOpen(projectPart, out model))
            {
                // Move Power Chart costs that are used in Benchmark Hub from facility model to benchmark hub model.
                ProjectModelPackagePart.Element element = model.Document.Elements.FirstOrDefault(e => e.Name == "CostDataBase");
                // Without a CostDataBase element nothing is moved or removed, and only the final
                // binding step runs.
                if (element != null)
                {
                    var costsDbDoc = model.GetElementDocument(element);
                    var costsDbNs = XNamespace.Get("http://schemas.zentelor.net/dotret/v5/CostsDatabase");
                    var facilityNs = XNamespace.Get("http://schemas.zentelor.net/dotret/v5/facility");
                    var costsDbModel = costsDbDoc.Descendants(costsDbNs + "FacilityChartPowerCostsDatabaseModel").FirstOrDefault();
                    if (costsDbModel != null)
                    {
                        // A missing or false UseCustomSettings skips the copy; the cast gives null
                        // for a missing attribute and throws on text that is not a boolean.
                        var useCustomSettingsValue = (bool?)costsDbModel.Attribute("UseCustomSettings");
                        // If the settings element is null, we assume the the BH does not use the settings from the facility, therefore no task should be created
                        if (useCustomSettingsValue == true)
                        {
                            var benchmarkHubElement = model.Document.Elements.FirstOrDefault(e => e.Name == "BenchmarkHub");
                            var benchmarkHubDoc = model.GetElementDocument(benchmarkHubElement);
                            var customSettings = costsDbDoc.Descendants(costsDbNs + "CustomSettings").FirstOrDefault();
                            // Each missing value falls back to a default, so a missing
                            // CustomSettings element copies factor 1, inflation 0 and exchange
                            // rate 1.
                            var oldAdjustmentFactorValue = (double?)customSettings?.Attribute("AdjustmentFactor") ?? 1;
                            var oldInflationRate = (double?)customSettings?.Attribute("InflationRate") ?? 0;
                            var oldExchangeRate = (double?)customSettings?.Attribute("ExchangeRate") ?? 1;
                            // Create the Benchmark Hub Specific Costs Database     
                            var newFacilityChartGlobalCostDb = new XElement(facilityNs + "BenchmarkHub.FacilityPowerChartCostsDatabase");
                            var newFacilityChartPowerCostsDb = new XElement(costsDbNs + "FacilityPowerChartCostsDatabase", new XAttribute("AdjustmentType", 2));
                            var newUserDefinedAdjustments = new XElement(costsDbNs + "FacilityPowerChartCostsDatabase.UserDefinedAdjustment");
                            var newCostDatabaseAdjustments = new XElement(costsDbNs + "CostDatabaseAdjustments",
                                                                          new XAttribute("AdjustmentFactor", oldAdjustmentFactorValue),
                                                                          new XAttribute("ExchangeRate", oldExchangeRate),
                                                                          new XAttribute("InflationRate", oldInflationRate));
                            // Built inside out: CostDatabaseAdjustments goes in the
                            // UserDefinedAdjustment wrapper, that goes in
                            // FacilityPowerChartCostsDatabase with AdjustmentType 2, and that in
                            // the BenchmarkHub property element.
                            newUserDefinedAdjustments.Add(newCostDatabaseAdjustments);
                            newFacilityChartPowerCostsDb.Add(newUserDefinedAdjustments);
                            newFacilityChartGlobalCostDb.Add(newFacilityChartPowerCostsDb);
                            // If the BenchmarkHub document has no root, the block is not added,
                            // yet CostDataBase is still removed below.
                            benchmarkHubDoc.Root?.Add(newFacilityChartGlobalCostDb);
                        }
                    }
                    // Remove the Element and all Relations
                    model.Document.Elements.Remove(element);
                    // Only the first Info-to-CostDataBase relation is removed.
                    var facilityRelation = model.Document.Relations.FirstOrDefault(r => (r.Source == "Info") && (r.Destination == "CostDataBase"));
                    if (facilityRelation != null)
                    {
                        model.Document.Relations.Remove(facilityRelation);
                    }
                }
                // Need to update bindings of the CostSummary property to the new computed data.
                var benchmarkHubRelation = (model.Document.Relations.FirstOrDefault(r => (r.Source == "Info") && (r.Destination == "BenchmarkHub")))?.Bindings?.FirstOrDefault(b => ((b.SourcePath == "Info.CostSummary") && (b.DestinationPath == "BenchmarkHub.FacilityPowerChartCostsDatabase.ProjectAdjustment")));
                if (benchmarkHubRelation != null)
                {
                    benchmarkHubRelation.SourcePath = "Info.CostSummary";
                    benchmarkHubRelation.DestinationPath = "BenchmarkHub.FacilityPowerChartCostsDatabase.ProjectAdjustment";
                }
            }
        }
    }
}
