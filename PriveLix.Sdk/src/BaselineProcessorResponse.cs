/*
 * Carries the result of a baseline regression for one meter as a JSON-mapped object: the period
 * and weather type it covered, the fitted intercept, the heating and cooling slopes and balance
 * points, the R-squared fit, and any messages. Each property maps to a camelCase JSON key through
 * JsonProperty, so a C# property can be renamed without changing the JSON, but editing a
 * PropertyName string changes the key that is read and written. Every value-type property is
 * nullable, so a key absent from the payload reads back as null rather than zero. Neither
 * constructor checks its input, and the class has no Validate method.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A generated baseline: its period, weather type and regression results.
    /// </summary>
    public partial class BaselineProcessorResponse
    {
        /// <summary>
        /// Initializes a new instance of the BaselineProcessorResponse class.
        /// </summary>
        public BaselineProcessorResponse()
        {
            // The parameterless constructor leaves every property null, so a deserializer can fill
            // them in afterwards.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BaselineProcessorResponse class.
        /// </summary>
        public BaselineProcessorResponse(int? meterId = default(int?), DateTime? baselineStart = default(DateTime?), DateTime? baselineEnd = default(DateTime?), string weatherType = default(string), double? intercept = default(double?), double? heatingSlope = default(double?), double? coolingSlope = default(double?), double? heatingBalancePoint = default(double?), double? coolingBalancePoint = default(double?), double? rSquared = default(double?), IList<Message> messages = default(IList<Message>))
        {
            MeterId = meterId;
            BaselineStart = baselineStart;
            BaselineEnd = baselineEnd;
            WeatherType = weatherType;
            Intercept = intercept;
            HeatingSlope = heatingSlope;
            CoolingSlope = coolingSlope;
            HeatingBalancePoint = heatingBalancePoint;
            CoolingBalancePoint = coolingBalancePoint;
            RSquared = rSquared;
            // The caller's list is stored by reference, so later changes to that list show through
            // Messages.
            Messages = messages;
            // CustomInit runs only after all eleven assignments, so any body given to it sees the
            // constructor's values and can replace them.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "meterId")]
        public int? MeterId { get; set; }

        [JsonProperty(PropertyName = "baselineStart")]
        public DateTime? BaselineStart { get; set; }

        [JsonProperty(PropertyName = "baselineEnd")]
        public DateTime? BaselineEnd { get; set; }

        [JsonProperty(PropertyName = "weatherType")]
        public string WeatherType { get; set; }

        [JsonProperty(PropertyName = "intercept")]
        public double? Intercept { get; set; }

        [JsonProperty(PropertyName = "heatingSlope")]
        public double? HeatingSlope { get; set; }

        [JsonProperty(PropertyName = "coolingSlope")]
        public double? CoolingSlope { get; set; }

        [JsonProperty(PropertyName = "heatingBalancePoint")]
        public double? HeatingBalancePoint { get; set; }

        [JsonProperty(PropertyName = "coolingBalancePoint")]
        public double? CoolingBalancePoint { get; set; }

        /// <summary>
        /// The JSON key is rSquared, with a lower-case r.
        /// </summary>
        [JsonProperty(PropertyName = "rSquared")]
        public double? RSquared { get; set; }

        [JsonProperty(PropertyName = "messages")]
        public IList<Message> Messages { get; set; }
    }
}
