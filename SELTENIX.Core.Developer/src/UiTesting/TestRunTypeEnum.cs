/*
 * The two kinds of UI test run: Full and NoSave.
 */
namespace SELTENIX.Core.Developer.UiTesting
{
    public enum TestRunTypeEnum { Full, NoSave }
}
