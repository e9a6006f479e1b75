using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;

namespace PriveLix.Sdk.Models
	{
	/// <summary>
	/// List of the profiles for reading import.
	/// </summary>
	public class ReadingImportProfile
		{
		/// <summary>
		/// Initializes a new instance of the ReadingImportProfile class.
		/// </summary>
		public ReadingImportProfile()
			{
			}

		/// <summary>
		/// Initializes a new instance of the ReadingImportProfile class.
		/// </summary>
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
		public ReadingImportProfile(string delimiter, int numberOfHeaderRows, int numberOfColumns, int? channelIntervalInSeconds = default(int?), int? timestampColumnNumber = default(int?), string timestampFormat = default(string), int? dateColumnNumber = default(int?), int? timeColumnNumber = default(int?), string dateFormat = default(string), string timeFormat = default(string), int? timeZoneId = default(int?), int? meterImportIdColumnNumber = default(int?), int? channelImportIdColumnNumber = default(int?), IList<ReadingImportProfileColumn> dataMapping = default(IList<ReadingImportProfileColumn>), Estimated estimated = default(Estimated), int? noteColumnNumber = default(int?))
			{
			// The constructor only assigns values. Nothing is checked until Validate runs.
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
			// Delimiter is the only required string. It must be 1 or 2 characters long, so ";"
			// passes, while "" fails MinLength and the literal text "tab" fails MaxLength.
			if (Delimiter == null)
				{
				throw new ValidationException(ValidationRules.CannotBeNull, "Delimiter");
				}
			if (Delimiter != null)
				{
				if (Delimiter.Length > 2)
					{
					throw new ValidationException(ValidationRules.MaxLength, "Delimiter", 2);
					}
				if (Delimiter.Length < 1)
					{
					throw new ValidationException(ValidationRules.MinLength, "Delimiter", 1);
					}
				}
			// NumberOfHeaderRows may be 0 for a file with no header row. Negative values throw
			// InclusiveMinimum.
			if (NumberOfHeaderRows > int.MaxValue)
				{
				throw new ValidationException(ValidationRules.InclusiveMaximum, "NumberOfHeaderRows", int.MaxValue);
				}
			if (NumberOfHeaderRows < 0)
				{
				throw new ValidationException(ValidationRules.InclusiveMinimum, "NumberOfHeaderRows", 0);
				}
			// Column numbers are 1-based, so 0 throws InclusiveMinimum. For nullable columns a
			// comparison with null is false under lifted operators, so unset columns pass every
			// range check.
			if (TimestampColumnNumber > int.MaxValue)
				{
				throw new ValidationException(ValidationRules.InclusiveMaximum, "TimestampColumnNumber", int.MaxValue);
				}
			if (TimestampColumnNumber < 1)
				{
				throw new ValidationException(ValidationRules.InclusiveMinimum, "TimestampColumnNumber", 1);
				}
			// Date and time columns are checked independently of the timestamp column. Nothing
			// here requires either a timestamp column or a date and time pair. Nothing requires
			// column numbers to stay within NumberOfColumns or to differ from each other.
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
			// NumberOfColumns is non-nullable, so a profile built with the parameterless
			// constructor and never assigned has 0 here and fails this check.
			if (NumberOfColumns > int.MaxValue)
				{
				throw new ValidationException(ValidationRules.InclusiveMaximum, "NumberOfColumns", int.MaxValue);
				}
			if (NumberOfColumns < 1)
				{
				throw new ValidationException(ValidationRules.InclusiveMinimum, "NumberOfColumns", 1);
				}
			// Mapped columns are validated in list order, and null entries are skipped. A mapping
			// entry missing its observation type or unit code throws here even when every
			// profile-level field is valid.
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
			// Estimated is validated before the note column. A profile that is wrong in both
			// places therefore reports the Estimated error.
			if (Estimated != null)
				{
				Estimated.Validate();
				}
			if (NoteColumnNumber > int.MaxValue)
				{
				throw new ValidationException(ValidationRules.InclusiveMaximum, "NoteColumnNumber", int.MaxValue);
				}
			// NoteColumnNumber follows the same rule as the other optional columns: null passes,
			// and a value below 1 throws.
			if (NoteColumnNumber < 1)
				{
				throw new ValidationException(ValidationRules.InclusiveMinimum, "NoteColumnNumber", 1);
				}
			}
		}
}
