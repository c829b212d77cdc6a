/*
 * Registers the Dante event types, then round-trips two command-line enum values and prints what
 * comes back. args[0] goes through protobuf-net as a ValueEventArgs, and args[1] goes through
 * DataContractSerializer as a PrepareEventArgs. The program then lists each public static field of
 * three parameter-id types with its attribute values.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using PRIRORA.DanteJalveVik;
using PRIRORA.NetworkTypes;
using PRIRORA.TempestDante.JalveVik;
using PRIRORA.TempestDante.JalveVik.Annotations;
using PRIRORA.TempestDante.JalveVik.Ownership;
using ProtoBuf;

RemoteDevicesUtil.RegisterAssignerEventArgsForDanteTypes();

MemoryStream stream = new MemoryStream();
// Enum.Parse throws for a name that is not a member, and a missing argument throws
// IndexOutOfRangeException before anything is written.
Serializer.Serialize<ValueEventArgs>(stream, new EnumValueEventArgs<OwnershipState>(Enum.Parse<OwnershipState>(args[0])));
// Writing leaves the position at the end of the stream, so without rewinding the read would find
// nothing.
stream.Position = 0;
Console.WriteLine(((EnumValueEventArgs<OwnershipState>)Serializer.Deserialize<ValueEventArgs>(stream)).Value);

DataContractSerializer serializer = new DataContractSerializer(typeof (PrepareEventArgs));
stream = new MemoryStream();
serializer.WriteObject(stream, new EnumPrepareEventArgs<AnalogueInputMode>(Enum.Parse<AnalogueInputMode>(args[1])));
stream.Position = 0;
Console.WriteLine(((EnumPrepareEventArgs<AnalogueInputMode>)serializer.ReadObject(stream)).Value);

foreach (Type type in new[] { typeof (TemperatureSensorParameterId), typeof (FanParameterId), typeof (PsuParameterId) })
{
    foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Static))
    {
        // Each ?. gives null when the attribute is absent, and concatenating null adds nothing, so
        // a field with no ParameterIdAttribute prints an empty gap after its name.
        Console.WriteLine(type.Name + "." + field.Name
            + " " + field.GetCustomAttribute<ParameterIdAttribute>()?.ParameterId
            + " read-only: " + field.GetCustomAttribute<ReadOnlyAttribute>()?.IsReadOnly
            + " " + field.GetCustomAttribute<TemperatureInCelsiusAttribute>()?.DefaultInt);
    }
}
