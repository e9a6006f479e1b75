/*
 * Upgrades a facility model's Info document by adding settings to each ProjectLocationMedia
 * element in the startup namespace. ApplyChange finds the Info element and its XML, then hands the
 * matches to UpdatePart through Execute. UpdatePart turns on both image-required flags and copies
 * the existing zoom, map style, center and climate station location into separate Main and
 * Additional download attributes. The old attributes are kept alongside the new ones.
 */
using System;
using System.ComponentModel.Composition;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using ZenteLor.Packaging;
using ZenteLor.UserReport;

namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "8.0.0.60")]
    public class Milestone_8_0_0_060 : IPackageProjectMilestone
    {
        #region Public Methods

        public void ApplyChange(ProjectPackagePart projectPart, ZenteLor.UserReport.Report userReport)
        {
            if (!FacilityModelPackagePart.TryOpen(projectPart, out FacilityModelPackagePart model))
            {
                return;
            }

            // Get location subhub document from XML
            var ele = model.Document.Elements.FirstOrDefault(x => x.Name == "Info");
            XNamespace infoNamespace = XNamespace.Get("http://schemas.zentelor.net/dotret/v5/startup");
            var eleDoc = model.GetElementDocument(ele);

            var mediaInfo = eleDoc.Descendants(infoNamespace + "ProjectLocationMedia");
            if (mediaInfo == null)
            {
                return;
            }

            mediaInfo.Execute(UpdatePart);
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Both image-required flags are written as "true" on every element, overwriting any
        /// earlier value.
        /// </summary>
        private static void UpdatePart(XElement modelEle)
        {
            // Add new feature/Option to make them default
            modelEle.SetAttributeValue("IsMainImageRequired", true);
            modelEle.SetAttributeValue("IsAdditionalImageRequired", true);

            // Copy over downloader bit to new attributes
            string zoom = modelEle.Attribute("Zoom")?.Value;
            // SetAttributeValue with a null value removes the attribute. So when Zoom is absent,
            // DownloadMainZoom and DownloadAdditionalZoom are removed or never created, and the
            // three copies below behave the same way. For example, Zoom="12" gives both download
            // zooms "12".
            modelEle.SetAttributeValue("DownloadMainZoom", zoom);
            modelEle.SetAttributeValue("DownloadAdditionalZoom", zoom);

            string style = modelEle.Attribute("MapStyle")?.Value;
            modelEle.SetAttributeValue("DownloadMainMapStyle", style);
            modelEle.SetAttributeValue("DownloadAdditionalMapStyle", style);

            string center = modelEle.Attribute("Center")?.Value;
            modelEle.SetAttributeValue("DownloadMainCenter", center);
            modelEle.SetAttributeValue("DownloadAdditionalCenter", center);

            string stationLocation = modelEle.Attribute("ClimateStationLocation")?.Value;
            modelEle.SetAttributeValue("DownloadMainClimateStationLocation", stationLocation);
            modelEle.SetAttributeValue("DownloadAdditionalClimateStationLocation", stationLocation);
        }

        #endregion
    }
}
