namespace SELTENIX.Core.Client.Business.Interfaces
{
    /// <summary>
    /// Kontroler typu biznesowego rejestrowany przez moduł (RegController).
    /// </summary>
    public partial interface IBusinessController
    {
    }

    /// <summary>
    /// Podstawa kontrolerów obiektów typu <typeparamref name="T"/>.
    /// </summary>
    public abstract partial class BusinessController<T> : IBusinessController
    {
        /// <summary>Wołane po zmianie bieżącego obiektu.</summary>
        protected virtual void CurrentChanged()
        {
        }
    }
}
