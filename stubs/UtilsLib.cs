// Stand-in for the maker's PRIRORA.UtilsLib library.
namespace PRIRORA.UtilsLib
{
    public static class Singleton<T>
        where T : new()
    {
        private static readonly T m_instance = new T();

        public static T Instance
        {
            get { return m_instance; }
        }
    }
}
