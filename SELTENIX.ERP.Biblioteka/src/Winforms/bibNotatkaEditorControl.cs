/*
 * Editor view for a library note that binds its controls to the note through the designer's
 * BindingSource and hands behaviour to a presenter built in the constructor. It exposes the
 * selected row of the related-elements grid, and a transfer list that leaves out either the
 * rich-text note or the link editor depending on the scope's distinct name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Biblioteka.BO;
using DevExpress.XtraEditors.Repository;

namespace SELTENIX.ERP.Biblioteka.Winforms
{
    [EditorControl(ScopedType = typeof(bibNotatka))]
    public partial class bibNotatkaEditorControl : UserControl, ITransferrableView, IView, IBindingSourceContainer
    {
        ICurrencyProvider<bibInterElementObiekt> _Pozycje;

        public bibNotatkaEditorControl() 
        {
            // The controls must exist before the presenter is built, because the lookup setup that
            // follows reads GrupaControl.Properties.
            InitializeComponent();
            _presenter = new bibNotatkaEditorPresenter(this);
            _presenter.InitLookupGrupa(GrupaControl.Properties);
        }

        bibNotatkaEditorPresenter _presenter;

        /// <summary>
        /// Aktualnie zaznaczony element powiązany na formatce edycji
        /// </summary>
        public ICurrencyProvider<bibInterElementObiekt> Pozycje
        {
            get
            {
                // The helper is built on first access and reused after that, wrapping gridView1 so
                // that callers get its current row.
                if (_Pozycje == null)
                    _Pozycje = new CurrentChildGridHelper<bibInterElementObiekt>(gridView1);
                return _Pozycje;
            }
        }

        #region Transfer - przeniesienie mięlzu dwu komńtorkami obiektu zwiazanymi z BO

        public IList<Control> TransferrableControls
        {
            get
            {
                List<Control> controls = new List<Control>();
                var excludedNotatka = new string[] { NotatkaControl.Name };
                var excludedLink = new string[] { LinkControl.Name };
                foreach (var item in this.Controls)
                {
                    if (item is Label) continue;
                    // A scope named "Link" drops the rich-text note, a null or empty name drops
                    // the link editor, and any other name keeps both. Labels are always skipped,
                    // and only direct child controls are walked.
                    if (excludedNotatka.Contains((item as Control).Name) && _presenter.Scope.DistinctName == "Link") continue;
                    if (excludedLink.Contains((item as Control).Name) && String.IsNullOrEmpty(_presenter.Scope.DistinctName)) continue;
                    controls.Add((Control)item);
                }
                return controls;
            }
        }
        #endregion

        #region IView Members

        public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        #region IBindingSourceContainer Members

        BindingSource IBindingSourceContainer.BindingSource
        {
            get { return this.BindingSource; }
        }

        #endregion
    }
}
