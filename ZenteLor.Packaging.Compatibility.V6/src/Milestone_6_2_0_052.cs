/*
 * Upgrades the Portfolio XML of a project package in three passes, run in a fixed order on one
 * PortfolioModelPackagePart. The first pass works on the Sources document and the other two on the
 * Analytics document. Each pass asks the part for the XDocument behind a named top-level element
 * and edits its elements in place. The first pass copies numeric attributes of expert-source
 * benchmark data into a new nested structure, with energy values converted to kilowatt-hours. The
 * second fills a resource XML template from a performance analysis's attributes, and the third
 * turns comparison-value dictionary entries into benchmark description elements.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

using ZenteLor.Physics;
using ZenteLor.UserReport;
using ZenteLor.Model.Serialization;
using ZenteLor.Packaging.Compatibility.Properties;

namespace ZenteLor.Packaging.Compatibility
{
    /// <summary>
    /// ZenteLor model data upgrade for the 6.2.0.52 milestone. This milestone updates the Portfolio portion of the package:
    ///  - adds an AdvancedEnergy element to the benchmark information of each ExpertFileSource element
    ///  - adds a BenchmarkInfo element to each PerformanceAnalysis element
    ///  - adds benchmark descriptions to each PerformanceAnalysisResultsModel element
    /// </summary>
    [Export(typeof(IPackageProjectMilestone)), ExportMetadata("Version", "6.2.0.52")]
    public class Milestone_6_2_0_052 : IPackageProjectMilestone
    {
        #region IPackageProjectMilestone members
        /// <summary>
        /// Does nothing when TryOpen finds no portfolio part; otherwise the three passes run one
        /// after another on the same part.
        /// </summary>
        public void ApplyChange(ProjectPackagePart projectPart, UserReport.Report userReport)
        {
            PortfolioModelPackagePart portfolioModelPart;
            if (PortfolioModelPackagePart.TryOpen(projectPart, out portfolioModelPart))
            {
                UpdateToVersion_6_2_0_52_part1(portfolioModelPart);
                UpdateToVersion_6_2_0_52_Part2(portfolioModelPart);
                UpdateToVersion_6_2_0_52_Part3(portfolioModelPart);
            }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Walks every element of the Sources document. For each ExpertFileSource, it takes the
        /// first descendant BenchmarkInformation element and appends an AdvancedEnergy child built
        /// from that element's own attributes. An ExpertFileSource with no BenchmarkInformation
        /// descendant is left unchanged. First throws if the document has no top-level element
        /// named Sources.
        /// </summary>
        private static void UpdateToVersion_6_2_0_52_part1(PortfolioModelPackagePart portfolioModelPart)
        {
            var portfolioNamespace = (XNamespace)@"http://schemas.zentelor.net/dotret/v5/portfolio";
            var expertFileSourceName = portfolioNamespace + "ExpertFileSource";

            var portfolioSources = portfolioModelPart.Document.Elements.First(e => e.Name == "Sources");
            var sourcesDocument = portfolioModelPart.GetElementDocument(portfolioSources);

            var benchmarkInfoName = portfolioNamespace + "BenchmarkInformation";
            // Concatenating a string to an XName uses its expanded form
            // "{namespace}BenchmarkInformation", so the cast parses back to
            // BenchmarkInformation.AdvancedEnergy in the same portfolio namespace.
            var advanceEnergyName = (XName)(benchmarkInfoName + ".AdvancedEnergy");


            foreach (var item in sourcesDocument.Descendants())
            {
                if (item?.Name != expertFileSourceName)
                {
                    continue;
                }

                var desc = item.Descendants().FirstOrDefault(d => d.Name == benchmarkInfoName);
                // XContainer.Add ignores null, so when SourcesProcessor returns null for an
                // element that already has AdvancedEnergy, nothing is added and a repeated run
                // adds no second child.
                desc?.Add(SourcesProcessor(desc));
            }

            // Builds AdvancedEnergy > AdvancedBenchmarkInformation >
            // AdvancedBenchmarkInformation.Targets > XList > XEntry >
            // AdvancedBenchmarkInformationLine. BaseIntensity, Benchmark and Base go on the outer
            // information element, while Target, ProposedIntensity, Proposed and Savings go on the
            // single line, which is marked selected.
            XElement SourcesProcessor(XElement source)
            {
                // don't add if it already exists
                if (source.Descendants().FirstOrDefault(d => d.Name == advanceEnergyName) != null)
                {
                    return null;
                }

                var advanced = new XElement(portfolioNamespace + "AdvancedBenchmarkInformation");

                // create advanceInformation
                var advancedInformationLine = new XElement(portfolioNamespace + "AdvancedBenchmarkInformationLine");

                // parse values
                var baseIntensity = GetValueFromAttribute<Energy>(source, "BaseIntensity");
                var proposedIntensity = GetValueFromAttribute<Energy>(source, "ProposedIntensity");

                // Target is read as a plain double with no unit, unlike the six other values,
                // which become Energy measures and are converted below.
                var target = GetValueFromAttribute(source, "Target");

                var benchmark = GetValueFromAttribute<Energy>(source, "Benchmark");
                var @base = GetValueFromAttribute<Energy>(source, "Base");
                var proposed = GetValueFromAttribute<Energy>(source, "Proposed");
                var savings = GetValueFromAttribute<Energy>(source, "Savings");

                var advancedTargetsName = (XName)(portfolioNamespace + "AdvancedBenchmarkInformation" + ".Targets");

                // write values and add to the container
                var targets = new XElement(advancedTargetsName);
                // SetAttributeValue turns the bool into the XML text "true".
                advancedInformationLine.SetAttributeValue("IsSelected", true);
                SetAttributeToElement(advancedInformationLine, "Target", target);
                // Each energy value is rewritten in kilowatt-hours; an attribute whose converted
                // value comes back null is left off rather than written empty.
                SetConvertedAttributeToElement(advancedInformationLine, "ProposedIntensity", proposedIntensity, Energy.KiloWattHour);
                SetConvertedAttributeToElement(advancedInformationLine, "Proposed", proposed, Energy.KiloWattHour);
                SetConvertedAttributeToElement(advancedInformationLine, "Savings", savings, Energy.KiloWattHour);
                SetConvertedAttributeToElement(advanced, "BaseIntensity", baseIntensity, Energy.KiloWattHour);
                SetConvertedAttributeToElement(advanced, "Benchmark", benchmark, Energy.KiloWattHour);
                SetConvertedAttributeToElement(advanced, "Base", @base, Energy.KiloWattHour);
                // Records the unit in which the converted numbers on this element and its line are
                // expressed.
                advanced.SetAttributeValue("MeasureBaseUnit", Energy.KiloWattHour.GetXmlStringValue());

                // The list wrapper and its entry live in the core namespace, while the elements
                // they hold are in the portfolio namespace.
                var listName = (XNamespace)@"http://schemas.zentelor.net/dotret/v5/core" + "XList";
                var xEntry = (XNamespace)@"http://schemas.zentelor.net/dotret/v5/core" + "XEntry";

                var xListTarget = new XElement(listName);
                var xEntryTarget = new XElement(xEntry);

                xEntryTarget.Add(advancedInformationLine);
                xListTarget.Add(xEntryTarget);

                targets.Add(xListTarget);

                advanced.Add(targets);

                var advancedEnergy = new XElement(advanceEnergyName);

                advancedEnergy.Add(advanced);

                return advancedEnergy;
            }
        }

        /// <summary>
        /// For each PerformanceAnalysis element in the Analytics document, appends a
        /// PerformanceAnalysis.BenchmarkInfo child holding an element parsed from a resource
        /// template. An analysis is skipped only when a PerformanceBenchmarkInfo element already
        /// exists anywhere beneath it. First throws if there is no Analytics element.
        /// </summary>
        private static void UpdateToVersion_6_2_0_52_Part2(PortfolioModelPackagePart portfolioModelPart)
        {
            var @namespace = (XNamespace)@"http://schemas.zentelor.net/dotret/v5/portfolio";

            var analytics = portfolioModelPart.Document.Elements.First(e => e.Name == "Analytics");
            var analyticsDocument = portfolioModelPart.GetElementDocument(analytics);

            var performanceAnalysisTarget = @namespace + "PerformanceAnalysis";

            var benchmarkInfoName = @namespace + "PerformanceBenchmarkInfo";
            var benchmarkInfoTargetElementName = (XName)(@namespace + "PerformanceAnalysis" + ".BenchmarkInfo");

            foreach (var analysis in analyticsDocument.Descendants())
            {
                if (analysis?.Name != performanceAnalysisTarget)
                {
                    continue;
                }

                // don't add if it already exists
                if (!analysis.Descendants().Any(d => d?.Name == benchmarkInfoName))
                {
                    BenchmarkInfoProcessor(analysis);
                }
            }

            // Nine placeholders are filled, three per prefix: bc from HasBaseCase,
            // HasBaseCaseOverride and BaseCaseOverride; b from the benchmark attributes; p from
            // the proposed-case attributes. Each trio feeds Included, HasOverride and
            // ValueOverride.
            void BenchmarkInfoProcessor(XElement performance)
            {
                var placeHolder = Resources.Milestone_6_2_0_52_BenchmarkInfoPlaceHolder;
                // A missing or blank attribute removes the whole attribute text from the template
                // instead of leaving its marker, so the parsed element simply lacks that
                // attribute.
                placeHolder = ReplaceValue(placeHolder, "Included", "bcIncluded", performance.Attribute("HasBaseCase")?.Value);
                placeHolder = ReplaceValue(placeHolder, "HasOverride", "bcHasOverride", performance.Attribute("HasBaseCaseOverride")?.Value);
                placeHolder = ReplaceValue(placeHolder, "ValueOverride", "bcValue", performance.Attribute("BaseCaseOverride")?.Value);
                placeHolder = ReplaceValue(placeHolder, "Included", "bIncluded", performance.Attribute("HasBenchmark")?.Value);
                placeHolder = ReplaceValue(placeHolder, "HasOverride", "bHasOverride", performance.Attribute("HasBenchmarkOverride")?.Value);
                placeHolder = ReplaceValue(placeHolder, "ValueOverride", "bValue", performance.Attribute("BenchmarkOverride")?.Value);
                placeHolder = ReplaceValue(placeHolder, "Included", "pIncluded", performance.Attribute("HasProposedCase")?.Value);
                placeHolder = ReplaceValue(placeHolder, "HasOverride", "pHasOverride", performance.Attribute("HasProposedCaseOverride")?.Value);
                placeHolder = ReplaceValue(placeHolder, "ValueOverride", "pValue", performance.Attribute("ProposedCaseOverride")?.Value);
                // If the filled template is not well-formed XML, Parse throws and the exception
                // propagates out of ApplyChange.
                var benchmarkInfo = XElement.Parse(placeHolder);

                var benchBlock = new XElement(benchmarkInfoTargetElementName);
                benchBlock.Add(benchmarkInfo);

                performance.Add(benchBlock);

            }
        }

        /// <summary>
        /// Adds a PerformanceAnalysisResultsModel.BenchmarkDescriptions child to every
        /// PerformanceAnalysisResultsModel element in the Analytics document. It lists one
        /// BenchmarkResultDescription per entry of that model's comparison-value dictionary. A
        /// model with no comparison values still receives the block, holding an empty XList.
        /// </summary>
        private static void UpdateToVersion_6_2_0_52_Part3(PortfolioModelPackagePart portfolioModelPart)
        {
            var portfolioNamespace = (XNamespace)@"http://schemas.zentelor.net/dotret/v5/portfolio";
            var coreNamespace = (XNamespace)@"http://schemas.zentelor.net/dotret/v5/core";

            var analytics = portfolioModelPart.Document.Elements.First(e => e.Name == "Analytics");
            var analyticsDocument = portfolioModelPart.GetElementDocument(analytics);

            var performanceAnalysisResultTarget = portfolioNamespace + "PerformanceAnalysisResultsModel";

            analyticsDocument.Descendants(performanceAnalysisResultTarget).Execute(PerformanceAnalysisResultsModelProcessor);

            // Reads the first ComparisonValues element under the model and yields each core
            // DicEntry beneath it as a pair: the key attribute becomes Type and the value
            // attribute becomes AxisID. A missing attribute gives null in its slot; for example,
            // key="A" value="3" yields ("A", "3").
            IEnumerable<(string Type, string AxisID)> SelectPerformanceAnalysisResultsModelBenchmarks(XElement performanceAnalysisResult)
            {
                // Get the benchmark name/type based on ID
                var comparisonValues = performanceAnalysisResult.Descendants(portfolioNamespace + "PerformanceAnalysisResultsModel.ComparisonValues").FirstOrDefault();
                // A model without comparison values yields an empty sequence rather than failing.
                if (comparisonValues is null)
                {
                    yield break;
                }

                foreach (var benchmarkInfo in comparisonValues.Descendants(coreNamespace + "DicEntry"))
                {
                    yield return (benchmarkInfo.Attribute("key")?.Value, benchmarkInfo.Attribute("value")?.Value);
                }
            };

            void PerformanceAnalysisResultsModelProcessor(XElement performanceAnalysisResult)
            {
                var dataArray = new XElement(coreNamespace + "XList");
                var xEntry = coreNamespace + "XEntry";

                var performanceAnalysisBenchmarkDescriptions = new XElement(portfolioNamespace + "PerformanceAnalysisResultsModel.BenchmarkDescriptions");

                // Force evaluation with a ToArray().
                foreach (var performanceAnalysisResultsModelBenchmark in SelectPerformanceAnalysisResultsModelBenchmarks(performanceAnalysisResult).ToArray())
                {
                    var Type = performanceAnalysisResultsModelBenchmark.Type;
                    var axisID = performanceAnalysisResultsModelBenchmark.AxisID;
                    var performanceAnalysisBenchmarkDescription = new XElement(portfolioNamespace + "BenchmarkResultDescription");
                    // SetAttributeValue with a null value removes the attribute, so a DicEntry
                    // missing its value or key produces a description without AxisID or ValueType.
                    performanceAnalysisBenchmarkDescription.SetAttributeValue("AxisID", axisID);
                    performanceAnalysisBenchmarkDescription.SetAttributeValue("ValueType", Type);
                    // Every description gets TargetType 0, whatever the entry holds.
                    performanceAnalysisBenchmarkDescription.SetAttributeValue("TargetType", 0);

                    var benchmarkXEntry = new XElement(xEntry);
                    benchmarkXEntry.Add(performanceAnalysisBenchmarkDescription);
                    dataArray.Add(benchmarkXEntry);
                }
                performanceAnalysisBenchmarkDescriptions.Add(dataArray);
                performanceAnalysisResult.Add(performanceAnalysisBenchmarkDescriptions);
            }
        }

        /// <summary>
        /// Fills one %%%id%%% marker in the template. With a value, only the marker is replaced: id
        /// bcValue with value 12.5 turns ValueOverride="%%%bcValue%%%" into ValueOverride="12.5".
        /// With a null, empty or whitespace value, the whole targetProperty="%%%id%%%" text is
        /// removed. Because the id is part of that text, the three Included attributes are removed
        /// independently.
        /// </summary>
        private static string ReplaceValue(string text, string targetProperty, string id, string value)
        {
            if (String.IsNullOrWhiteSpace(value))
            {
                return text.Replace($"{targetProperty}=\"%%%{id}%%%\"", String.Empty);
            }
            else
            {
                return text.Replace($"%%%{id}%%%", value);
            }
        }

        /// <summary>
        /// Writes a nullable double as an attribute using ToInvariantString. A null value leaves
        /// the element untouched and does not remove an existing attribute of that name.
        /// </summary>
        private static void SetAttributeToElement(XElement target, XName attributeName, double? value)
        {
            if (value == null)
            {
                return;
            }
            target.SetAttributeValue(attributeName, value.ToInvariantString());
        }

        /// <summary>
        /// Converts the measure to targetUnit through ToNDouble and hands the nullable result to
        /// SetAttributeToElement, so a null result writes nothing.
        /// </summary>
        private static void SetConvertedAttributeToElement<T>(XElement target, XName attributeName, T value, Unit targetUnit) where T : Measure
        {
            var convertedValue = value.ToNDouble(targetUnit);
            SetAttributeToElement(target, attributeName, convertedValue);
        }

        /// <summary>
        /// Parses an attribute as a double with the invariant culture and NumberStyles.Any, so
        /// "1,234.5" reads as 1234.5 and "1e3" as 1000. A null element, a missing attribute or
        /// unparsable text gives null instead of throwing.
        /// </summary>
        private static double? GetValueFromAttribute(XElement element, string attribute)
        {
            if (double.TryParse(element?.Attribute(attribute)?.Value, NumberStyles.Any, CultureInfo.InvariantCulture, out var result))
            {
                return result;
            }
            else
            {
                return default;
            }
        }

        /// <summary>
        /// Wraps the parsed number in a measure of type T through Measure.Create. When the
        /// attribute yields no number, the default of T is returned and no measure is created.
        /// </summary>
        private static T GetValueFromAttribute<T>(XElement element, string attribute) where T : Measure
        {
            var result = GetValueFromAttribute(element, attribute);

            if (result == null)
            {
                return default;
            }

            return Measure.Create<T>(result.Value);
        }
        #endregion
    }
}
