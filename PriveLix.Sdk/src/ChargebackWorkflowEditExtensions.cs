/*
 * Holds the request data for editing a chargeback workflow: the info string and an optional list
 * of ChargebackWorkflowStepEdit entries, which can carry existing step ids. Validate applies the
 * same rules as creation: it requires a non-null info of at most 64 characters, then runs each
 * non-null step's own Validate. A bad step therefore makes the whole edit throw a
 * ValidationException.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;
namespace PriveLix.Sdk.Models
{
    public partial class ChargebackWorkflowEdit
    {
        public ChargebackWorkflowEdit()
        {
          CustomInit();
        }
        /// <summary>
        /// The info argument is required, but a null passes here and is only rejected by Validate.
        /// </summary>
        public ChargebackWorkflowEdit(string chargebackWorkflowInfo, IList<ChargebackWorkflowStepEdit> chargebackWorkflowSteps = default(IList<ChargebackWorkflowStepEdit>))
        {
            ChargebackWorkflowInfo = chargebackWorkflowInfo;
            ChargebackWorkflowSteps = chargebackWorkflowSteps;
            CustomInit();
        }
        partial void CustomInit();
        [JsonProperty(PropertyName = "chargebackWorkflowInfo")]
        public string ChargebackWorkflowInfo { get; set; }

        [JsonProperty(PropertyName = "chargebackWorkflowSteps")]
        public IList<ChargebackWorkflowStepEdit> ChargebackWorkflowSteps { get; set; }

        public virtual void Validate()
        {
            if (ChargebackWorkflowInfo == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "ChargebackWorkflowInfo");
            }
            if (ChargebackWorkflowInfo != null)
            {
                // A 64-character info passes; 65 characters throws MaxLength with the limit 64.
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
                    // Null list entries are skipped, so they raise no exception here.
                    if (element != null)
                    {
                        element.Validate();
                    }
                }
            }
        }
    }
}
