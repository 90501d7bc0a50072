namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>The core's registry is also the shared cache Ops.Registry hands to code without the client's services.</summary>
    public partial interface ICoreRegistryService : SELTENIX.Core.Interfaces.ICacheRegistry
    {
    }
}
