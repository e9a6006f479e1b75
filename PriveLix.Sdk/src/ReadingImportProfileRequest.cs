using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;

namespace PriveLix.Sdk.Models
	{
	/// <summary>
	/// Request containing all data necessary to upload readings via
	/// ImportProfile
	/// </summary>
	public class ReadingImportProfileRequest
		{
		/// <summary>
		/// Initializes a new instance of the ReadingImportProfileRequest class.
		/// </summary>
		public ReadingImportProfileRequest()
			{
			}

		/// <summary>
		/// Initializes a new instance of the ReadingImportProfileRequest class.
		/// </summary>
		/// <param name="profileCode">Profile code.</param>
		/// <param name="channelIntervalInSeconds">Length of interval in
		/// seconds.</param>
		/// <param name="delimiter">Delimiter character. For example: ';' or 'tab'.
		/// </param>
		/// <param name="numberOfHeaderRows">Number of rows with header
		/// data.</param>
		/// <param name="timestampColumnNumber">Number of column containing
		/// timestamp.</param>
		/// <param name="timestampFormat">Format of the timestamp.</param>
		/// <param name="dateColumnNumber">Number of column containing date.</param>
		/// <param name="timeColumnNumber">Number of column containing time.</param>
		/// <param name="dateFormat">Format of the date.</param>
		/// <param name="timeFormat">Format of the time.</param>
		/// <param name="timeZoneId">Timezone id.</param>
		/// <param name="meterImportIdColumnNumber">Column number for meter import
		/// id.</param>
		/// <param name="channelImportIdColumnNumber">Column number for channel
		/// import id.</param>
		/// <param name="numberOfColumns">Total number of columns in csv file.</param>
		/// <param name="dataMapping">Mapping for a single column with data.</param>
		/// <param name="estimated">Information about estimated readings.</param>
		/// <param name="noteColumnNumber">Column number for note.</param>
		public ReadingImportProfileRequest(string profileCode, string delimiter, int numberOfHeaderRows, int numberOfColumns, int? channelIntervalInSeconds = default(int?), int? timestampColumnNumber = default(int?), string timestampFormat = default(string), int? dateColumnNumber = default(int?), int? timeColumnNumber = default(int?), string dateFormat = default(string), string timeFormat = default(string), int? timeZoneId = default(int?), int? meterImportIdColumnNumber = default(int?), int? channelImportIdColumnNumber = default(int?), IList<ReadingImportProfileColumn> dataMapping = default(IList<ReadingImportProfileColumn>), Estimated estimated = default(Estimated), int? noteColumnNumber = default(int?))
			{
			// Same fields as ReadingImportProfile plus ProfileCode. The constructor assigns
			// without validating.
			ProfileCode = profileCode;
			ChannelIntervalInSeconds = channelIntervalInSeconds;
			Delimiter = delimiter;
			NumberOfHeaderRows = numberOfHeaderRows;
			TimestampColumnNumber = timestampColumnNumber;
			TimestampFormat = timestampFormat;
			DateColumnNumber = dateColumnNumber;
			TimeColumnNumber = timeColumnNumber;
			DateFormat = dateFormat;
			TimeFormat = timeFormat;
			TimeZoneId = timeZoneId;
			MeterImportIdColumnNumber = meterImportIdColumnNumber;
			ChannelImportIdColumnNumber = channelImportIdColumnNumber;
			NumberOfColumns = numberOfColumns;
			DataMapping = dataMapping;
			Estimated = estimated;
			NoteColumnNumber = noteColumnNumber;
			}

		/// <summary>
		/// Profile code.
		/// </summary>
		[JsonProperty(PropertyName = "profileCode")]
		public string ProfileCode { get; set; }

		/// <summary>
		/// Length of interval in seconds.
		/// </summary>
		[JsonProperty(PropertyName = "channelIntervalInSeconds")]
		public int? ChannelIntervalInSeconds { get; set; }

		/// <summary>
		/// Delimiter character. For example: ';' or 'tab'.
		/// </summary>
		[JsonProperty(PropertyName = "delimiter")]
		public string Delimiter { get; set; }

		/// <summary>
		/// Number of rows with header data.
		/// </summary>
		[JsonProperty(PropertyName = "numberOfHeaderRows")]
		public int NumberOfHeaderRows { get; set; }

		/// <summary>
		/// Number of column containing timestamp.
		/// </summary>
		[JsonProperty(PropertyName = "timestampColumnNumber")]
		public int? TimestampColumnNumber { get; set; }

		/// <summary>
		/// Format of the timestamp.
		/// </summary>
		[JsonProperty(PropertyName = "timestampFormat")]
		public string TimestampFormat { get; set; }

		/// <summary>
		/// Number of column containing date.
		/// </summary>
		[JsonProperty(PropertyName = "dateColumnNumber")]
		public int? DateColumnNumber { get; set; }

		/// <summary>
		/// Number of column containing time.
		/// </summary>
		[JsonProperty(PropertyName = "timeColumnNumber")]
		public int? TimeColumnNumber { get; set; }

		/// <summary>
		/// Format of the date.
		/// </summary>
		[JsonProperty(PropertyName = "dateFormat")]
		public string DateFormat { get; set; }

		/// <summary>
		/// Format of the time.
		/// </summary>
		[JsonProperty(PropertyName = "timeFormat")]
		public string TimeFormat { get; set; }

		/// <summary>
		/// Timezone id.
		/// </summary>
		[JsonProperty(PropertyName = "timeZoneId")]
		public int? TimeZoneId { get; set; }

		/// <summary>
		/// Column number for meter import id.
		/// </summary>
		[JsonProperty(PropertyName = "meterImportIdColumnNumber")]
		public int? MeterImportIdColumnNumber { get; set; }

		/// <summary>
		/// Column number for channel import id.
		/// </summary>
		[JsonProperty(PropertyName = "channelImportIdColumnNumber")]
		public int? ChannelImportIdColumnNumber { get; set; }

		/// <summary>
		/// Total number of columns in csv file.
		/// </summary>
		[JsonProperty(PropertyName = "numberOfColumns")]
		public int NumberOfColumns { get; set; }

		/// <summary>
		/// Mapping for a single column with data.
		/// </summary>
		[JsonProperty(PropertyName = "dataMapping")]
		public IList<ReadingImportProfileColumn> DataMapping { get; set; }

		/// <summary>
		/// Information about estimated readings.
		/// </summary>
		[JsonProperty(PropertyName = "estimated")]
		public Estimated Estimated { get; set; }

		/// <summary>
		/// Column number for note.
		/// </summary>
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
			// Null checks for ProfileCode and Delimiter run before any length checks, so a request
			// missing both reports ProfileCode first.
			if (ProfileCode == null)
				{
				throw new ValidationException(ValidationRules.CannotBeNull, "ProfileCode");
				}
			if (Delimiter == null)
				{
				throw new ValidationException(ValidationRules.CannotBeNull, "Delimiter");
				}
			if (ProfileCode != null)
				{
				// ProfileCode may be up to 64 characters, so 65 throws MaxLength. An empty string
				// passes this check.
				if (ProfileCode.Length > 64)
					{
					throw new ValidationException(ValidationRules.MaxLength, "ProfileCode", 64);
					}
				if (ProfileCode.Length < 0)
					{
					throw new ValidationException(ValidationRules.MinLength, "ProfileCode", 0);
					}
				}
			if (Delimiter != null)
				{
				// Delimiter must be 1 or 2 characters long, so ";" passes, while "" fails
				// MinLength and the literal text "tab" fails MaxLength.
				if (Delimiter.Length > 2)
					{
					throw new ValidationException(ValidationRules.MaxLength, "Delimiter", 2);
					}
				if (Delimiter.Length < 1)
					{
					throw new ValidationException(ValidationRules.MinLength, "Delimiter", 1);
					}
				}
			if (NumberOfHeaderRows > int.MaxValue)
				{
				throw new ValidationException(ValidationRules.InclusiveMaximum, "NumberOfHeaderRows", int.MaxValue);
				}
			// Zero header rows is allowed for a file without a header. Negative values throw.
			if (NumberOfHeaderRows < 0)
				{
				throw new ValidationException(ValidationRules.InclusiveMinimum, "NumberOfHeaderRows", 0);
				}
			// Column numbers are 1-based, so 0 throws InclusiveMinimum. A null column compares
			// false under lifted operators and passes unchecked.
			if (TimestampColumnNumber > int.MaxValue)
				{
				throw new ValidationException(ValidationRules.InclusiveMaximum, "TimestampColumnNumber", int.MaxValue);
				}
			if (TimestampColumnNumber < 1)
				{
				throw new ValidationException(ValidationRules.InclusiveMinimum, "TimestampColumnNumber", 1);
				}
			// The date, time and timestamp columns are checked independently. No combination of
			// them is required here, and column numbers are not compared against NumberOfColumns
			// or against each other.
			if (DateColumnNumber > int.MaxValue)
				{
				throw new ValidationException(ValidationRules.InclusiveMaximum, "DateColumnNumber", int.MaxValue);
				}
			if (DateColumnNumber < 1)
				{
				throw new ValidationException(ValidationRules.InclusiveMinimum, "DateColumnNumber", 1);
				}
			if (TimeColumnNumber > int.MaxValue)
				{
				throw new ValidationException(ValidationRules.InclusiveMaximum, "TimeColumnNumber", int.MaxValue);
				}
			if (TimeColumnNumber < 1)
				{
				throw new ValidationException(ValidationRules.InclusiveMinimum, "TimeColumnNumber", 1);
				}
			if (MeterImportIdColumnNumber > int.MaxValue)
				{
				throw new ValidationException(ValidationRules.InclusiveMaximum, "MeterImportIdColumnNumber", int.MaxValue);
				}
			if (MeterImportIdColumnNumber < 1)
				{
				throw new ValidationException(ValidationRules.InclusiveMinimum, "MeterImportIdColumnNumber", 1);
				}
			if (ChannelImportIdColumnNumber > int.MaxValue)
				{
				throw new ValidationException(ValidationRules.InclusiveMaximum, "ChannelImportIdColumnNumber", int.MaxValue);
				}
			if (ChannelImportIdColumnNumber < 1)
				{
				throw new ValidationException(ValidationRules.InclusiveMinimum, "ChannelImportIdColumnNumber", 1);
				}
			// NumberOfColumns is non-nullable, so a request that never sets it carries 0 and fails
			// the minimum of 1.
			if (NumberOfColumns > int.MaxValue)
				{
				throw new ValidationException(ValidationRules.InclusiveMaximum, "NumberOfColumns", int.MaxValue);
				}
			if (NumberOfColumns < 1)
				{
				throw new ValidationException(ValidationRules.InclusiveMinimum, "NumberOfColumns", 1);
				}
			// Mapped columns are validated in list order, and null entries are skipped. An empty
			// or null mapping passes.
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
			// Estimated is validated before NoteColumnNumber, so its exception takes precedence
			// when both are invalid.
			if (Estimated != null)
				{
				Estimated.Validate();
				}
			if (NoteColumnNumber > int.MaxValue)
				{
				throw new ValidationException(ValidationRules.InclusiveMaximum, "NoteColumnNumber", int.MaxValue);
				}
			if (NoteColumnNumber < 1)
				{
				throw new ValidationException(ValidationRules.InclusiveMinimum, "NoteColumnNumber", 1);
				}
			}
		}
}
