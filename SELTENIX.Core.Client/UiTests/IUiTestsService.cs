using System.Collections.Generic;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// The client's registry of UI test loaders; modules register theirs at start.
    /// </summary>
    public partial interface IUiTestsService
    {
        void RegTestLoader(IUiTestsLoader loader);
    }

    /// <summary>
    /// Keeps the loaders the modules registered, in order of registration.
    /// </summary>
    public partial class UiTestsService : IUiTestsService
    {
        private readonly List<IUiTestsLoader> loaders = new List<IUiTestsLoader>();

        public void RegTestLoader(IUiTestsLoader loader)
        {
            loaders.Add(loader);
        }
    }
}
