// Stand-in for the maker's PRIRORA.NetworkTypes library.
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract]
    [DataContract]
    [KnownType(nameof (GetKnownTypes))]
    public class PrepareEventArgs
    {
        private static readonly List<Type> m_knownTypes = new List<Type>();

        public static void AddKnownTypes(Type[] types)
        {
            m_knownTypes.AddRange(types);
        }

        private static IEnumerable<Type> GetKnownTypes()
        {
            return m_knownTypes;
        }
    }

    [ProtoContract]
    [DataContract]
    [KnownType(nameof (GetKnownTypes))]
    public class ValueEventArgs
    {
        private static readonly List<Type> m_knownTypes = new List<Type>();

        public static void AddKnownTypes(Type[] types)
        {
            m_knownTypes.AddRange(types);
        }

        private static IEnumerable<Type> GetKnownTypes()
        {
            return m_knownTypes;
        }
    }
}
