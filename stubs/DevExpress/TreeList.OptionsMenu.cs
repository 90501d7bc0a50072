// Stands in for DevExpress (v14.1) DevExpress.XtraTreeList menu options: whether the column
// header offers its menu.
namespace DevExpress.XtraTreeList
{
    public partial class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
    }

    public partial class TreeList
    {
        TreeListOptionsMenu optionsMenu;
        public TreeListOptionsMenu OptionsMenu { get { return optionsMenu ?? (optionsMenu = new TreeListOptionsMenu()); } }
    }
}
