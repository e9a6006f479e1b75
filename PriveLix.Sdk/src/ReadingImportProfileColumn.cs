using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
	{
	/// <summary>
	/// Defines the mapping configuration for a single column.
	/// </summary>
	public class ReadingImportProfileColumn
		{
		/// <summary>
		/// Initializes a new instance of the ReadingImportProfileColumn class.
		/// </summary>
		public ReadingImportProfileColumn()
			{
			}

		/// <summary>
		/// Initializes a new instance of the ReadingImportProfileColumn class.
		/// </summary>
		/// <param name="columnNumber">Column number of which configuration is
		/// defined.</param>
		/// <param name="observationTypeCode">Observation type code.</param>
		/// <param name="unitCode">Unit code.</param>
		public ReadingImportProfileColumn(string observationTypeCode, string unitCode, int? columnNumber = default(int?))
			{
			// The constructor only assigns values. Both codes are required by Validate even though
			// they arrive as ordinary parameters.
			ColumnNumber = columnNumber;
			ObservationTypeCode = observationTypeCode;
			UnitCode = unitCode;
			}

		/// <summary>
		/// Column number of which configuration is defined.
		/// </summary>
		[JsonProperty(PropertyName = "columnNumber")]
		public int? ColumnNumber { get; set; }

		/// <summary>
		/// Observation type code.
		/// </summary>
		[JsonProperty(PropertyName = "observationTypeCode")]
		public string ObservationTypeCode { get; set; }

		/// <summary>
		/// Unit code.
		/// </summary>
		[JsonProperty(PropertyName = "unitCode")]
		public string UnitCode { get; set; }

		/// <summary>
		/// Validate the object.
		/// </summary>
		/// <exception cref="ValidationException">
		/// Thrown if validation fails
		/// </exception>
		public virtual void Validate()
			{
			// Both codes are required here, unlike ReadingCreate, where they are optional. Null
			// fails before any length check runs.
			if (ObservationTypeCode == null)
				{
				throw new ValidationException(ValidationRules.CannotBeNull, "ObservationTypeCode");
				}
			if (UnitCode == null)
				{
				throw new ValidationException(ValidationRules.CannotBeNull, "UnitCode");
				}
			// ColumnNumber may be null. When it is set it must be at least 1, because column
			// numbers are 1-based.
			if (ColumnNumber > int.MaxValue)
				{
				throw new ValidationException(ValidationRules.InclusiveMaximum, "ColumnNumber", int.MaxValue);
				}
			if (ColumnNumber < 1)
				{
				throw new ValidationException(ValidationRules.InclusiveMinimum, "ColumnNumber", 1);
				}
			if (ObservationTypeCode != null)
				{
				// The codes share ReadingCreate's 16-character limit, so a 17-character unit code
				// throws MaxLength. An empty string passes.
				if (ObservationTypeCode.Length > 16)
					{
					throw new ValidationException(ValidationRules.MaxLength, "ObservationTypeCode", 16);
					}
				if (ObservationTypeCode.Length < 0)
					{
					throw new ValidationException(ValidationRules.MinLength, "ObservationTypeCode", 0);
					}
				}
			if (UnitCode != null)
				{
				if (UnitCode.Length > 16)
					{
					throw new ValidationException(ValidationRules.MaxLength, "UnitCode", 16);
					}
				if (UnitCode.Length < 0)
					{
					throw new ValidationException(ValidationRules.MinLength, "UnitCode", 0);
					}
				}
			}
		}
}
