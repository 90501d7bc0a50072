/*
 * Shows a trade document's fields in read-only editors bound to hanDokumentHandlowyBindingSource,
 * with a list of related rows in gridKorekty. The constructor builds the designer controls,
 * creates the presenter and applies number formats, in that order. Double-clicking the grid passes
 * control to the presenter, which can read the focused row through GetCurrentObject.
 */
using System;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core;
using SELTENIX.Core.Controls.Helpers;
using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    [FormControl(Name = "KorektyDokumentuHandlowego",
                Description = "FormDescription",
                Presenter = typeof (KorektyDokumentuHandlowegoPresenter),
                InputElements = "InputFormElements")]
    public partial class KorektyDokumentuHandlowegoControl : UserControl, ITransferrableView
    {
        internal KorektyDokumentuHandlowegoPresenter _presenter;

        public KorektyDokumentuHandlowegoControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the presenter is given a view whose controls
            // already exist.
            CreatePresenter();
            InitFormats();
        }

        /// <summary>
        /// Virtual, so a derived view can override it to create a different presenter.
        /// </summary>
        protected virtual void CreatePresenter()
        {
            _presenter = new KorektyDokumentuHandlowegoPresenter(this);
        }

        /// <summary>
        /// Zainicjowanie formatów liczb (można to również zrobić w Designer)
        /// </summary>
        private void InitFormats()
        {
            // Applies the "n2" format to both spin editors and three grid columns.
            FormattingHelper.ApplyFormat(null, "n2", WartoscNettoControl, WartoscBruttoControl, WartoscNetto, WartoscVat, WartoscBrutto);
        }

        #region ITransferrableView Members

        public IList<Control> TransferrableControls
        {
            get 
            { 
                var list = new List<Control>();
                foreach (var control in this.Controls)
                {
                    // Labels are skipped, and Insert(0) reverses the order, so Controls [A, Label,
                    // B] yields [B, A].
                    if(!(control is Label))
                        list.Insert(0, (Control) control);
                }
                return list;
            }
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        private void numerTextEdit_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void numerLabel_Click(object sender, EventArgs e)
        {

        }

        private void dataWystawieniaDateEdit_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void dataSprzedazyDateEdit_EditValueChanged(object sender, EventArgs e)
        {

        }

        internal object GetCurrentObject()
        {
            // Returns the data object behind the grid row that has focus.
            return gridView1.GetRow(gridView1.FocusedRowHandle);
        }

        private void gridKorekty_DoubleClick(object sender, EventArgs e)
        {
            
        }

        private void gridKorekty_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            _presenter.PokazZaznaczonaKorekte();
        }

        private void pictureEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }

        internal void SetReady(bool ready)
        {
            // True shows pictureEdit1 and false hides it.
            pictureEdit1.Visible = ready;
        }

        internal void LoadConfigurations()
        {
            // Depends on _presenter, so it must not be called before CreatePresenter has run.
            _presenter.Scope.AsViewScope().ViewForm.LoadControlConfiguration(gridKorekty, null);
        }

    }
}
