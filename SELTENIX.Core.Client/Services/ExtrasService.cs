namespace SELTENIX.Core.Client.Business.Scopes
{
    /// <summary>
    /// Stand-in for the product's licence service of extra modules (IExtrasService), which no part of
    /// the tree implements: no module is licensed, so the licence check stays in force. A program
    /// or test that holds the licence data registers its own IExtrasService in the core.
    /// </summary>
    public partial class ExtrasService : IExtrasService
    {
        public bool IsModuleAvailableForCurrentUser(string moduleName)
        {
            return false;
        }
    }
}
