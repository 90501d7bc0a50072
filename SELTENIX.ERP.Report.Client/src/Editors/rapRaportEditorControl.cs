/*
 * Connects the designer-built editor for a rapRaport record to its presenter. The constructor
 * builds the controls, gives the four syntax editors their highlighting files, then creates the
 * presenter with this view. Created must be called afterwards so the presenter can set up the five
 * autocomplete lookups. The designer-bound BindingSource field is exposed through
 * IBindingSourceContainer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Report.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Controls.Controls;
using DevExpress.XtraEditors;

namespace SELTENIX.ERP.Report.Client.Editors
{
    [EditorControl(ScopedType = typeof(rapRaport))]
    public partial class rapRaportEditorControl : UserControl, ITransferrableView, IBindingSourceContainer
    {
        private rapRaportEditorPresenter _presenter;
        public rapRaportEditorControl()
        {
            InitializeComponent();
            ParametryControl.Document.SyntaxFile = "LocalRepository\\Syntax\\XML.syn";
            KonfiguracjaWywolaniaControl.Document.SyntaxFile = "LocalRepository\\Syntax\\XML.syn";
            KonfiguracjaPowiazanDokumentowControl.Document.SyntaxFile = "LocalRepository\\Syntax\\XML.syn";
            // The three configuration editors use XML highlighting, while the report definition
            // editor uses C#.
            DefinicjaRaportuControl.Document.SyntaxFile = "LocalRepository\\Syntax\\CSharp.syn";
            this._presenter = new rapRaportEditorPresenter(this);
        }

        #region ITransferrableView Members
        public IList<System.Windows.Forms.Control> TransferrableControls
        {
            // Returning null means this view offers no transferrable controls.
            get { return null; }
        }
        #endregion

        #region IView Members
        public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter
        {
            get { return _presenter; }
        }
        #endregion

        #region IBindingSourceContainer Members
        /// <summary>
        /// The explicit interface member returns the public field of the same name.
        /// </summary>
        BindingSource IBindingSourceContainer.BindingSource
        {
            get { return BindingSource; }
        }
        #endregion

        public System.Windows.Forms.BindingSource BindingSource;

        private void NazwaControl_EditValueChanged(object sender, EventArgs e)
        {

        }
        

        public void Created()
        {
            InitLookups();
        }

        /// <summary>
        /// RodzajWyglad binds UniqueId to IdRodzajuWygladuRaportu both ways. The other four lookups
        /// bind only their Text one-way (Never) to a related entity's Nazwa.
        /// </summary>
        private void InitLookups()
        {
            _presenter.InitLookupWidokDanych(WidokDanychControl.Properties);
            _presenter.InitLookupTyp(TypRaportuControl.Properties);
            _presenter.InitLookupModul(ModulControl.Properties);
            _presenter.InitLookupGrupa(GrupaControl.Properties);
            _presenter.InitLookupRodzajWygladu(RodzajWygladuControl.Properties);
        }
    }
}
