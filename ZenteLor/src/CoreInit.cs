/*
 * Runs the one-time global setup in a fixed order. It registers every physical unit type in a
 * single list, starts language and license setup in parallel when the application has a front end,
 * and then initialises Mediator properties. A lock plus a flag make Init callable from several
 * threads and repeatable, and only the first call that succeeds does the work.
 */
namespace ZenteLor {
    #region

    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    using Globalization;
    using License;
    using Model;

    using Physics;

    #endregion

    public static class CoreInit {
        private static readonly Object InitLock = new Object();
        private static bool _isInit;

        /// <summary>
        /// The flag is set only after every step succeeds. If a step throws, the lock is released
        /// with _isInit still false, and the next call starts again from InitUnits.
        /// </summary>
        public static void Init(IApplication application) {
            lock (InitLock) {
                if (_isInit) { return; }

                InitUnits();

                if (application is IFrontEndApplication fea) {
                    // LanguageManager and LicenseValidator start on separate tasks, and WaitAll
                    // blocks until both finish. A failure in either surfaces from WaitAll as an
                    // AggregateException, so Mediator setup is skipped.
                    Task langInit = Task.Factory.StartNew(() => LanguageManager.Init(fea));
                    Task licenseInit = Task.Factory.StartNew(() => LicenseValidator.Init(fea.User));
                    Task.WaitAll(langInit, licenseInit);
                }

                Mediator.InitProperties(application);
                _isInit = true;
            }
        }

        /// <summary>
        /// Collects the unit lists of every measure type, plus the single percent unit and the
        /// undefined unit, into one new list. It then publishes that list in a single assignment to
        /// Unit.Units.
        /// </summary>
        private static void InitUnits() {
            List<Unit> units = new List<Unit>();
            units.AddRange(Angle.Units);
            units.AddRange(Area.Units);
            units.AddRange(BuildingEnergyLoad.Units);
            units.AddRange(CO2Equivalent.Units);
            units.AddRange(DegreeDay.Units);
            units.AddRange(Density.Units);
            units.AddRange(Duration.Units);
            units.AddRange(EmissionFactor.Units);
            units.AddRange(Energy.Units);
            units.AddRange(EnergyRate.Units);
            units.AddRange(EnergyVolume.Units);
            units.AddRange(Frequency.Units);
            units.AddRange(FRTauWindCorrection.Units);
            units.AddRange(FRULTemperatureCoefficient.Units);
            units.AddRange(FRULWindCorrection.Units);
            units.AddRange(HeatRate.Units);
            units.AddRange(HeatTransferCoefficient.Units);
            units.AddRange(HoursPerTime.Units);
            units.AddRange(Illumination.Units);
            units.AddRange(IlluminationEfficiency.Units);
            units.AddRange(IlluminationPerArea.Units);
            units.AddRange(Length.Units);
            units.AddRange(LuminousFlux.Units);
            units.AddRange(Mass.Units);
            units.AddRange(MassFlow.Units);
            units.AddRange(MassPerEnergy.Units);
            units.AddRange(MassRate.Units);
            units.AddRange(Power.Units);
            units.AddRange(PowerArea.Units);
            units.AddRange(PowerRate.Units);
            units.AddRange(Pressure.Units);
            units.AddRange(ReferenceUnit.Units);
            units.Add(RelativeAreaUnit.PercentUnit);
            units.AddRange(RValue.Units);
            units.AddRange(DailySolarRadiation.Units);
            units.AddRange(SolarRadiation.Units);
            units.AddRange(SpecificEnergy.Units);
            units.AddRange(SpecificHeatCapacity.Units);
            units.AddRange(SpecificRunOff.Units);
            units.AddRange(SpecificVolume.Units);
            units.AddRange(Speed.Units);
            units.AddRange(StorageCapacityPerArea.Units);
            units.AddRange(Temperature.Units);
            units.AddRange(TemperatureDifference.Units);
            units.AddRange(ThermalConductivity.Units);
            units.AddRange(UValue.Units);
            units.AddRange(Volume.Units);
            units.AddRange(VolumeFlow.Units);
            units.AddRange(VolumeFlowByArea.Units);
            units.AddRange(EnergyEfficiency.Units);
            units.AddRange(Emission.Units);
            units.AddRange(FuelEconomy.Units);
            units.AddRange(EnergyPerDistance.Units);
            units.AddRange(WaterFlowRate.Units);
            units.AddRange(VolumeRate.Units);
            units.Add(UndefinedMeasure.Undefined);
            Unit.Units = units;
        }
    }
}
