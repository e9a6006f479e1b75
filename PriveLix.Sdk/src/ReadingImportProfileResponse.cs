/*
 * Holds an import profile as the service returns it: how a delimited text file of readings is laid
 * out. It gives column positions, the header row count, the delimiter, date and time formats, the
 * time zone and a per-column data mapping. Newtonsoft.Json fills the properties by the camel-case
 * keys in the JsonProperty attributes, and the constructor with all-optional arguments builds one
 * in a single call. Validate checks only the nested mapping columns and the Estimated object, and
 * no scalar field here is checked.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public class ReadingImportProfileResponse
    {
        /// <summary>
        /// Initializes a new instance of the ReadingImportProfileResponse
        /// class.
        /// </summary>
        public ReadingImportProfileResponse() { }

        /// <summary>
        /// Initializes a new instance of the ReadingImportProfileResponse
        /// class.
        /// </summary>
        public ReadingImportProfileResponse(int? profileId = default(int?), string profileCode = default(string), UserChild createdBy = default(UserChild), int? meterImportIdColumnNumber = default(int?), int? channelImportIdColumnNumber = default(int?), int? numberOfColumns = default(int?), int? channelIntervalInSeconds = default(int?), string delimiter = default(string), int? numberOfHeaderRows = default(int?), int? timestampColumnNumber = default(int?), string timestampFormat = default(string), int? dateColumnNumber = default(int?), int? timeColumnNumber = default(int?), string dateFormat = default(string), string timeFormat = default(string), TimeZoneChild timeZone = default(TimeZoneChild), IList<ReadingImportProfileColumn> dataMapping = default(IList<ReadingImportProfileColumn>), Estimated estimated = default(Estimated), int? noteColumnNumber = default(int?))
        {
            // Each argument is stored as given. Omitted ones stay null, so calling with no
            // arguments leaves the same state as the parameterless constructor.
            ProfileId = profileId;
            ProfileCode = profileCode;
            CreatedBy = createdBy;
            MeterImportIdColumnNumber = meterImportIdColumnNumber;
            ChannelImportIdColumnNumber = channelImportIdColumnNumber;
            NumberOfColumns = numberOfColumns;
            ChannelIntervalInSeconds = channelIntervalInSeconds;
            Delimiter = delimiter;
            NumberOfHeaderRows = numberOfHeaderRows;
            TimestampColumnNumber = timestampColumnNumber;
            TimestampFormat = timestampFormat;
            DateColumnNumber = dateColumnNumber;
            TimeColumnNumber = timeColumnNumber;
            DateFormat = dateFormat;
            TimeFormat = timeFormat;
            TimeZone = timeZone;
            DataMapping = dataMapping;
            Estimated = estimated;
            NoteColumnNumber = noteColumnNumber;
        }

        [JsonProperty(PropertyName = "profileId")]
        public int? ProfileId { get; set; }

        [JsonProperty(PropertyName = "profileCode")]
        public string ProfileCode { get; set; }

        [JsonProperty(PropertyName = "createdBy")]
        public UserChild CreatedBy { get; set; }

        [JsonProperty(PropertyName = "meterImportIdColumnNumber")]
        public int? MeterImportIdColumnNumber { get; set; }

        [JsonProperty(PropertyName = "channelImportIdColumnNumber")]
        public int? ChannelImportIdColumnNumber { get; set; }

        /// <summary>
        /// NumberOfColumns is not compared with the column-number properties, so a column number
        /// beyond it is kept as given.
        /// </summary>
        [JsonProperty(PropertyName = "numberOfColumns")]
        public int? NumberOfColumns { get; set; }

        [JsonProperty(PropertyName = "channelIntervalInSeconds")]
        public int? ChannelIntervalInSeconds { get; set; }

        [JsonProperty(PropertyName = "delimiter")]
        public string Delimiter { get; set; }

        [JsonProperty(PropertyName = "numberOfHeaderRows")]
        public int? NumberOfHeaderRows { get; set; }

        /// <summary>
        /// The single timestamp column and the separate date and time columns are all stored side
        /// by side, and nothing here checks which of them is set or that they agree.
        /// </summary>
        [JsonProperty(PropertyName = "timestampColumnNumber")]
        public int? TimestampColumnNumber { get; set; }

        [JsonProperty(PropertyName = "timestampFormat")]
        public string TimestampFormat { get; set; }

        [JsonProperty(PropertyName = "dateColumnNumber")]
        public int? DateColumnNumber { get; set; }

        [JsonProperty(PropertyName = "timeColumnNumber")]
        public int? TimeColumnNumber { get; set; }

        [JsonProperty(PropertyName = "dateFormat")]
        public string DateFormat { get; set; }

        [JsonProperty(PropertyName = "timeFormat")]
        public string TimeFormat { get; set; }

        [JsonProperty(PropertyName = "timeZone")]
        public TimeZoneChild TimeZone { get; set; }

        [JsonProperty(PropertyName = "dataMapping")]
        public IList<ReadingImportProfileColumn> DataMapping { get; set; }

        [JsonProperty(PropertyName = "estimated")]
        public Estimated Estimated { get; set; }

        [JsonProperty(PropertyName = "noteColumnNumber")]
        public int? NoteColumnNumber { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // A response without a data mapping passes this step. Null entries are skipped, so
            // only real column objects run their own Validate, and the first one that throws ends
            // the loop with that exception.
            if (DataMapping != null)
            {
                foreach (var element in DataMapping)
                {
                    if (element != null)
                    {
                        element.Validate();
                    }
                }
            }
            // Estimated is validated after the mapping, so a failing column is reported before any
            // problem in Estimated.
            if (Estimated != null)
            {
                Estimated.Validate();
            }
        }
    }
}
