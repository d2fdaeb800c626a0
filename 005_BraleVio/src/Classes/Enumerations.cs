namespace BraleVio.Classes
{
    /// <summary>
    /// Container for nested enums; the enum values are 0 and 1.
    /// </summary>
    public class Enumerations
    {
        public enum TahsilatTediye : int
        {
            Tahsilat,
            Tediye
        }

        public Enumerations()
        {
        }
    }
}
