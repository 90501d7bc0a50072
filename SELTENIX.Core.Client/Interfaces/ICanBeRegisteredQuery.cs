namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Dostawca poleceń, który sam mówi, czy ma być zarejestrowany: gdy
    /// <see cref="CanBeRegistered"/> zwraca false, rdzeń pomija jego polecenia.
    /// </summary>
    public interface ICanBeRegisteredQuery
    {
        bool CanBeRegistered();
    }
}
