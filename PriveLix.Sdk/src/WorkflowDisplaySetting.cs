/*
 * Holds four nullable flags that select which workflow lists are shown: unapproved, AP export, GL
 * export and export hold.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class WorkflowDisplaySetting
    {
        public WorkflowDisplaySetting() { }

        /// <summary>
        /// Each flag has three states (true, false or null), so a null flag is distinct from false.
        /// All arguments default to null.
        /// </summary>
        public WorkflowDisplaySetting(bool? showUnapprovedList = null, bool? showAPExportList = null, bool? showGLExportList = null, bool? showExportHoldList = null)
        {
            ShowUnapprovedList = showUnapprovedList;
            ShowAPExportList = showAPExportList;
            ShowGLExportList = showGLExportList;
            ShowExportHoldList = showExportHoldList;
        }

        [JsonProperty(PropertyName = "showUnapprovedList")]
        public bool? ShowUnapprovedList { get; set; }

        [JsonProperty(PropertyName = "showAPExportList")]
        public bool? ShowAPExportList { get; set; }

        [JsonProperty(PropertyName = "showGLExportList")]
        public bool? ShowGLExportList { get; set; }

        [JsonProperty(PropertyName = "showExportHoldList")]
        public bool? ShowExportHoldList { get; set; }
    }
}
