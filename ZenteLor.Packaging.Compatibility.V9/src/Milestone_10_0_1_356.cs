/*
 * For a facility model whose pi element has FType "4", copies PowerFacilitySizeUnit and
 * PowerFacilitySize from the BenchmarkHub root into EfficiencyFacilitySizeUnit and
 * EfficiencyFacilitySize. Both the Info and BenchmarkHub elements must exist and yield a pi
 * element and a root, or the project is left unchanged.
 */
using System;
using System.Linq;
using ZenteLor.Packaging;
using ZenteLor.UserReport;
using System.ComponentModel.Composition;
using System.Xml.Linq;

namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "10.0.1.356")]
    public class Milestone_10_0_1_356 : IPackageProjectMilestone
    {
        /// <summary>
        /// Applies a change to the passed XML document
        /// </summary>
        /// <param name="projectPart"></param>
        /// <param name="userReport"></param>
        public void ApplyChange(ProjectPackagePart projectPart, Report userReport)
        {
            //Only looking in building envelope
            if (FacilityModelPackagePart.TryOpen(projectPart, out var facilityModel)== false)
            {
                return;
            }

            //Info: Could be 2. One in Info, other in BenchmarkHub.
            var m_modelInformation = facilityModel.Document.Elements.FirstOrDefault(x => x.Name == "Info");
            var m_benchmarkHub = facilityModel.Document.Elements.FirstOrDefault(x => x.Name == "BenchmarkHub");
            // Both documents are needed, so the method returns before opening either one if one
            // element is missing.
            if (m_modelInformation is null || m_benchmarkHub is null)
            {
                return;
            }

            var m_modelInfoDoc = facilityModel.GetElementDocument(m_modelInformation);
            var m_benchmarkHubDoc = facilityModel.GetElementDocument(m_benchmarkHub);

            XNamespace startup_ns = "http://schemas.zentelor.net/dotret/v5/startup";

            // Only the first pi element in the startup namespace is read.
            var modelInfo = m_modelInfoDoc.Descendants(startup_ns + "pi").FirstOrDefault();
            var benchmarkHub = m_benchmarkHubDoc.Root;

            if (modelInfo is null || benchmarkHub is null)
            {
                return;
            }

            //Checking project type
            if (modelInfo.Attribute("FType")?.Value != "4") // CHP
            {
                // Any other FType, or a missing one, ends the method with nothing written.
                return;
            }

            //Updating units and Size
            if (benchmarkHub.Attribute("PowerFacilitySizeUnit")?.Value is not null)
            {
                // Each copy runs only when its source attribute exists, so an absent Power
                // attribute never clears an existing Efficiency one. The Power attributes
                // themselves are kept.
                benchmarkHub.SetAttributeValue("EfficiencyFacilitySizeUnit", benchmarkHub.Attribute("PowerFacilitySizeUnit")?.Value);
            }
            
            if (benchmarkHub.Attribute("PowerFacilitySize")?.Value is not null)
            {
                benchmarkHub.SetAttributeValue("EfficiencyFacilitySize", benchmarkHub.Attribute("PowerFacilitySize")?.Value);
            }
        }
    }
}
