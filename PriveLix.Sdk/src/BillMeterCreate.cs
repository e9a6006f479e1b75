/*
 * Groups a meter id with the list of BillMeterBodyLineCreate lines sent with it. Validate rejects
 * a null list, then validates each non-null line in list order and stops at the first one that
 * throws. An empty list passes.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;

namespace PriveLix.Sdk.Models
{
    public class BillMeterCreate
    {
        public BillMeterCreate()
        {
        }

        public BillMeterCreate(int meterId, IList<BillMeterBodyLineCreate> bodyLines)
        {
            MeterId = meterId;
            BodyLines = bodyLines;
        }

        [JsonProperty(PropertyName = "meterId")]
        public int MeterId { get; set; }

        [JsonProperty(PropertyName = "bodyLines")]
        public IList<BillMeterBodyLineCreate> BodyLines { get; set; }

        public virtual void Validate()
        {
            if (BodyLines == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "BodyLines");
            }
            if (BodyLines != null)
            {
                // Null entries are skipped rather than rejected, so a list that contains null
                // still validates.
                foreach (var element in BodyLines)
                {
                    if (element != null)
                    {
                        element.Validate();
                    }
                }
            }
        }
    }
}
