namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Kind of a cash desk (finKasa.IdTypuKasy), as the lookups filter them: 1 cash, 2 card
    /// terminal, 3 bank account. Gotowka and Karta are the names the new-account lookup uses.
    /// </summary>
    public enum TypKasyEnum
    {
        GOTOWKA = 1,
        CENTRUM_KART_PLATNICZYCH = 2,
        RACHUNEK_BANKOWY = 3,
        Gotowka = GOTOWKA,
        Karta = CENTRUM_KART_PLATNICZYCH
    }
}
