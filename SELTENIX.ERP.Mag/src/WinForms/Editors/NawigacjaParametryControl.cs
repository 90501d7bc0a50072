// Stands in for the parameter-navigation control of the product editor's parameter bar (in no file): its group name.
using System.Windows.Forms;

namespace SELTENIX.ERP.Mag.WinForms.Editors
{
    /// <summary>
    /// Nawigacja parametrów towaru na pasku parametrów edytora towaru; jej grupa na pasku nosi nazwę <see cref="Nazwa"/>.
    /// </summary>
    public class NawigacjaParametryControl : UserControl
    {
        /// <summary>Nazwa grupy nawigacji parametrów na pasku parametrów.</summary>
        public const string Nazwa = "NawigacjaParametry";
    }
}
