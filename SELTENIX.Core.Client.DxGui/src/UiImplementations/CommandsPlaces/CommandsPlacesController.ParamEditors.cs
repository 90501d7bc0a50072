namespace SELTENIX.Core.Client.DxGui.UiImplementations.CommandsPlaces
{
    using DevExpress.XtraEditors;
    using SELTENIX.Core.Interfaces;

    /// <summary>Edytor parametru umieszczony przez miejsca poleceń.</summary>
    public class ParamEditorPlace
    {
        public BaseEdit baseEditControl;
    }

    public partial class CommandsPlacesController
    {
        /// <summary>Edytory parametrów umieszczone przez kontroler (nazwa elementu -> edytor).</summary>
        internal ExtendedDictionary<string, ParamEditorPlace> controlsMap = new ExtendedDictionary<string, ParamEditorPlace>();
    }

    /// <summary>Okno dostosowania pasków poleceń okna.</summary>
    public class MCF : DevExpress.XtraBars.Customization.CustomizationForm
    {
    }
}
