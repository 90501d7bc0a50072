namespace SELTENIX.Core.Interfaces
{
    /// <summary>How the running program reaches its data (the program sets <see cref="Ops.ServerType"/>).</summary>
    public enum ServerTypeEnum
    {
        Client,
        Click,
        Embedded,
        IntranetTouristDownNonSynchro,
        Presentation,
        ServerRoot,
        Silverlight,
        SingleUser,
        SmartClient,
        WebService
    }
}
