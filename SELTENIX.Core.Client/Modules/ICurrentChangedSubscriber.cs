namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Prezenter powiadamiany o bieżącym obiekcie zakresu (<paramref name="firstTime"/> - pierwszy raz, po wczytaniu).</summary>
    public partial interface ICurrentChangedSubscriber
    {
        void CurrentChanged(bool firstTime);
    }
}
