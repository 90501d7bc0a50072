using System.IO;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;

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

        public override void LoadConfiguration(Control c, object configurationObject, string parentConfigurationName, ISimpleControlConfigurationProvider cp, Scope scope, string nameAlias)
        {
            ((SELTENIX.Core.Controls.Controls.GinaPanel)c).TriggerOnLoadConfiguration(configurationObject);
        }

        public override bool SaveControlConfiguration(Control control, bool force, string parentConfigurationName, ISimpleControlConfigurationProvider cp, Scope scope, string nameAlias)
        {
            return ((SELTENIX.Core.Controls.Controls.GinaPanel)control).TriggerOnSaveConfiguration(force, cp, parentConfigurationName);
        }
    }

    /// <summary>Siatka danych: dostępność to edycja w siatce.</summary>
    class GridControlOperationsProvider : ControlOperationsProvider
    {
        public override bool FitsControl(Control c)
        {
            return c is DevExpress.XtraGrid.GridControl;
        }

        /// <summary>A change of the main view's columns marks the grid modified, so the form saves it at close.</summary>
        public override void Init(Control c, DevExpress.XtraLayout.LayoutControlItem lci, DxLayoutScopeForm scopeForm, GestureController gestureController, ControlExpansionController expansionController)
        {
            base.Init(c, lci, scopeForm, gestureController, expansionController);
            var view = ((DevExpress.XtraGrid.GridControl)c).MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view == null) return;
            view.ColumnChanged += (o, e) => scopeForm.SetModifiedStatus(c, true);
            view.ColumnWidthChanged += (o, e) => scopeForm.SetModifiedStatus(c, true);
            view.ColumnPositionChanged += (o, e) => scopeForm.SetModifiedStatus(c, true);
        }

        public override void LoadConfiguration(Control c, object configurationObject, string parentConfigurationName, ISimpleControlConfigurationProvider cp, Scope scope, string nameAlias)
        {
            var strm = configurationObject as Stream;
            if (strm == null || strm.Length == 0) return;
            strm.Position = 0;
            ((DevExpress.XtraGrid.GridControl)c).MainView.RestoreLayoutFromStream(strm);
        }

        public override bool SaveControlConfiguration(Control control, bool force, string parentConfigurationName, ISimpleControlConfigurationProvider cp, Scope scope, string nameAlias)
        {
            var memStream = new MemoryStream();
            ((DevExpress.XtraGrid.GridControl)control).MainView.SaveLayoutToStream(memStream);
            cp.SetConfigurationObject(parentConfigurationName, nameAlias ?? control.Name, memStream);
            return true;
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
