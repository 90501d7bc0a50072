namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Prezenter, który przed rejestracją poleceń zakresu dodaje własne polecenia (np. wejściowe
    /// zależne od danych widoku); powłoka woła <see cref="BeforeRegisterCommands"/> po Created.
    /// </summary>
    public partial interface IExtendedPresenter : IPresenter
    {
        void BeforeRegisterCommands();
    }
}
