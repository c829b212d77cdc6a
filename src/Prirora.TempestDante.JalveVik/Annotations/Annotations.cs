/*
 * Declares attributes that tag members or enum fields with ownership, macro, input-mode, audition
 * and gain-compensation roles. Most are empty markers whose presence alone carries the meaning.
 * SwitchMacroAttribute, GainCompensationNullOffsetAttribute and TemperatureInCelsiusAttribute also
 * keep a value from their constructor.
 */
using System;
using System.Linq;
using PRIRORA.DanteJalveVik;

namespace PRIRORA.TempestDante.JalveVik.Annotations
{
    /// <summary>
    /// AllowMultiple = false makes a second copy of the same marker on one target a compile error.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class ProvidesLocalOwnershipStateAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class SubjectToOwnershipAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class ChannelOwnershipMacroAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class GpoOwnershipMacroAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class ProvidesAnalogueInputModeAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class MicModeOnlyAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class SwitchMacroAttribute : Attribute
    {
        private readonly bool m_macroFireState;

        /// <summary>
        /// The fire state defaults to true, so [SwitchMacro] alone equals [SwitchMacro(true)].
        /// </summary>
        public SwitchMacroAttribute(
            bool macroFireState = true)
        {
            m_macroFireState = macroFireState;
        }

        public bool MacroFireState
        {
            get { return m_macroFireState; }
        }
    }

    /// <summary>
    /// With no AttributeUsage of its own, this marker and the next few fall back to the default
    /// usage: any target, one per target, inherited.
    /// </summary>
    public sealed class ProvidesAuditionModeStateAttribute : Attribute
    {
    }

    /// <summary>
    /// Implementing the interface lets code that reads ISpecifiesGainCompensationNullOffset get the
    /// offset from this attribute.
    /// </summary>
    public sealed class GainCompensationNullOffsetAttribute : Attribute, ISpecifiesGainCompensationNullOffset
    {
        private readonly float m_defaultNullOffset;

        /// <summary>
        /// If the argument is left out, the offset is 0f.
        /// </summary>
        public GainCompensationNullOffsetAttribute(float defaultNullOffset = default(float))
        {
            m_defaultNullOffset = defaultNullOffset;
        }

        public float DefaultNullOffset
        {
            get { return m_defaultNullOffset; }
        }
    }

    public sealed class ReadOnlyWhileAutoPadEngagedAttribute : Attribute
    {
    }

    public sealed class ReadOnlyDuringAuditionAttribute : Attribute
    {
    }

    public class TemperatureInCelsiusAttribute :
        IntegerSetAttribute
    {
        /// <summary>
        /// Wraps the single temperature in a one-element array for the integer-set base, so
        /// TemperatureInCelsius(72) gives a set holding only 72.
        /// </summary>
        public TemperatureInCelsiusAttribute(int temperatureInCelsius)
            : base(new[] { temperatureInCelsius })
        {
        }

        /// <summary>
        /// Overrides the base default with the first entry of Ints, which is built here from the
        /// one constructor value.
        /// </summary>
        public override int? DefaultInt
        {
            get { return Ints.FirstOrDefault(); }
        }
    }
}
