/*
 * Holds the request data for creating a chargeback workflow: an info string and an optional list
 * of step definitions, serialised under their JsonProperty names. Validate checks the info string
 * itself, then calls Validate on each non-null step. One call therefore checks the whole request,
 * and the first rule that fails throws a Microsoft.Rest ValidationException.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;
namespace PriveLix.Sdk.Models
{
    public partial class ChargebackWorkflowCreate
    {
        public ChargebackWorkflowCreate()
        {
          CustomInit();
        }
        /// <summary>
        /// chargebackWorkflowInfo has no default, so it must be passed, but a null is still
        /// accepted here and is only caught by Validate.
        /// </summary>
        public ChargebackWorkflowCreate(string chargebackWorkflowInfo, IList<ChargebackWorkflowStepCreate> chargebackWorkflowSteps = default(IList<ChargebackWorkflowStepCreate>))
        {
            ChargebackWorkflowInfo = chargebackWorkflowInfo;
            ChargebackWorkflowSteps = chargebackWorkflowSteps;
            CustomInit();
        }
        partial void CustomInit();
        [JsonProperty(PropertyName = "chargebackWorkflowInfo")]
        public string ChargebackWorkflowInfo { get; set; }

        [JsonProperty(PropertyName = "chargebackWorkflowSteps")]
        public IList<ChargebackWorkflowStepCreate> ChargebackWorkflowSteps { get; set; }

        public virtual void Validate()
        {
            if (ChargebackWorkflowInfo == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "ChargebackWorkflowInfo");
            }
            if (ChargebackWorkflowInfo != null)
            {
                // Lengths up to 64 pass; a 65-character info throws MaxLength carrying the limit
                // 64.
                if (ChargebackWorkflowInfo.Length > 64)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "ChargebackWorkflowInfo", 64);
                }
                if (ChargebackWorkflowInfo.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "ChargebackWorkflowInfo", 0);
                }
            }
            if (ChargebackWorkflowSteps != null)
            {
                foreach (var element in ChargebackWorkflowSteps)
                {
                    // Null entries in the step list are skipped rather than rejected.
                    if (element != null)
                    {
                        element.Validate();
                    }
                }
            }
        }
    }
}
