namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A general ledger code with its sub codes.
    /// </summary>
    public partial class GeneralLedgerChild
    {
        /// <summary>
        /// Initializes a new instance of the GeneralLedgerChild class.
        /// </summary>
        public GeneralLedgerChild()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the GeneralLedgerChild class.
        /// </summary>
        public GeneralLedgerChild(int? generalLedgerId = default(int?), string generalLedgerCode = default(string), IList<GLSubCodeChild> subCodes = default(IList<GLSubCodeChild>))
        {
            GeneralLedgerId = generalLedgerId;
            GeneralLedgerCode = generalLedgerCode;
            SubCodes = subCodes;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "generalLedgerId")]
        public int? GeneralLedgerId { get; set; }

        [JsonProperty(PropertyName = "generalLedgerCode")]
        public string GeneralLedgerCode { get; set; }

        [JsonProperty(PropertyName = "subCodes")]
        public IList<GLSubCodeChild> SubCodes { get; set; }
    }
}
