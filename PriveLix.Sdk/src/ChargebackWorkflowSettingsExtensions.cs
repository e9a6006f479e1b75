/*
 * Holds one workflow setting flag, serialised under its JsonProperty name. Because it is a
 * non-nullable bool, it reads false when the key is absent, and Validate checks nothing, so it
 * never throws.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
namespace PriveLix.Sdk.Models
{
    public partial class ChargebackWorkflowSettings
    {
        public ChargebackWorkflowSettings()
        {
          CustomInit();
        }
        public ChargebackWorkflowSettings(bool allowAdvancedChargebackSettings)
        {
            AllowAdvancedChargebackSettings = allowAdvancedChargebackSettings;
            CustomInit();
        }
        partial void CustomInit();
        [JsonProperty(PropertyName = "allowAdvancedChargebackSettings")]
        public bool AllowAdvancedChargebackSettings { get; set; }

        public virtual void Validate()
        {
        }
    }
}
