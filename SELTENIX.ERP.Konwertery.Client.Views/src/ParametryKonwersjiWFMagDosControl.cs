/*
 * Edits a ParametryWFMagDos object in a grid bound through BindingSource to its MagazynyFirmy
 * member, with check columns Zaznaczony and CzyBazowy and an info label localized by key. The
 * check columns are hooked to the presenter, which gets the whole parameters object and the value
 * passed by the helper. SetParams must run before any click, since the hooks read the object back
 * from BindingSource.DataSource.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.ERP.Konwertery.WFMagDos;
using SELTENIX.Core.Interfaces;
namespace SELTENIX.ERP.Konwertery.Client.Views
{
    [FormControl(Name = "ParametryKonwersjiWFMagDos",
        Description = "FormDescription",
        Presenter = typeof(ParametryKonwersjiWFMagDosPresenter),
        InputElements = "InputFormElements"
        )]
    public partial class ParametryKonwersjiWFMagDosControl : UserControl, ITransferrableView, IView
	{
        ParametryKonwersjiWFMagDosPresenter _presenter;

        public ParametryKonwersjiWFMagDosControl()
        {
            InitializeComponent();
            // The hooks set up below call this presenter, so it is created before them.
            _presenter = new ParametryKonwersjiWFMagDosPresenter(this);

			// podpięcie do checkboxów_______________________________________
			BooleanColumnEditHelper.HookColumn(
				colZaznaczony, 16,
				delegate(GridColumn column, object ob)
				{
                    // The cast needs SetParams to have put a ParametryWFMagDos object in
                    // DataSource, because the designer sets only its type there.
                    var pwf = (ParametryWFMagDos)BindingSource.DataSource;
                    _presenter.ChangeZaznaczony(pwf, ob);
				});
            // Same hook for CzyBazowy, passed on to ChangeBazowy.
            BooleanColumnEditHelper.HookColumn(
                colCzyBazowy, 16,
                delegate(GridColumn column, object ob)
                {
                    var pwf = (ParametryWFMagDos)BindingSource.DataSource;
                    _presenter.ChangeBazowy(pwf, ob);
                });
		}

        public void Created()
        {
        }

        #region ITransferrableView Members

        public IList<Control> TransferrableControls
        {
            get { return null; }
        }

        #endregion

        #region IView Members

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }
        #endregion

        internal void SetParams(ParametryWFMagDos parametry, LocalizationKey lkMagDosKonwersjaInfo)
        {
            // Binding the object fills the grid from its MagazynyFirmy member.
            BindingSource.DataSource = parametry;
            controlExtender.SetLocalizationKeyForText(labelControl1, lkMagDosKonwersjaInfo.Key);
            // When CzyMagazynyNiezalezne is true, the CzyBazowy column is taken off the grid view,
            // so that flag is not shown.
            if (parametry.CzyMagazynyNiezalezne)
            {
                var col2 = gridView1.Columns["CzyBazowy"];
                gridView1.Columns.Remove(col2);
            }
        }

        private void ParametryKonwersjiWFMagDosControl_Load(object sender, EventArgs e)
        {

        }
    }
}
