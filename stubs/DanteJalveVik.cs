// Stand-in for the maker's PRIRORA.DanteJalveVik library.
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PRIRORA.NetworkTypes;
using ProtoBuf;

namespace PRIRORA.DanteJalveVik
{
    [ProtoContract(SkipConstructor = true)]
    [DataContract]
    public class EnumPrepareEventArgs<T> : PrepareEventArgs
    {
        [ProtoMember(1)]
        [DataMember]
        private T m_value;

        public EnumPrepareEventArgs(T value)
        {
            m_value = value;
        }

        public T Value
        {
            get { return m_value; }
        }
    }

    [ProtoContract(SkipConstructor = true)]
    [DataContract]
    public class EnumValueEventArgs<T> : ValueEventArgs
    {
        [ProtoMember(1)]
        [DataMember]
        private T m_value;

        public EnumValueEventArgs(T value)
        {
            m_value = value;
        }

        public T Value
        {
            get { return m_value; }
        }
    }

    public enum AnalogueInputMode
    {
        Line,
        Mic
    }

    public enum ParameterId
    {
        ActualTemperatureCelcius,
        ActualFanSpeedInRPM,
        CurrentFanState,
        CurrentPsuState
    }

    public class ParameterIdAttribute : Attribute
    {
        private readonly ParameterId m_parameterId;

        public ParameterIdAttribute(ParameterId parameterId)
        {
            m_parameterId = parameterId;
        }

        public ParameterId ParameterId
        {
            get { return m_parameterId; }
        }
    }

    public class IntegerSetAttribute : Attribute
    {
        private readonly int[] m_ints;

        public IntegerSetAttribute(int[] ints)
        {
            m_ints = ints;
        }

        public IEnumerable<int> Ints
        {
            get { return m_ints; }
        }

        public virtual int? DefaultInt
        {
            get { return null; }
        }
    }
}
