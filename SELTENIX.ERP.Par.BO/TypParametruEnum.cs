namespace SELTENIX.ERP.Par.BO
{
    /// <summary>
    /// Typ parametru (parParametr.IdTypu, wiersze [dbo].[parTypParametru]).
    /// </summary>
    public enum TypParametruEnum
    {
        /// <summary>wartość ze słownika parametru (dbo.parInterRekordSlownik)</summary>
        Wyliczeniowy = 1,
        Liczbowy = 2,
        Tekstowy = 3,
        Data = 4
    }
}
