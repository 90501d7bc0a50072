/*
 * Chooses whether a user control is shown in its small or big form.
 */
namespace SELTENIX.ERP.Mag.Client.Editors.UserControls
{
    public enum ControlShowMode
    {
        Small,
        Big,
    }
}
