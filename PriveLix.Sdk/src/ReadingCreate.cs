using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;

namespace PriveLix.Sdk.Models
	{
	/// <summary>
	/// Used to create account readings for a [Channel](#/Channel).<br/>
	/// You only need one type of readings entity, try to send many readings in one call. Many readings
	/// object contains array of statements you want to import into the [ReadingGroup](#/ReadingGroup). Each of
	/// those statements has to have properly filled timestamp value. Account readings
	/// code (observation type code) and unit code are optional. If the value is missing or invalid, default value is used.<br/> 
	/// To connect readings to the correct channel please use one of the following options:<br/><br/>
	/// 
	/// 1. Specify `channelId`.
	/// 
	/// 2. Specify `channelImportId`.
	/// 3. Specify `meterImportId` and the system will try to connect readings to the meter's first available channel.
	/// </summary>
	public class ReadingCreate
		{
		/// <summary>
		/// Initializes a new instance of the ReadingCreate class.
		/// </summary>
		public ReadingCreate()
			{
			}

		/// <summary>
		/// Initializes a new instance of the ReadingCreate class.
		/// </summary>
		/// <param name="channelId">Identifier of the channel to import readings to.</param>
		/// <param name="channelImportId">Import id of the channel to import readings to.</param>
		/// <param name="meterImportId">Import id of the meter to import readings to. If `channelId` or `channelImportId` is not provided, 
		/// first available channel for that meter is used. Only use this option if you are sure the meter exists and it has at 
		/// least one available channel.</param>
		/// <param name="channelIntervalInSeconds">Length of interval in seconds.</param>
		/// <param name="observationTypeCode">Observation code.</param>
		/// <param name="unitCode">Unit code.</param>
		/// <param name="readings">Readings data.</param>
		public ReadingCreate(IList<Reading> readings, int? channelId = default(int?), string channelImportId = default(string), string meterImportId = default(string), int? channelIntervalInSeconds = default(int?), string observationTypeCode = default(string), string unitCode = default(string))
			{
			// The constructor only assigns values and does not validate them. Call Validate before
			// sending.
			ChannelId = channelId;
			ChannelImportId = channelImportId;
			MeterImportId = meterImportId;
			ChannelIntervalInSeconds = channelIntervalInSeconds;
			ObservationTypeCode = observationTypeCode;
			UnitCode = unitCode;
			Readings = readings;
			}

		/// <summary>
		/// Identifier of the channel to import readings to.
		/// </summary>
		[JsonProperty(PropertyName = "channelId")]
		public int? ChannelId { get; set; }

		/// <summary>
		/// Import id of the channel to import readings to.
		/// </summary>
		[JsonProperty(PropertyName = "channelImportId")]
		public string ChannelImportId { get; set; }

		/// <summary>
		/// Import id of the meter to import readings to. If `channelId` or
		/// `channelImportId` is not provided, first available channel for that meter
		/// is used. Only use this option if you are sure the meter exists and it has
		/// at least one available channel.
		/// </summary>
		[JsonProperty(PropertyName = "meterImportId")]
		public string MeterImportId { get; set; }

		/// <summary>
		/// Length of interval in seconds.
		/// </summary>
		[JsonProperty(PropertyName = "channelIntervalInSeconds")]
		public int? ChannelIntervalInSeconds { get; set; }

		/// <summary>
		/// Observation code.
		/// </summary>
		[JsonProperty(PropertyName = "observationTypeCode")]
		public string ObservationTypeCode { get; set; }

		/// <summary>
		/// Unit code.
		/// </summary>
		[JsonProperty(PropertyName = "unitCode")]
		public string UnitCode { get; set; }

		/// <summary>
		/// Readings data.
		/// </summary>
		[JsonProperty(PropertyName = "readings")]
		public IList<Reading> Readings { get; set; }

		/// <summary>
		/// Validate the object.
		/// </summary>
		/// <exception cref="ValidationException">
		/// Thrown if validation fails
		/// </exception>
		public virtual void Validate()
			{
			// Readings is the only required member. The channel selectors channelId,
			// channelImportId and meterImportId are all optional here, so choosing among them and
			// resolving a missing one is left to the service.
			if (Readings == null)
				{
				throw new ValidationException(ValidationRules.CannotBeNull, "Readings");
				}
			// An import id may be at most 255 characters, so 256 characters throws MaxLength. A
			// null id skips the check, and an empty string passes.
			if (this.ChannelImportId != null)
				{
				if (this.ChannelImportId.Length > 255)
					{
					throw new ValidationException(ValidationRules.MaxLength, "ChannelImportId", 255);
					}
				if (this.ChannelImportId.Length < 0)
					{
					throw new ValidationException(ValidationRules.MinLength, "ChannelImportId", 0);
					}
				}
			// Same 255-character limit as the channel import id. Null skips the check.
			if (this.MeterImportId != null)
				{
				if (this.MeterImportId.Length > 255)
					{
					throw new ValidationException(ValidationRules.MaxLength, "MeterImportId", 255);
					}
				if (this.MeterImportId.Length < 0)
					{
					throw new ValidationException(ValidationRules.MinLength, "MeterImportId", 0);
					}
				}
			// Observation type and unit codes are limited to 16 characters each, so a 17-character
			// code throws MaxLength. Null is accepted, which leaves room for the service default
			// described above.
			if (this.ObservationTypeCode != null)
				{
				if (this.ObservationTypeCode.Length > 16)
					{
					throw new ValidationException(ValidationRules.MaxLength, "ObservationTypeCode", 16);
					}
				if (this.ObservationTypeCode.Length < 0)
					{
					throw new ValidationException(ValidationRules.MinLength, "ObservationTypeCode", 0);
					}
				}
			if (this.UnitCode != null)
				{
				if (this.UnitCode.Length > 16)
					{
					throw new ValidationException(ValidationRules.MaxLength, "UnitCode", 16);
					}
				if (this.UnitCode.Length < 0)
					{
					throw new ValidationException(ValidationRules.MinLength, "UnitCode", 0);
					}
				}
			// Readings are validated in list order, and the first invalid reading's exception
			// stops the rest. Null entries are skipped rather than rejected, and an empty list
			// passes.
			if (Readings != null)
				{
				foreach (var element in Readings)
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
