using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// A module's source of UI tests: it builds its test items and hands them to finished.
    /// </summary>
    public partial interface IUiTestsLoader
    {
        void BeginRegisterTests(EventHandler<EventArgs<List<TestItem>>> finished);
    }
}
