/*
 * Lets attributes expose a gain-compensation null offset and, in the extended form, the ids of the
 * compensated-gain and compensation-point parameters.
 */
namespace PRIRORA.TempestDante.JalveVik.Annotations
{
    public interface ISpecifiesGainCompensationNullOffset
    {
        float DefaultNullOffset { get; }
    }

    public interface ISpecifiesGainCompensationConfiguration<out TParameterId> :
        ISpecifiesGainCompensationNullOffset
        where TParameterId : struct
    {
        TParameterId CompensatedGainParameterId { get; }

        TParameterId CompensationPointParameterId { get; }
    }
}
