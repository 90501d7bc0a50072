using DevExpress.XtraNavBar;

namespace SELTENIX.Core.Controls
{
    /// <summary>Pytania o grupy paska nawigacji.</summary>
    public static class NavBarControlExtensions
    {
        /// <summary>Czy pasek ma grupę o tej nazwie (Name) albo tym podpisie (Caption).</summary>
        public static bool GroupExists(this NavBarControl navBar, string name)
        {
            foreach (NavBarGroup group in navBar.Groups)
                if (group.Name == name || group.Caption == name)
                    return true;
            return false;
        }
    }
}
