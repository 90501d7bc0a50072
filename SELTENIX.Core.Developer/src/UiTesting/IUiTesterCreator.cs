/*
 * Contract for a source of UiTester instances to run as tests.
 */
using System.Collections.Generic;

namespace SELTENIX.Core.Developer.UiTesting
{
    public interface IUiTesterCreator
    {
        IEnumerable<UiTester> CreateTests();
    }
}
