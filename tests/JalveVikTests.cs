/*
 * Runs xUnit checks on the Dante event types and annotation attributes. AssertCrossesAs
 * round-trips a value through protobuf-net and DataContractSerializer, and the first fact
 * registers the types before its four round trips. The other facts read attribute values by
 * reflection or construction.
 */
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using PRIRORA.DanteJalveVik;
using PRIRORA.NetworkTypes;
using PRIRORA.TempestDante.JalveVik;
using PRIRORA.TempestDante.JalveVik.Annotations;
using PRIRORA.TempestDante.JalveVik.Ownership;
using ProtoBuf;
using Xunit;

public class JalveVikTests
{
    /// <summary>
    /// Both serializers are given the base class as the declared type, so a derived instance passes
    /// only if each serializer can map it to that base and back.
    /// </summary>
    private static void AssertCrossesAs<TBase>(TBase args)
    {
        MemoryStream stream = new MemoryStream();
        Serializer.Serialize<TBase>(stream, args);
        stream.Position = 0;
        Assert.Equivalent(args, Serializer.Deserialize<TBase>(stream));

        DataContractSerializer serializer = new DataContractSerializer(typeof (TBase));
        stream = new MemoryStream();
        serializer.WriteObject(stream, args);
        stream.Position = 0;
        Assert.Equivalent(args, serializer.ReadObject(stream));
    }

    [Fact]
    public void RegisteredEventArgsCrossTheWireAsTheirBaseClass()
    {
        RemoteDevicesUtil.RegisterAssignerEventArgsForDanteTypes();

        AssertCrossesAs<PrepareEventArgs>(new EnumPrepareEventArgs<AnalogueInputMode>(AnalogueInputMode.Mic));
        AssertCrossesAs<PrepareEventArgs>(new EnumPrepareEventArgs<OwnershipState>(OwnershipState.CanTake));
        AssertCrossesAs<ValueEventArgs>(new EnumValueEventArgs<AnalogueInputMode>(AnalogueInputMode.Mic));
        AssertCrossesAs<ValueEventArgs>(new EnumValueEventArgs<OwnershipState>(OwnershipState.Owning));
    }

    [Fact]
    public void DeviceParameterIdsNameTheirDanteIdAndAreReadOnly()
    {
        FieldInfo[] fields = new[] { typeof (TemperatureSensorParameterId), typeof (FanParameterId), typeof (PsuParameterId) }
            .SelectMany(type => type.GetFields(BindingFlags.Public | BindingFlags.Static)).ToArray();
        // The expected list fixes both count and order: the three types expose five fields in all,
        // and the second field carries no ParameterIdAttribute, so it yields null.
        Assert.Equal(
            new ParameterId?[] { ParameterId.ActualTemperatureCelcius, null, ParameterId.ActualFanSpeedInRPM, ParameterId.CurrentFanState, ParameterId.CurrentPsuState },
            fields.Select(field => field.GetCustomAttribute<ParameterIdAttribute>()?.ParameterId));
        // A field without ReadOnlyAttribute gives null here, and reading IsReadOnly then throws,
        // which also fails the fact.
        Assert.All(fields, field => Assert.True(field.GetCustomAttribute<ReadOnlyAttribute>().IsReadOnly));

        // fields[1] is that second field, the one without a parameter id, and it must give 72 both
        // as its default and as the only member of its set.
        TemperatureInCelsiusAttribute threshold = fields[1].GetCustomAttribute<TemperatureInCelsiusAttribute>();
        Assert.Equal(72, threshold.DefaultInt);
        Assert.Equal(new[] { 72 }, threshold.Ints);
    }

    [Fact]
    public void AnnotationAttributesGiveBackTheirValues()
    {
        Assert.True(new SwitchMacroAttribute().MacroFireState);
        Assert.False(new SwitchMacroAttribute(false).MacroFireState);

        // The parameterless constructor must report an offset of 0, as the second expected value
        // shows.
        ISpecifiesGainCompensationNullOffset[] nullOffsets = { new GainCompensationNullOffsetAttribute(-6.5f), new GainCompensationNullOffsetAttribute() };
        Assert.Equal(new[] { -6.5f, 0f }, nullOffsets.Select(nullOffset => nullOffset.DefaultNullOffset));
    }
}
