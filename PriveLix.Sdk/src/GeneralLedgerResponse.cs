/*
 * Carries a general ledger as returned by the service: its id and code, its sub codes, and who
 * created and last modified it and when. Newtonsoft.Json maps each property to its camelCase name.
 * CustomInit runs last in both constructors. Unlike GeneralLedgerRequest, this class has no
 * Validate method, so nothing here checks the SubCodes entries.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A general ledger.
    /// </summary>
    public partial class GeneralLedgerResponse
    {
        /// <summary>
        /// Initializes a new instance of the GeneralLedgerResponse class.
        /// </summary>
        public GeneralLedgerResponse()
        {
            // On deserialization Json.NET uses this constructor and sets properties afterwards, so
            // CustomInit sees only nulls.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the GeneralLedgerResponse class.
        /// </summary>
        public GeneralLedgerResponse(int? generalLedgerId = default(int?), string generalLedgerCode = default(string), IList<GLSubCodeChild> subCodes = default(IList<GLSubCodeChild>), UserChild createdBy = default(UserChild), DateTime? createdDate = default(DateTime?), UserChild modifiedBy = default(UserChild), DateTime? modifiedDate = default(DateTime?))
        {
            GeneralLedgerId = generalLedgerId;
            GeneralLedgerCode = generalLedgerCode;
            // Only the list reference is stored, so later changes to the caller's list show up
            // here.
            SubCodes = subCodes;
            CreatedBy = createdBy;
            CreatedDate = createdDate;
            ModifiedBy = modifiedBy;
            ModifiedDate = modifiedDate;
            // Called after all assignments so an implementation can adjust the final values.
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

        [JsonProperty(PropertyName = "createdBy")]
        public UserChild CreatedBy { get; set; }

        /// <summary>
        /// CreatedDate and ModifiedDate are nullable and stay null when the JSON leaves them out.
        /// </summary>
        [JsonProperty(PropertyName = "createdDate")]
        public DateTime? CreatedDate { get; set; }

        [JsonProperty(PropertyName = "modifiedBy")]
        public UserChild ModifiedBy { get; set; }

        [JsonProperty(PropertyName = "modifiedDate")]
        public DateTime? ModifiedDate { get; set; }
    }
}
