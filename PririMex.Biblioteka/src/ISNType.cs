namespace PririMex.Biblioteka
{
    /// <summary>
    /// Rodzaj numeru publikacji szukanego w katalogach (BNNetLib.GetDescription).
    /// </summary>
    public enum ISNType
    {
        ISBN,
        ISSN
    }
}
