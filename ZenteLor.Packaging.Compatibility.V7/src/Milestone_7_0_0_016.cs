/*
 * Upgrades a portfolio model's Analytics document by giving each PortfolioPerformanceRanking
 * element in the portfolio namespace a ReferenceDataType attribute equal to its DataType.
 * ApplyChange acts only when the project opens as a portfolio model. The static helper then finds
 * the Analytics element, loads its XML and rewrites the matched elements in place.
 */
using System;
using System.ComponentModel.Composition;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using ZenteLor.Packaging;
using ZenteLor.UserReport;
using SmartAssembly.Attributes;

namespace ZenteLor.Packaging.Compatibility
{
    /// <summary>
    /// Copies the data type of portfolio performance rankings to the reference data type.
    /// </summary>
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "7.0.0.16")]
    [DoNotPrune]
    public class Milestone_7_0_0_016 : IPackageProjectMilestone
    {
        #region Public Methods

        public void ApplyChange(ProjectPackagePart projectPart, ZenteLor.UserReport.Report userReport)
        {
            // When TryOpen returns false, as for a project that does not open as a portfolio
            // model, the project is left untouched.
            if (PortfolioModelPackagePart.TryOpen(projectPart, out PortfolioModelPackagePart pModel))
            {
                UpdateReferenceDataType(pModel);
            }
        }

        #endregion

        #region Static Methods

        private static void UpdateReferenceDataType(PortfolioModelPackagePart pModel)
        {
            XName analysisNamespace = (XNamespace)"http://schemas.zentelor.net/dotret/v5/portfolio" + "PortfolioPerformanceRanking";
            XName sourceScale = "DataType", targetScale = "ReferenceDataType";

            // Get document from XML
            ProjectModelPackagePart.Element ele = pModel.Document.Elements.First(e => e.Name == "Analytics");
            // First, on the line above, throws InvalidOperationException when the model has no
            // element named Analytics. A null document from GetElementDocument ends the upgrade
            // without changes.
            var doc = pModel.GetElementDocument(ele);
            if (doc == null)
            {
                return;
            }

            // Copy data attributes
            doc.Descendants(analysisNamespace).Execute(source =>
            {
                var originalAttribute = source.Attribute(sourceScale);
                // A missing or blank DataType is skipped, so no empty ReferenceDataType is
                // created. A non-blank value overwrites any ReferenceDataType already present: for
                // example, DataType="X" gives ReferenceDataType="X".
                if (string.IsNullOrWhiteSpace(originalAttribute?.Value))
                {
                    return;
                }

                source.SetAttributeValue(targetScale, originalAttribute.Value);
            });
        }

        #endregion

    }
}
