/*
 * Checks reading a measure in each of its units, converting offset and inverse units, and the
 * measures produced by multiplying and dividing others. Expected values are traced from the
 * inputs, with a tolerance given as decimal places.
 */
using Xunit;

namespace ZenteLor.Physics.Tests
{
    public class ConversionTests
    {
        [Fact]
        public void A_measure_reads_in_each_of_its_units()
        {
            // 2 days read as 48 hours and 172800 seconds; Get with no unit gives the seconds
            // figure.
            Duration autonomy = 2 * Duration.Day;
            Assert.Equal(48, autonomy.ToHours, 9);
            Assert.Equal(172800, autonomy.ToSeconds, 6);
            Assert.Equal(2, autonomy.Get(Duration.Day), 12);
            Assert.Equal(172800, autonomy.Get(), 6);

            // Natural gas at 1000 Btu/ft³ (0.001 million Btu/ft³) holds about 37.26 MJ/m³.
            Assert.Equal(37.26, new EnergyVolume(1000, EnergyVolume.BtuFt3).ToMJm3, 2);
            Assert.Equal(37.26, new EnergyVolume(0.001, EnergyVolume.mmBtuFt3).ToMJm3, 2);
            // ToString shows the value in MJ/m³: the one-argument constructor takes J/m³, so 2e6
            // prints as 2MJm3.
            Assert.Equal("2MJm3", new EnergyVolume(2e6).ToString());
        }

        [Fact]
        public void Offset_and_inverse_units_convert_both_ways_but_give_no_plain_ratio()
        {
            // 400 ft² per refrigeration ton is about 94.6 W/m², and the other way round.
            Assert.Equal(94.64, new BuildingEnergyLoad(400, BuildingEnergyLoad.SquareFeetPerRt).ToWattPerSquareMeter, 2);
            // A load of 37855.08894 / 400 W/m², about 94.64, reads back as 400 ft²/RT: the unit is
            // inverted, so a larger area per ton means a smaller load.
            Assert.Equal(400, new BuildingEnergyLoad(37855.08894 / 400).ToSquareFeetPerRt, 9);

            // Temperature units have an offset: 212 °F is 100 °C and 0 °C is 32 °F.
            Assert.Equal(100, new Temperature(212, Temperature.Fahrenheit).Get(Temperature.Celsius), 9);
            Assert.Equal(32, (0 * Temperature.Celsius).Get(Temperature.Fahrenheit), 9);
            // To gives a plain factor only between linear units: one metre is 0.001 km.
            Assert.Equal(0.001, Length.Meter.To(Length.Kilometer), 12);
            // Between offset units no single factor exists, so To gives NaN and InvertedConversion
            // gives null.
            Assert.True(double.IsNaN(Temperature.Celsius.To(Temperature.Fahrenheit)));
            Assert.Null(LinearUnit.InvertedConversion(5, Temperature.Celsius, Temperature.Fahrenheit));
            // A rate of 2 per kilometre is 0.002 per metre.
            Assert.Equal(0.002, LinearUnit.InvertedConversion(2, Length.Kilometer, Length.Meter).Value, 12);
        }

        [Fact]
        public void Products_and_quotients_land_in_the_derived_measures()
        {
            // 1000 kg over 2 m³ gives 500 kg/m³; dividing 2000 kg by that density gives 4 m³ back.
            Density density = new Mass(1000, Mass.Kilogram) / new Volume(2, Volume.CubicMeters);
            Assert.Equal(500, density.ToKgm3, 9);
            Assert.Equal(4, (new Mass(2000, Mass.Kilogram) / density).ToCubicMeters, 9);

            // 10 kJ over 2 kg is 5000 J/kg; 10 kJ over 5000 J/kg gives 2 kg, and 10000 J/m³ over
            // 500 kg/m³ gives 20 J/kg.
            SpecificEnergy specific = new Energy(10, Energy.KiloJoule) / new Mass(2, Mass.Kilogram);
            Assert.Equal(5000, specific.ToJkg, 6);
            Assert.Equal(2, (new Energy(10, Energy.KiloJoule) / specific).ToKilograms, 9);
            Assert.Equal(20, (new EnergyVolume(10000, EnergyVolume.Jm3) / density).ToJkg, 9);

            // An R-value is the inverse of a U-value: 1 / 4 = 0.25 m²·°C/W.
            Assert.Equal(0.25, new UValue(4, UValue.Wm2C).ToRValue.ToM2CW, 12);
            var insulation = new ThermalConductivity(0.04, ThermalConductivity.WmC);
            // A 0.1 m layer at 0.04 W/m·°C gives 0.1 / 0.04 = 2.5 m²·°C/W.
            Assert.Equal(2.5, insulation.ToRValue(insulation, new Length(0.1, Length.Meter)).ToM2CW, 9);

            // 2 kW over 3 hours gives 6 kWh.
            Energy energy = new Power(2, Power.KiloWatt) * (3 * Duration.Hour);
            Assert.Equal(6, energy.Get(Energy.KiloWattHour), 9);
        }
    }
}
