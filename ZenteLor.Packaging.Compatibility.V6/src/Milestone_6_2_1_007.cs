/*
 * Runs two portfolio migrations in order: rescaling expert-source benchmarks by facility size,
 * then moving analysis date and fiscal settings into nested general-settings elements.
 * SetBenchmarkAdjusted walks every ExpertFileSource in the Sources document. It saves each
 * advanced benchmark, divides it by the source's FacilitySize, and flags sources that contain a
 * consumption table. GenerateAnalysisGeneralSettings gives each PerformanceAnalysis a new
 * AnalysisGeneralSettings child and moves the listed attributes and elements into it. It also
 * gives each PortfolioAnalytics element a settings block built from the default template, with the
 * portfolio's fiscal day and month folded in.
 */
using ZenteLor.Packaging;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Xml.Linq;

namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "6.2.1.7")]
    public class Milestone_6_2_1_007 : IPackageProjectMilestone
    {
        #region Analysis - General settings
        /// <summary>
        /// Attributes moved from each PerformanceAnalysis onto its new AnalysisGeneralSettings;
        /// names stay the same.
        /// </summary>
        private static readonly string[] MigrationAttributes = new string[]
         {
                "BeginDate",
                "EndDate",
                "FiscalYearFirstMonth",
                "FiscalYearFirstDay",
                "BeginDateType",
                "EndDateType",
                "LastYearsCount",
                "ReferenceYear",
                "ReferenceYearMode",
                "ActualYear"
         };

        /// <summary>
        /// Child element suffixes moved the same way; the PerformanceAnalysis. prefix is swapped
        /// for AnalysisGeneralSettings. during the move.
        /// </summary>
        private static readonly string[] MigrationElements = new string[]
        {
                "ProjectsReferenceYears",
                "ProjectsActualYears"
        };

        /// <summary>
        /// Template parsed once per PortfolioAnalytics element, and its fiscal day and month
        /// attributes may be overwritten by MigratePortfolioFiscalData.
        /// </summary>
        private static string DefaultGeneralSettings = "<AnalysisGeneralSettings xmlns=\"http://schemas.zentelor.net/dotret/v5/portfolio\" ReferenceYearMode=\"0\" LastYearsCount=\"10\" EndDateType=\"0\" BeginDateType=\"0\" FiscalYearFirstDay=\"1\" FiscalYearFirstMonth=\"1\" EndDate=\"2018-12-31T00:00:00\" BeginDate=\"2005-01-01T00:00:00\"/>";
        #endregion
        public void ApplyChange(ProjectPackagePart projectPart, UserReport.Report userReport)
        {

            if (PortfolioModelPackagePart.TryOpen(projectPart, out var model))
            {
                SetBenchmarkAdjusted(model);
                GenerateAnalysisGeneralSettings(model);
            }
        }

        #region Add benchmark' Size = Benchmark / FacilitySize
        private static void SetBenchmarkAdjusted(PortfolioModelPackagePart pModel)
        {
            var sourcesElement = pModel.Document.Elements.First(e => e.Name == "Sources");
            var sourceDoc = pModel.GetElementDocument(sourcesElement);

            var expertFileSourceName = (XNamespace)"http://schemas.zentelor.net/dotret/v5/portfolio" + "ExpertFileSource";

            var advBenchmarkInfoName = (XNamespace)"http://schemas.zentelor.net/dotret/v5/portfolio" + "AdvancedBenchmarkInformation";
            void ApplyID(XElement element)
            {
                // ApplyIDEx may return early on a missing or zero size, but the
                // contained-consumption flag is still applied afterwards.
                ApplyIDEx(element);

                AddContainedConsumptions(element);
            }

            void ApplyIDEx(XElement element)
            {
                //ZenteLor 4 UNB3371: Today, benchmark is based on a small value of size (m²) like 1 m² and the user will always get a low or 0 value 
                //when comparing the targets to the benchmark.That is why from now on we will base the adjusted benchmark on a facility size of 0.1.
                //That way, the benchmark intensity will be adjusted to a size of 0.1 m2. This will improve the benchmark a lot! 
                //--
                //Open a Benchmark SS archive, the facility size is set to 0.1 and Analyze
                var size = (double?)element?.Attribute("FacilitySize");
                // Skipping a missing, zero or NaN size avoids a meaningless division, and the
                // benchmarks stay as they are. Example: FacilitySize 0.1 and Benchmark 5 give
                // BenchmarkSizeAdjusted 5 and Benchmark 50.
                if (!size.HasValue || size == 0 || double.IsNaN(size.Value))
                    return;

                //Apply benchmark adjusted 
                element?.Descendants(advBenchmarkInfoName).Execute(subSection =>
                {
                    // The double? cast yields null when the attribute is absent, so such
                    // subsections are left untouched.
                    var bench = (double?)subSection?.Attribute("Benchmark");

                    if (bench.HasValue)
                    {
                        subSection?.SetAttributeValue("BenchmarkSizeAdjusted", bench);
                        subSection?.SetAttributeValue("Benchmark", bench / size);
                    }
                });
            }

            // Descendants finds ExpertFileSource elements at any depth in the Sources document.
            sourceDoc?.Descendants(expertFileSourceName).Execute(ApplyID);
        }
        #endregion

        #region Contained consumptions
        /// <summary>
        /// Only a ContainKweTable value of true sets ContainedConsumptionSource to 1; a missing
        /// attribute counts as false.
        /// </summary>
        internal static void AddContainedConsumptions(XElement bElement)
        {
            if ((bool?)bElement?.Attribute("ContainKweTable") ?? false)
            {
                bElement?.SetAttributeValue("ContainedConsumptionSource", 1);
            }
        }
        #endregion

        #region Analysis general  settings
        private static void GenerateAnalysisGeneralSettings(PortfolioModelPackagePart pModel)
        {
            var portfolioNamespace = (XNamespace)"http://schemas.zentelor.net/dotret/v5/portfolio";
            var perfGeneralSett = portfolioNamespace + "PerformanceAnalysis";
            var porfAnalytics = portfolioNamespace + "PortfolioAnalytics";

            var analyticsElement = pModel.Document.Elements.First(e => e.Name == "Analytics");
            var analyticsDoc = pModel.GetElementDocument(analyticsElement);
            void PerformancevGeneralSettings(XElement pElement)
            {
                var gElement = new XElement(portfolioNamespace + "PerformanceAnalysis.GeneralSettings");
                pElement.Add(gElement);

                var sElement = new XElement(portfolioNamespace + "AnalysisGeneralSettings");
                gElement.Add(sElement);

                // Attributes that are missing or only whitespace stay on the analysis, so the new
                // AnalysisGeneralSettings may end up with no attributes.
                MigrationAttributes.Execute(m => TransferAttributes(pElement, sElement, m));
                MigrationElements.Execute(m => TransferElements(pElement, sElement, m));
            }

            void TransferElements(XElement source, XElement target, string elementsName)
            {
                // Element returns only the first matching child, so only one element per name is
                // moved.
                var element = source.Element(portfolioNamespace + "PerformanceAnalysis." + elementsName);

                if (element == null)
                    return;

                //Remove existing element
                element.Remove();

                //Add it to its new home
                element.Name = portfolioNamespace + "AnalysisGeneralSettings." + elementsName;
                // Example: PerformanceAnalysis.ProjectsActualYears becomes
                // AnalysisGeneralSettings.ProjectsActualYears under the new settings element,
                // keeping its own attributes and children.
                target.Add(element);
            }

            analyticsDoc?.Descendants(perfGeneralSett).Execute(PerformancevGeneralSettings);




            //Finish cleaning the sub
            analyticsDoc?.Descendants(porfAnalytics).Execute(dElement =>
            {
                // Parsed inside the lambda so each PortfolioAnalytics element gets a separate
                // settings tree.
                XElement generalSettings = XElement.Parse(DefaultGeneralSettings);

                //Fiscal year
                MigratePortfolioFiscalData(dElement, generalSettings, "FiscalYearDay", "FiscalYearFirstDay");
                MigratePortfolioFiscalData(dElement, generalSettings, "FiscalYearMonth", "FiscalYearFirstMonth");


                // The original FiscalYearDay and FiscalYearMonth attributes stay on the portfolio
                // element unless their values were migrated.
                var pGenGhg = new XElement(portfolioNamespace + "PortfolioAnalytics.PerformanceGeneralSettings");
                pGenGhg.Add(generalSettings);
                dElement.Add(pGenGhg);
            });
        }
        #endregion

        /// <summary>
        /// Copies the attribute text as a string and then removes it from the source; an absent,
        /// empty or whitespace attribute leaves both elements unchanged.
        /// </summary>
        internal static void TransferAttributes(XElement source, XElement target, XName attributeName)
        {
            var originalAttribute = source.Attribute(attributeName);
            if (string.IsNullOrWhiteSpace(originalAttribute?.Value))
            {
                //No attributes or element available
                return;
            }

            target.SetAttributeValue(attributeName, originalAttribute.Value);

            //Remove existing attribute
            originalAttribute.Remove();
        }

        /// <summary>
        /// Copies a fiscal attribute into the template only when it parses as a nonzero integer.
        /// Otherwise the template's value of 1 stays and the original attribute remains on the
        /// portfolio element. Example: FiscalYearMonth="4" sets FiscalYearFirstMonth="4", while "0"
        /// or "abc" leaves 1.
        /// </summary>
        private static void MigratePortfolioFiscalData(XElement dElement, XElement generalSettings, string originalAttribute, string targetAttribute)
        {
            //Grab original attribute
            var fiscalYearProp = dElement.Attribute(originalAttribute);

            //If it is empty ignore it
            if (string.IsNullOrWhiteSpace(fiscalYearProp?.Value))
                return;

            //If properties is not convertible into integer or set to 0
            if (!int.TryParse(fiscalYearProp.Value, out int fiscalyearDay))
                return;
            if (fiscalyearDay == 0)
                return;

            //Create attribute and apply value
            generalSettings.SetAttributeValue(targetAttribute, fiscalYearProp.Value);

            //Remove existing attribute
            fiscalYearProp.Remove();
        }    
    }
}
