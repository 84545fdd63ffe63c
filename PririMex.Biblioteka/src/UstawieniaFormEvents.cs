namespace PririMex.Biblioteka
{
    /// <summary>Raised by UstawieniaForm when the school-library switch changes.</summary>
    public delegate void SetWsparcieDlaBibliotekiSzkolnejHandler(bool wsparcie);

    /// <summary>Raised by UstawieniaForm to have the autocomplete hints read again.</summary>
    public delegate void LoadAutoCompleteSourceHandler(AutoCompleteSources source);
}
