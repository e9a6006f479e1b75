/*
 * Checks the XML form of measures, units and nullable enums. A measure is written as its value in
 * the base unit, formatted in the invariant culture whatever the current culture. A unit is
 * written as measure name, dot, unit name. Reading either form back gives the same value or the
 * very same unit instance.
 */
using System.Globalization;
using System.Threading;
using Xunit;
using ZenteLor.Model.Serialization;

namespace ZenteLor.Physics.Tests
{
    public class XmlFormTests
    {
        [Fact]
        public void A_measure_is_written_as_its_base_value_in_invariant_form_and_read_back()
        {
            // The thread culture is switched for the test, and the finally block puts it back so
            // later tests on the thread keep theirs.
            var culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                // French uses a decimal comma, so getting "0.5" proves the writer ignores the
                // current culture.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
                Duration autonomy = 1.5 * Duration.Day;
                // 1.5 days is written in seconds: 1.5 × 86400 = 129600.
                Assert.Equal("129600", autonomy.GetXmlString());
                Assert.Equal("0.5", AdvancedXmlConverter.GetXmlStringValue(new Density(0.5)));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            Assert.Equal(1.5, AdvancedXmlConverter.GetValueFromXmlString<Duration>("129600").ToDays, 12);
            // An empty string reads as no measure.
            Assert.Null(AdvancedXmlConverter.GetValueFromXmlString<Duration>(""));
            // A null nullable enum is written as no attribute (or an empty one) and read back as null.
            Assert.Null(AdvancedXmlConverter.GetValue<HeatingValueType?>(new System.Xml.Linq.XElement("Fuel").Attribute("HeatingValue")));
            Assert.Null(AdvancedXmlConverter.GetValueFromXmlString<HeatingValueType?>(""));
            // An enum value written by GetXmlStringValue reads back as the same value.
            Assert.Equal(HeatingValueType.LHV, AdvancedXmlConverter.GetValueFromXmlString<HeatingValueType?>(HeatingValueType.LHV.GetXmlStringValue()));
        }

        [Fact]
        public void A_unit_is_written_as_measure_dot_unit_and_read_back()
        {
            TestApplication.InitCore();
            Assert.Equal("Duration.Day", Duration.Day.GetXmlString());
            Assert.Equal("Duration.Hour", AdvancedXmlConverter.GetXmlStringValue(Duration.Hour));
            Assert.Equal("RelativeAreaUnit.Percent", RelativeAreaUnit.PercentUnit.GetXmlString());

            // Reading returns the registered instance itself, so these lookups need InitCore to
            // have filled the registry.
            foreach (var unit in new Unit[] { Duration.Hour, Density.Kgm3, RValue.M2CW, SpecificEnergy.Jkg, ReferenceUnit.UserDefined })
            {
                Assert.Same(unit, AdvancedXmlConverter.GetValueFromXmlString(unit.GetXmlString(), typeof(Unit)));
            }
        }

        [Fact]
        public void Reading_a_unit_matches_the_unit_name_in_any_case_but_not_another_measure()
        {
            TestApplication.InitCore();
            // The unit name matches whatever its case.
            Assert.Same(Duration.Day, AdvancedXmlConverter.GetValueFromXmlString<Duration.Unit>("Duration.DAY"));
            // The measure part must be the unit's own measure.
            Assert.Null(AdvancedXmlConverter.GetValueFromXmlString<Unit>("Density.Day"));
            // Asking for a Density unit refuses a Duration key.
            Assert.Null(AdvancedXmlConverter.GetValueFromXmlString<Density.Unit>("Duration.Day"));
            // A bare unit name with no measure prefix is still found when any unit is requested.
            Assert.Same(Density.Kgm3, AdvancedXmlConverter.GetValueFromXmlString<Unit>("Kgm3"));
        }
    }
}
