/*
 * Registers the generic event-argument types for AnalogueInputMode and OwnershipState in two
 * places: with the event-argument classes and with a shared protobuf type model.
 */
using System;
using PRIRORA.DanteJalveVik;
using PRIRORA.NetworkTypes;
using PRIRORA.NetworkUtils.Platform;
using PRIRORA.TempestDante.JalveVik.Ownership;
using PRIRORA.UtilsLib;

namespace PRIRORA.TempestDante.JalveVik
{
    public static class RemoteDevicesUtil
    {
        public static void RegisterAssignerEventArgsForDanteTypes()
        {
            // Each enum is paired with both the prepare form and the value form, giving four
            // closed generic types in total.
            PrepareEventArgs.AddKnownTypes(new Type[]
            {
                typeof (EnumPrepareEventArgs<AnalogueInputMode>),
                typeof (EnumPrepareEventArgs<OwnershipState>)
            });
            ValueEventArgs.AddKnownTypes(new Type[]
            {
                typeof (EnumValueEventArgs<AnalogueInputMode>),
                typeof (EnumValueEventArgs<OwnershipState>)
            });

            // Each line ties one closed generic to its base class in the singleton's protobuf
            // model, matching the AddKnownTypes lists above. A new enum needs entries in all of
            // these places.
            Singleton<ProtoBufTypeModelUtils>.Instance.AddExtraSubType(typeof (PrepareEventArgs), typeof (EnumPrepareEventArgs<AnalogueInputMode>));
            Singleton<ProtoBufTypeModelUtils>.Instance.AddExtraSubType(typeof (PrepareEventArgs), typeof (EnumPrepareEventArgs<OwnershipState>));
            Singleton<ProtoBufTypeModelUtils>.Instance.AddExtraSubType(typeof (ValueEventArgs), typeof (EnumValueEventArgs<AnalogueInputMode>));
            Singleton<ProtoBufTypeModelUtils>.Instance.AddExtraSubType(typeof (ValueEventArgs), typeof (EnumValueEventArgs<OwnershipState>));
        }
    }
}
