using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.ERP.Biblioteka.BO;

namespace SELTENIX.ERP.Biblioteka.Winforms
{
    /// <summary>
    /// Editor of a library file (bibPlik): name, creation date, group, description, the file's name
    /// and size, and the objects the file is linked to (Pozycje).
    /// </summary>
    [EditorControl(ScopedType = typeof(bibPlik))]
    public partial class bibPlikEditorControl : UserControl, ITransferrableView, IView, IBindingSourceContainer
    {
        public BindingSource BindingSource = new BindingSource();
        private readonly BindingSource elementyPowiazaneBindingSource = new BindingSource();
        private readonly GinaGridControl gridControl1 = new GinaGridControl();
        private readonly GinaGridView gridView1 = new GinaGridView();
        public AutoCompleteTextEditor GrupaControl = new AutoCompleteTextEditor();
        private readonly List<Control> pola = new List<Control>();

        ICurrencyProvider<bibInterElementObiekt> _Pozycje;
        bibPlikEditorPresenter _presenter;

        public bibPlikEditorControl()
        {
            BindingSource.DataSource = typeof(bibPlik);
            var panel = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true };
            Dodaj(panel, "Nazwa", new DevExpress.XtraEditors.TextEdit { Name = "NazwaControl" }, "EditValue", "Nazwa");
            Dodaj(panel, "Data utworzenia", new DevExpress.XtraEditors.DateEdit { Name = "DataUtworzeniaControl" }, "EditValue", "DataUtworzenia");
            GrupaControl.Name = "GrupaControl";
            GrupaControl.DataBindings.Add(new Binding("UniqueId", BindingSource, "IdGrupy", true));
            Dodaj(panel, "Grupa", GrupaControl, "Text", "NazwaGrupy");
            Dodaj(panel, "Opis", new DevExpress.XtraEditors.MemoEdit { Name = "OpisControl" }, "EditValue", "Opis");
            Dodaj(panel, "Plik", new DevExpress.XtraEditors.TextEdit { Name = "NazwaPlikuControl", ReadOnly = true }, "EditValue", "NazwaPliku");
            Dodaj(panel, "Rozmiar", new Label { Name = "RozmiarPlikuControl", AutoSize = true }, "Text", "RozmiarPlikuFormatted");

            // The linked objects follow the edited file.
            BindingSource.CurrentChanged += (o, e) =>
            {
                var plik = BindingSource.Current as bibPlik;
                elementyPowiazaneBindingSource.DataSource = plik != null ? (object)plik.ElementyPowiazane : typeof(bibInterElementObiekt);
            };
            gridView1.Columns.AddRange(new[]
            {
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NazwaObiektu", Name = "colNazwaObiektu", Visible = true, VisibleIndex = 0 },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NazwaTabeliWyswietlana", Name = "colNazwaTabeliWyswietlana", Visible = true, VisibleIndex = 1 }
            });
            gridView1.GridControl = gridControl1;
            gridView1.OptionsBehavior.Editable = false;
            gridControl1.MainView = gridView1;
            gridControl1.ViewCollection.Add(gridView1);
            gridControl1.DataSource = elementyPowiazaneBindingSource;
            gridControl1.Name = "gridControl1";
            gridControl1.Dock = DockStyle.Fill;
            pola.Add(gridControl1);

            Controls.Add(gridControl1);
            Controls.Add(panel);
            Name = "bibPlikEditorControl";

            // The presenter configures GrupaControl, so it is built once the controls exist.
            _presenter = new bibPlikEditorPresenter(this);
            _presenter.InitLookupGrupa(GrupaControl.Properties);
        }

        private void Dodaj(TableLayoutPanel panel, string etykieta, Control control, string wlasciwosc, string pole)
        {
            control.DataBindings.Add(new Binding(wlasciwosc, BindingSource, pole, true));
            control.Dock = DockStyle.Fill;
            panel.Controls.Add(new Label { Text = etykieta, AutoSize = true });
            panel.Controls.Add(control);
            pola.Add(control);
        }

        /// <summary>
        /// Aktualnie zaznaczony element powiązany na formatce edycji
        /// </summary>
        public ICurrencyProvider<bibInterElementObiekt> Pozycje
        {
            get
            {
                if (_Pozycje == null)
                    _Pozycje = new CurrentChildGridHelper<bibInterElementObiekt>(gridView1);
                return _Pozycje;
            }
        }

        public IList<Control> TransferrableControls
        {
            get { return pola; }
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        BindingSource IBindingSourceContainer.BindingSource
        {
            get { return BindingSource; }
        }
    }
}
