/*
 * Holds only the view and manage flags. Both are nullable bool, so each can be true, false or
 * absent, under the same JSON names that WeatherSettings uses.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class WeatherSettingsClassPermission
    {
        public WeatherSettingsClassPermission() { }

        public WeatherSettingsClassPermission(bool? view = null, bool? manage = null)
        {
            View = view;
            Manage = manage;
        }

        [JsonProperty(PropertyName = "view")]
        public bool? View { get; set; }

        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }
    }
}
