using System;
using System.ComponentModel.Composition;
using ZenteLor.Packaging;
using ZenteLor.UserReport;
using System.Linq;
using System.Xml.Linq;
using ZenteLor.Model.Serialization;

namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "6.2.0.47")]
    internal sealed class Milestone_6_2_0_047 : IPackageProjectMilestone
    {
		public void ApplyChange(ProjectPackagePart projectPart, Report userReport)
		{
            if (FacilityModelPackagePart.TryOpen(projectPart, out FacilityModelPackagePart facilityModelPart))
            {
                UpdateModelPartWithNewBenchmarkModel(facilityModelPart);
            }
        }

        /// <summary>
        /// Declared with the base type ProjectModelPackagePart; ApplyChange passes it the facility
        /// model part.
        /// </summary>
        private static void UpdateModelPartWithNewBenchmarkModel(ProjectModelPackagePart expertModelPart)
        {
            var oldBenchmarkModel = expertModelPart.Document.Elements.FirstOrDefault(e => e.Name == "BenchmarkHub");
            var oldModelInfo = expertModelPart.Document.Elements.FirstOrDefault(e => e.Name == "Info");
            var oldModelRoot = expertModelPart.GetElementDocument(oldModelInfo).Root;
            // newModelRoot is used only through ?. or inside checks that imply it is not null, so
            // a null BenchmarkHub root turns every update below into a no-op.
            var newModelRoot = expertModelPart.GetElementDocument(oldBenchmarkModel).Root;

            // The attribute names change: FType becomes FacilityType and Type becomes ProjectType.
            // A missing source attribute gives null, and SetAttributeValue with null removes the
            // target attribute instead of writing an empty one.
            newModelRoot?.SetAttributeValue("FacilityType", oldModelRoot?.Attribute("FType")?.Value);
            newModelRoot?.SetAttributeValue("ProjectType", oldModelRoot?.Attribute("Type")?.Value);

            XNamespace rootWithSharedNS = "http://schemas.zentelor.net/dotret/v5/facility";
            //get some properties that used to be on the expert model
            var oldBenchmarkElement = (newModelRoot?.Descendants(rootWithSharedNS + "BenchmarkHub.EfficiencyLevel1Model"))?.FirstOrDefault();
            // Only the first matching element in the BenchmarkHub document is used, for both the
            // efficiency and the power model.
            var oldPowerBenchmarkElement = (newModelRoot?.Descendants(rootWithSharedNS + "BenchmarkHub.PowerModel"))?.FirstOrDefault();

            // A non-null oldBenchmarkElement can only have been found through
            // newModelRoot?.Descendants, so newModelRoot is not null inside this block and needs
            // no ?. operator.
            if (oldBenchmarkElement  != null)
            {
                // Descendants().FirstOrDefault() takes the first element nested in the wrapper, in
                // document order, as the model that carries the size attributes.
                var oldEmission = oldBenchmarkElement.Descendants().FirstOrDefault();
                var oldFacilitySize = oldEmission?.Attribute("FacilitySize");
                var oldFacilityName = oldEmission?.Attribute("FacilitySizeUnit");
                var oldFacilityUserName = oldEmission?.Attribute("UserDefinedFacilitySizeUnit");
                newModelRoot.SetAttributeValue("EfficiencyFacilitySize", oldFacilitySize?.Value);
                newModelRoot.SetAttributeValue("EfficiencyFacilitySizeUnit", oldFacilityName?.Value);
                newModelRoot.SetAttributeValue("EfficiencyUserDefinedFacilitySizeUnit", oldFacilityUserName?.Value);
            }
          
            if(oldPowerBenchmarkElement != null)
            {
                var oldPower = oldPowerBenchmarkElement.Descendants().FirstOrDefault();
                var powerOldFacilitySize = oldPower?.Attribute("FacilitySize");
                var powerOldFacilityName = oldPower?.Attribute("FacilitySizeUnit");
                // Only size and unit are read from the power model, and the Power prefix keeps
                // them apart from the Efficiency values on the same root.
                newModelRoot.SetAttributeValue("PowerFacilitySize", powerOldFacilitySize?.Value);
                newModelRoot.SetAttributeValue("PowerFacilitySizeUnit", powerOldFacilityName?.Value);
            }

            XName benchmarkBaseName = rootWithSharedNS + "BenchmarkHub.BenchmerkLevel1";
            var existingBenchmarkLevel1 = (newModelRoot?.Descendants(benchmarkBaseName))?.FirstOrDefault();

            // The wrapper is added only when absent, so applying the milestone to an already
            // converted model leaves it unchanged. oldBenchmarkElement may be null here, which
            // selects the default template.
            if(existingBenchmarkLevel1 == null && newModelRoot != null)
            {
                var benchmarkModelLevel1 = GenerateBaseBenchmarkLevel1Element(oldBenchmarkElement);
                XElement newParentElement = new XElement(benchmarkBaseName);
                newParentElement.Add(benchmarkModelLevel1);
                newModelRoot.Add(newParentElement);
            }
        }


        /// <summary>
        /// Returns the single element parsed from the filled template.
        /// </summary>
        private static XElement GenerateBaseBenchmarkLevel1Element(XElement oldLevel1)
        {
            string replacedInfo;
            var oldBenchmarkModel = oldLevel1?.Descendants()?.FirstOrDefault();
            if (oldBenchmarkModel != null)
            {
                // Attribute values are XML-escaped when substituted, so the resulting text still
                // parses as XML in XElement.Parse.
                replacedInfo = Properties.Resources.Milestone_6_2_0_47_BenchmarkPlacehoder;
                // Each call replaces every occurrence of one placeholder. A missing attribute
                // gives null, SecurityElement.Escape returns null for it, and string.Replace with
                // a null replacement deletes the placeholder, leaving an empty attribute value.
                replacedInfo = CustomReplace(replacedInfo, "IntensityUnit", oldBenchmarkModel.Attribute("EnergyUseIntensityUnit")?.Value);
                replacedInfo = CustomReplace(replacedInfo, "FacilityPlanUnit", oldBenchmarkModel.Attribute("FuelConsumptionUnit")?.Value);


                replacedInfo = CustomReplace(replacedInfo, "udRegion", oldBenchmarkModel.Attribute("UserDefinedCountryRegion")?.Value);
                replacedInfo = CustomReplace(replacedInfo, "udnote", oldBenchmarkModel.Attribute("UserDefinedNotes")?.Value);
                replacedInfo = CustomReplace(replacedInfo, "udref", oldBenchmarkModel.Attribute("UserDefinedReference")?.Value);
                replacedInfo = CustomReplace(replacedInfo, "udsource", oldBenchmarkModel.Attribute("UserDefinedSource")?.Value);
                replacedInfo = CustomReplace(replacedInfo, "udType", oldBenchmarkModel.Attribute("UserDefinedSelectedBenchmarkDataType")?.Value);

                // The %%% delimiters keep ids that share a prefix apart: %%%Benchmark%%% is not a
                // substring of %%%BenchmarkMinimum%%%, so replacing Benchmark first does not
                // damage the longer placeholders.
                replacedInfo = CustomReplace(replacedInfo, "Benchmark", GetValueFromAttribute<Physics.Energy>(oldBenchmarkModel, "Benchmark").GetXmlStringValue());
                replacedInfo = CustomReplace(replacedInfo, "BenchmarkMinimum", GetValueFromAttribute<Physics.Energy>(oldBenchmarkModel, "BenchmarkMinimum").GetXmlStringValue());
                replacedInfo = CustomReplace(replacedInfo, "BenchmarkMaximum", GetValueFromAttribute<Physics.Energy>(oldBenchmarkModel, "BenchmarkMaximum").GetXmlStringValue());
                replacedInfo = CustomReplace(replacedInfo, "BaseCase", GetValueFromAttribute<Physics.Energy>(oldBenchmarkModel, "BaseCaseEnergyUseIntensity").GetXmlStringValue());
                replacedInfo = CustomReplace(replacedInfo, "BaseCaseFacilityPlan", GetValueFromAttribute<Physics.Energy>(oldBenchmarkModel, "BaseCaseFacilityPlan").GetXmlStringValue());
                replacedInfo = CustomReplace(replacedInfo, "ProposedCase", GetValueFromAttribute<Physics.Energy>(oldBenchmarkModel, "ProposedCaseEnergyUseIntensity").GetXmlStringValue());
                replacedInfo = CustomReplace(replacedInfo, "ProposedCaseFacilityPlan", GetValueFromAttribute<Physics.Energy>(oldBenchmarkModel, "ProposedCaseFacilityPlan").GetXmlStringValue());

                // Target is parsed as a plain number rather than an Energy measure. If it is
                // missing or cannot be parsed, the whole Target="..." text is cut from the
                // template, so the element has no Target attribute instead of an empty one.
                if (double.TryParse(oldBenchmarkModel.Attribute("Target")?.Value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var targetInPercent))
                {
                    replacedInfo = CustomReplace(replacedInfo, "Target", targetInPercent.GetXmlStringValue());
                }
                else
                {
                    replacedInfo = replacedInfo.Replace("Target=\"%%%Target%%%\"", string.Empty);
                }
            }
            else
            {
                replacedInfo = Properties.Resources.Milestone_6_2_0_47_BenchmarkDefault;
            }

            return XElement.Parse(replacedInfo);
        }

        /// <summary>
        /// The %%% delimiters are added here, so callers pass the bare id; for example, id "udnote"
        /// matches %%%udnote%%% in the template.
        /// </summary>
        private static string CustomReplace(string text, string id, string value) => 
            text.Replace($"%%%{id}%%%", System.Security.SecurityElement.Escape(value));

        /// <summary>
        /// Parses with NumberStyles.Any and the invariant culture, so "1,250.5" gives 1250.5
        /// whatever the machine locale. A null element, a missing attribute or unparsable text all
        /// give null.
        /// </summary>
        private static double? GetValueFromAttribute(XElement element, string attribute)
        {
            if (double.TryParse(element?.Attribute(attribute)?.Value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var benchmark))
            {
                return benchmark;
            }
            return null;
        }

        /// <summary>
        /// Wraps the parsed number in a measure of type T through Physics.Measure.Create. When no
        /// number is found, it returns null rather than a zero-valued measure.
        /// </summary>
        private static T GetValueFromAttribute<T>(XElement element, string attribute) where T : Physics.Measure
        {
            var benchmark = GetValueFromAttribute(element, attribute);
            if(!benchmark.HasValue){ return null; }
            return Physics.Measure.Create<T>(benchmark.Value);
        }
    }
}
