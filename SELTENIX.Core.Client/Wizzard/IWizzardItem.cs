namespace SELTENIX.Core.Client.Wizzard
{
    /// <summary>Krok kreatora.</summary>
    public partial interface IWizzardItem
    {
        string Name { get; }
        /// <summary>Czy krok ma być wykonany (false - kreator go pomija).</summary>
        bool CanExecute();
        void Execute();
    }
}
