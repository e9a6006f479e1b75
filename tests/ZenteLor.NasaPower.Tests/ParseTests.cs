/*
 * Checks that NasaPowerV1.ParseDailyJSonResponse turns a daily JSON reply into rows, dropping
 * leading days that have no data. It also checks that a -999 value, or a value out of range,
 * becomes null, and that the location and alert texts are read from the reply.
 */
using System;
using Xunit;

namespace ZenteLor.NasaPower.Tests
{
    public class ParseTests
    {
        [Fact]
        public void V1DailyReplyBecomesRowsTrimmedOfMissingDays()
        {
            // 1 Jan is all -999 (trimmed); 3 Jan keeps its row with the -999 temperature and the
            // out-of-range pressure left empty.
            const string reply = @"{""features"":[{""geometry"":{""coordinates"":[-73.25,45.5,36.0]},""properties"":{""parameter"":{
                ""T2M"":{""20200101"":-999,""20200102"":-3.5,""20200103"":-999.0,""20200104"":1.25},
                ""PS"":{""20200101"":-999,""20200102"":101.2,""20200103"":250.0,""20200104"":100.9},
                ""PRECTOT"":{""20200101"":-999,""20200102"":0.0,""20200103"":4.5,""20200104"":12.0}}}}],
                ""messages"":[{""Alert"":{""Description"":{""Issue"":""Partial data""}}}]}";

            // The second argument is passed as false; only the parsed result is checked.
            var data = NasaPowerV1.ParseDailyJSonResponse(reply, false);

            // Start date is 2 Jan because the all -999 first day was dropped, while EndDate still
            // reaches the last day.
            Assert.Equal(new DateTime(2020, 1, 2), data.StartDate);
            Assert.Equal(new DateTime(2020, 1, 4), data.EndDate);
            Assert.Equal(3, data.Table.Count);
            // The row for 20200102 ends at midnight of the next day, so a row's EndTime is one day
            // after the date key it came from.
            Assert.Equal(new DateTime(2020, 1, 3), data.Table[0].EndTime);
            Assert.Equal(-3.5, data.Table[0].AverageAirTemperature);
            Assert.Equal(101.2, data.Table[0].AtmosphericPressure);
            Assert.Null(data.Table[1].AverageAirTemperature);
            Assert.Null(data.Table[1].AtmosphericPressure);
            Assert.Equal(4.5, data.Table[1].Precipitation);
            Assert.Equal(12.0, data.Table[2].Precipitation);
            // GeoJSON coordinates are ordered longitude, latitude, elevation, so -73.25 becomes
            // Longitude and 45.5 Latitude.
            Assert.Equal<(double?, double?, double?)>((45.5, -73.25, 36.0), (data.Latitude, data.Longitude, data.Elevation));
            // Each alert text is the Issue found under messages, Alert, Description.
            Assert.Equal(new[] { "Partial data" }, data.NasaPowerAlerts);
        }
    }
}
