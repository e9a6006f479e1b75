/*
 * Describes a widget by id, info text, description, a list of tag strings and its FilterResponse
 * list. Every field is nullable and there is no Validate method, so any subset deserializes.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;

namespace PriveLix.Sdk.Models
{
    public class WidgetResponse
    {
        public WidgetResponse() { }

        public WidgetResponse(int? widgetId = null, string widgetInfo = null, string description = null, IList<string> tags = null, IList<FilterResponse> filters = null)
        {
            WidgetId = widgetId;
            WidgetInfo = widgetInfo;
            Description = description;
            Tags = tags;
            Filters = filters;
        }

        [JsonProperty(PropertyName = "widgetId")]
        public int? WidgetId { get; set; }

        [JsonProperty(PropertyName = "widgetInfo")]
        public string WidgetInfo { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary>
        /// Tags and Filters stay null, not empty, when the payload omits them.
        /// </summary>
        [JsonProperty(PropertyName = "tags")]
        public IList<string> Tags { get; set; }

        [JsonProperty(PropertyName = "filters")]
        public IList<FilterResponse> Filters { get; set; }
    }
}
