using System.Windows.Forms;

namespace SELTENIX.Core.Client.DxGui.UiImplementations.ControlOperations
{
    /// <summary>Kontrolka, która sama obsługuje operacje okna (dostępność, klawisze).</summary>
    public interface ICustomControlOperations
    {
        bool GetEnabled();
        void SetEnabled(bool enabled);
    }

    /// <summary>Edytor z podświetlaniem składni (SyntaxBox).</summary>
    class HighlightSyntaxControlOperationsProvider : ControlOperationsProvider
    {
        public override bool FitsControl(Control c)
        {
            return c.GetType().Name == "SyntaxBoxControl";
        }
    }

    /// <summary>Podgląd/edytor XML (przeglądarka dokumentu).</summary>
    class XmlEdOperationsProvider : ControlOperationsProvider
    {
        public override bool FitsControl(Control c)
        {
            return c is WebBrowser;
        }
    }

    /// <summary>Edytor tekstu sformatowanego.</summary>
    class RichEditOperationsProvider : ControlOperationsProvider
    {
        public override bool FitsControl(Control c)
        {
            return c is DevExpress.XtraEditors.RichTextEdit || c is RichTextBox;
        }
    }

    /// <summary>Panel SELTENIX z kontrolkami w środku.</summary>
    class GinaPanelOperationsProvider : ControlOperationsProvider
    {
        public override bool FitsControl(Control c)
        {
            return c is SELTENIX.Core.Controls.Controls.GinaPanel;
        }
    }

    /// <summary>Siatka danych: dostępność to edycja w siatce.</summary>
    class GridControlOperationsProvider : ControlOperationsProvider
    {
        public override bool FitsControl(Control c)
        {
            return c is DevExpress.XtraGrid.GridControl;
        }
    }

    /// <summary>Drzewo danych.</summary>
    class TreeListOperationsProvider : ControlOperationsProvider
    {
        public override bool FitsControl(Control c)
        {
            return c is DevExpress.XtraTreeList.TreeList;
        }
    }

    /// <summary>Kontrolki, które same obsługują operacje (<see cref="ICustomControlOperations"/>).</summary>
    class CustomOperationsProvider : ControlOperationsProvider
    {
        public override bool FitsControl(Control c)
        {
            return c is ICustomControlOperations;
        }

        public override bool GetEnabled(Control c)
        {
            return ((ICustomControlOperations)c).GetEnabled();
        }

        public override void SetEnabled(Control c, bool val)
        {
            ((ICustomControlOperations)c).SetEnabled(val);
        }
    }

    /// <summary>Zagnieżdżony układ (LayoutControl w widoku).</summary>
    class LayoutControlOperationsProvider : ControlOperationsProvider
    {
        public override bool FitsControl(Control c)
        {
            return c is DevExpress.XtraLayout.LayoutControl;
        }
    }
}
