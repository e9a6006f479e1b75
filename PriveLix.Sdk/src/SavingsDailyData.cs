/*
 * Carries one day's savings figures: use and cost amounts as doubles, cooling and heating degree
 * days as integers, four adjustment flags, the date, a list of messages and a cost unit. Each
 * value is nullable, so a field absent from the JSON stays null rather than becoming zero or
 * false. Lists of these objects form SavingsMeterBillDailyResponse.Daily. Both constructors end
 * with CustomInit, and the class has no Validate method, so no ranges or nulls are checked here.
 */
namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;
    using System;

    public partial class SavingsDailyData
    {
        /// <summary>
        /// Initializes a new instance of the SavingsDailyData class.
        /// </summary>
        public SavingsDailyData()
        {
            // Every property starts null; Newtonsoft.Json fills only the fields present in the
            // JSON.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SavingsDailyData class.
        /// </summary>
        public SavingsDailyData(double? batccNonWeatherNativeUse = default(double?), double? batccWeatherNativeUse = default(double?), double? baselineNonWeatherNativeUse = default(double?), double? baselineWeatherNativeUse = default(double?), double? batccCost = default(double?), double? averageUnitCost = default(double?), int? baselineCoolingDegreeDays = default(int?), int? currentCoolingDegreeDays = default(int?), int? baselineHeatingDegreeDays = default(int?), int? currentHeatingDegreeDays = default(int?), bool? specialAdjustment = default(bool?), bool? areaAdjustment = default(bool?), bool? weatherAdjustment = default(bool?), bool? otherAdjustment = default(bool?), DateTime? date = default(DateTime?), System.Collections.Generic.IList<Message> messages = default(System.Collections.Generic.IList<Message>), UnitChild costUnit = default(UnitChild))
        {
            // All seventeen parameters are optional and several neighbours share a type, such as
            // the six doubles in a row, so passing them by name avoids swaps that would still
            // compile.
            BatccNonWeatherNativeUse = batccNonWeatherNativeUse;
            BatccWeatherNativeUse = batccWeatherNativeUse;
            BaselineNonWeatherNativeUse = baselineNonWeatherNativeUse;
            BaselineWeatherNativeUse = baselineWeatherNativeUse;
            BatccCost = batccCost;
            AverageUnitCost = averageUnitCost;
            BaselineCoolingDegreeDays = baselineCoolingDegreeDays;
            CurrentCoolingDegreeDays = currentCoolingDegreeDays;
            BaselineHeatingDegreeDays = baselineHeatingDegreeDays;
            CurrentHeatingDegreeDays = currentHeatingDegreeDays;
            // The four adjustment flags are independent of one another; null means the value was
            // not given, which differs from false.
            SpecialAdjustment = specialAdjustment;
            AreaAdjustment = areaAdjustment;
            WeatherAdjustment = weatherAdjustment;
            OtherAdjustment = otherAdjustment;
            // How the time zone of the JSON date is read depends on the serializer settings in
            // use, not on this class.
            Date = date;
            // The messages list is kept as the same reference the caller passed.
            Messages = messages;
            CostUnit = costUnit;
            // Runs last so custom initialization sees all assigned values.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Lifted C# arithmetic on these nullable doubles propagates null: for example 5.0 plus a
        /// null BatccNonWeatherNativeUse gives null, not 5.0, so sums need explicit null handling.
        /// </summary>
        [JsonProperty(PropertyName = "batccNonWeatherNativeUse")]
        public double? BatccNonWeatherNativeUse { get; set; }

        [JsonProperty(PropertyName = "batccWeatherNativeUse")]
        public double? BatccWeatherNativeUse { get; set; }

        [JsonProperty(PropertyName = "baselineNonWeatherNativeUse")]
        public double? BaselineNonWeatherNativeUse { get; set; }

        [JsonProperty(PropertyName = "baselineWeatherNativeUse")]
        public double? BaselineWeatherNativeUse { get; set; }

        [JsonProperty(PropertyName = "batccCost")]
        public double? BatccCost { get; set; }

        [JsonProperty(PropertyName = "averageUnitCost")]
        public double? AverageUnitCost { get; set; }

        /// <summary>
        /// Degree days are held as whole numbers, unlike the double use and cost fields above.
        /// </summary>
        [JsonProperty(PropertyName = "baselineCoolingDegreeDays")]
        public int? BaselineCoolingDegreeDays { get; set; }

        [JsonProperty(PropertyName = "currentCoolingDegreeDays")]
        public int? CurrentCoolingDegreeDays { get; set; }

        [JsonProperty(PropertyName = "baselineHeatingDegreeDays")]
        public int? BaselineHeatingDegreeDays { get; set; }

        [JsonProperty(PropertyName = "currentHeatingDegreeDays")]
        public int? CurrentHeatingDegreeDays { get; set; }

        [JsonProperty(PropertyName = "specialAdjustment")]
        public bool? SpecialAdjustment { get; set; }

        [JsonProperty(PropertyName = "areaAdjustment")]
        public bool? AreaAdjustment { get; set; }

        [JsonProperty(PropertyName = "weatherAdjustment")]
        public bool? WeatherAdjustment { get; set; }

        [JsonProperty(PropertyName = "otherAdjustment")]
        public bool? OtherAdjustment { get; set; }

        [JsonProperty(PropertyName = "date")]
        public DateTime? Date { get; set; }

        [JsonProperty(PropertyName = "messages")]
        public System.Collections.Generic.IList<Message> Messages { get; set; }

        /// <summary>
        /// The cost unit is carried per day here, while the native use unit sits once on
        /// SavingsMeterBillDailyResponse.
        /// </summary>
        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }
    }
}
