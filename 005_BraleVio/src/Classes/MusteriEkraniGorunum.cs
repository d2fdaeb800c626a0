namespace BraleVio.Classes
{
    /// <summary>
    /// Layout of the second-screen customer display; setting value "1" means wholesale.
    /// </summary>
    public enum MusteriEkraniGorunum
    {
        PerakendeGorunum,
        ToptanGorunum
    }
}
