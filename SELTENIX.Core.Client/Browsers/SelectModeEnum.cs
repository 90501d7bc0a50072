namespace SELTENIX.Core.Client.Business.Scopes
{
    /// <summary>Tryb wyboru w zakresie wyboru.</summary>
    public enum SelectModeEnum
    {
        /// <summary>Tryb listy (jak ją zarejestrowano).</summary>
        Inherit,
        /// <summary>Wybór dwukrotnym kliknięciem wiersza.</summary>
        OnDoubleClick,
        /// <summary>Wybór poleceniem "Select".</summary>
        SelectByCommand
    }
}
