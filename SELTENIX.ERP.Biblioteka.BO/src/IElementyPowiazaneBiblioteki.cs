namespace SELTENIX.ERP.Biblioteka.BO
{
    /// <summary>
    /// A library element (file or note) with the objects it is attached to.
    /// </summary>
    public interface IElementyPowiazaneBiblioteki
    {
        bibInterElementObiekts ElementyPowiazane { get; }
    }
}
