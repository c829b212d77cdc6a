/*
 * Enums naming temperature, fan and power-supply parameters. Attributes mark each one read-only,
 * and most of them map to a shared ParameterId.
 */
using System.ComponentModel;
using PRIRORA.DanteJalveVik;
using PRIRORA.TempestDante.JalveVik.Annotations;

namespace PRIRORA.TempestDante.JalveVik
{
    public enum TemperatureSensorParameterId
    {
        [ReadOnly(true)]
        [ParameterId(ParameterId.ActualTemperatureCelcius)]
        ValueInCelsius,

        /// <summary>
        /// The threshold has no ParameterId mapping. Its value of 72 comes only from
        /// TemperatureInCelsius, through that attribute's DefaultInt.
        /// </summary>
        [ReadOnly(true)]
        [TemperatureInCelsius(72)]
        OverHeatThresholdInCelsius
    }

    public enum FanParameterId
    {
        [ParameterId(ParameterId.ActualFanSpeedInRPM)]
        [ReadOnly(true)]
        SpeedRpm,

        [ParameterId(ParameterId.CurrentFanState)]
        [ReadOnly(true)]
        Status
    }

    public enum PsuParameterId
    {
        [ReadOnly(true)]
        [ParameterId(ParameterId.CurrentPsuState)]
        Status
    }
}
