namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A general ledger to create or edit.
    /// </summary>
    public partial class GeneralLedgerRequest
    {
        /// <summary>
        /// Initializes a new instance of the GeneralLedgerRequest class.
        /// </summary>
        public GeneralLedgerRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the GeneralLedgerRequest class.
        /// </summary>
        public GeneralLedgerRequest(string generalLedgerCode = default(string), IList<GLSubCodeChildRequest> subCodes = default(IList<GLSubCodeChildRequest>))
        {
            GeneralLedgerCode = generalLedgerCode;
            SubCodes = subCodes;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "generalLedgerCode")]
        public string GeneralLedgerCode { get; set; }

        [JsonProperty(PropertyName = "subCodes")]
        public IList<GLSubCodeChildRequest> SubCodes { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            if (SubCodes != null)
            {
                foreach (var element in SubCodes)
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
