namespace SELTENIX.Core.Interfaces
{
    /// <summary>Obiekt, który podaje swoją nazwę w języku interfejsu.</summary>
    public partial interface ILocalizable
    {
        string Localize();
    }
}
