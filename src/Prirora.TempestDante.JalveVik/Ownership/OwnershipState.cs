/*
 * Four ownership states; the default value 0 is None.
 */
namespace PRIRORA.TempestDante.JalveVik.Ownership
{
    public enum OwnershipState
    {
        None,
        CanOwn,
        CanTake,
        Owning
    }
}
