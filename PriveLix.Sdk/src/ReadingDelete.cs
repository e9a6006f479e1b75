using Microsoft.Rest;
using Newtonsoft.Json;
using System;
using System.Linq;

namespace PriveLix.Sdk.Models
	{
	/// <summary>
	/// Used to delete account readings from a
	/// [ReadingGroup](#!/ReadingGroup).
	/// </summary>
	public class ReadingDelete
		{
		/// <summary>
		/// Initializes a new instance of the ReadingDelete class.
		/// </summary>
		public ReadingDelete()
			{
			}

		/// <summary>
		/// Initializes a new instance of the ReadingDelete class.
		/// </summary>
		/// <param name="channelId">Identifier of the channel to to delete readings
		/// from.</param>
		/// <param name="timeBegin">Delete starting from this date.</param>
		/// <param name="timeEnd">Delete up until this date.</param>
		public ReadingDelete(int channelId, DateTime? timeBegin = default(DateTime?), DateTime? timeEnd = default(DateTime?))
			{
			// ChannelId is a non-nullable int, so it is always serialized. It is sent as 0 if it
			// was never set.
			ChannelId = channelId;
			// Both bounds are optional, and Validate checks neither their presence nor that
			// TimeBegin precedes TimeEnd.
			TimeBegin = timeBegin;
			TimeEnd = timeEnd;
			}

		/// <summary>
		/// Identifier of the channel to to delete readings from.
		/// </summary>
		[JsonProperty(PropertyName = "channelId")]
		public int ChannelId { get; set; }

		/// <summary>
		/// Delete starting from this date.
		/// </summary>
		[JsonProperty(PropertyName = "timeBegin")]
		public DateTime? TimeBegin { get; set; }

		/// <summary>
		/// Delete up until this date.
		/// </summary>
		[JsonProperty(PropertyName = "timeEnd")]
		public DateTime? TimeEnd { get; set; }

		/// <summary>
		/// Validate the object.
		/// </summary>
		/// <exception cref="ValidationException">
		/// Thrown if validation fails
		/// </exception>
		public virtual void Validate()
			{
			}
		}
}
