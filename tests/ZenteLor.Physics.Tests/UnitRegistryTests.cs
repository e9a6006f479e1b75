/*
 * Checks the unit registry filled by CoreInit.Init. Every type carrying the measure attribute must
 * have its public static Units registered and at least one registered unit. XML keys must be
 * unique, and each measure must pass the plug-in metadata check. Units are looked up by measure
 * and by name, and enum values by caption. The tests that read the registry call InitCore
 * themselves, since xUnit fixes no test order.
 */
using System;
using System.Linq;
using System.Reflection;
using Xunit;
using ZenteLor.Plugin;

namespace ZenteLor.Physics.Tests
{
    public class UnitRegistryTests
    {
        /// <summary>
        /// Types of the Measure assembly with exactly one measure attribute declared on the type
        /// itself (inherited ones are not counted), collected once for all tests.
        /// </summary>
        private static readonly Type[] MeasureTypes = typeof(Measure).Assembly.GetTypes()
            .Where(type => type.GetCustomAttributes(typeof(MeasureAttribute), false).Length == 1).ToArray();

        [Fact]
        public void CoreInit_registers_the_units_of_every_measure()
        {
            TestApplication.InitCore();

            foreach (var type in MeasureTypes)
            {
                // Units is read by reflection; a type without that field expects no particular
                // unit, but must still pass the check on the next lines.
                var units = type.GetField("Units", BindingFlags.Public | BindingFlags.Static)?.GetValue(null) as System.Collections.IEnumerable;
                var expected = units?.Cast<Unit>().ToArray() ?? new Unit[0];
                Assert.All(expected, unit => Assert.Contains(unit, Unit.Units));
                Assert.Contains(Unit.Units, unit => unit.Measure == type);
            }
            Assert.Contains(RelativeAreaUnit.PercentUnit, Unit.Units);
            Assert.Contains(UndefinedMeasure.Undefined, Unit.Units);
        }

        [Fact]
        public void Every_registered_unit_has_its_own_xml_key()
        {
            TestApplication.InitCore();
            // Units are grouped by their XML string, and any key shared by two or more units is
            // reported.
            var duplicates = Unit.Units.GroupBy(unit => unit.GetXmlString()).Where(group => group.Count() > 1).Select(group => group.Key);
            Assert.Empty(duplicates);
        }

        [Fact]
        public void Every_measure_passes_the_measure_plugin_checks()
        {
            foreach (var type in MeasureTypes)
            {
                // The type name is the assertion message, so a failure names the measure that
                // broke the check.
                Assert.True(MeasureTypeMetadata.Create(out PluginMetadata metadata, type), type.Name);
                Assert.Same(type, metadata.ElementType);
            }
        }

        [Fact]
        public void Units_are_found_by_measure_and_by_name_in_any_case()
        {
            TestApplication.InitCore();
            // The assertion also fixes the order: second, hour, day.
            Assert.Equal(new Unit[] { Duration.Second, Duration.Hour, Duration.Day }, Unit.AllUnits<Duration>());
            // Name lookup ignores case, so "HOUR" finds the hour unit.
            Assert.Same(Duration.Hour, Unit.GetUnit<Duration, Duration.Unit>("HOUR"));
            // The name must belong to the requested measure, and the unit type must match the
            // measure type; either mismatch gives null.
            Assert.Null(Unit.GetUnit<Density, Density.Unit>("Hour"));
            Assert.Null(Unit.GetUnit<Duration, Density.Unit>("Hour"));
        }

        [Fact]
        public void An_enum_value_is_found_by_its_caption()
        {
            // Lookup is by the caption key, braces included; the bare enum name gives null.
            Assert.Equal(HeatingValueType.LHV, Unit.GetUnitFromCaption(typeof(HeatingValueType), "{{LowerHeatingValueLHV}}"));
            Assert.Null(Unit.GetUnitFromCaption(typeof(HeatingValueType), "LHV"));
        }
    }
}
