/*
 * Attribute whose constructor accepts a string but does not keep it.
 */
namespace TempestDante.JalveVik
{
    internal class AssemblyInfoAttribute : System.Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}
