/*
 * A form for inserting price-table items offers three radio-style check boxes (none, discount from
 * a price type, fixed price) plus the fields each choice uses, all bound to the current
 * WstawPozycjeTabeliCenData object. Checking a box writes its code, 0, 1 or 2, into Rodzaj.
 * UstawKontrolki goes the other way, checking the box that matches Rodzaj and enabling its fields.
 * Fields are enabled or disabled only there, not when a box is checked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Mag.BO.Custom;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    /// <summary>
    /// Okno wstawiania pozycji tabeli cen dla wybranych towarów: rodzaj ceny (brak, rabat od typu ceny, cena stała),
    /// typ ceny z rabatem albo cena stała netto lub brutto.
    /// </summary>
    [FormControl(
        Name = "WstawPozycjeTabeliCenControlView",
        Description = "FormDescription",
        Presenter = typeof(WstawPozycjeTabeliCenControlViewPresenter),
        InputElements = "InputFormElements"
    )]
    public class WstawPozycjeTabeliCenControlViewControl : UserControl, ITransferrableView, IView
    {
        private WstawPozycjeTabeliCenControlViewPresenter _presenter;
        public BindingSource BindingSource;
        public AutoCompleteTextEditor TypCenyControl;
        private SpinEdit RabatControl;
        private SpinEdit CenaControl;
        private RadioGroup RodzajCenyControl;
        private CheckEdit checkEditBrak;
        private CheckEdit checkEditRabat;
        private CheckEdit checkEditCena;

        public WstawPozycjeTabeliCenControlViewControl()
        {
            // Must run before the presenter call below, since TypCenyControl is created in
            // InitializeComponent.
            InitializeComponent();
            _presenter = new WstawPozycjeTabeliCenControlViewPresenter(this);
            _presenter.InitTypCenyRepositoryItem(TypCenyControl.Properties);

            EventHandler checkChanged = (o, e) =>
            {
                var c = (CheckEdit)o;
                // Switching boxes raises CheckedChanged on both the old and the new box, so only
                // the box becoming checked writes Rodzaj.
                if (!c.Checked) return;
                var wybor = (WstawPozycjeTabeliCenData)WyborCurrent;
                // For example, checking checkEditRabat stores 1.
                wybor.Rodzaj = c == checkEditBrak ? 0 : c == checkEditRabat ? 1 : 2;
            };
            checkEditBrak.CheckedChanged += checkChanged;
            checkEditRabat.CheckedChanged += checkChanged;
            checkEditCena.CheckedChanged += checkChanged;
        }

        /// <summary>Dane okna (WstawPozycjeTabeliCenData).</summary>
        public object WyborCurrent
        {
            get { return BindingSource.Current; }
        }

        /// <summary>Zaznacza rodzaj ceny danych i włącza jego pola: przy rabacie typ ceny i rabat, przy cenie stałej cenę i jej rodzaj.</summary>
        public void UstawKontrolki()
        {
            var wybor = (WstawPozycjeTabeliCenData)WyborCurrent;
            (wybor.Rodzaj == 1 ? checkEditRabat : wybor.Rodzaj == 2 ? checkEditCena : checkEditBrak).Checked = true;
            // For example, Rodzaj 2 disables the price type and discount and enables the price and
            // its net/gross choice, while Rodzaj 0 disables all four.
            TypCenyControl.Enabled = RabatControl.Enabled = wybor.Rodzaj == 1;
            CenaControl.Enabled = RodzajCenyControl.Enabled = wybor.Rodzaj == 2;
        }

        public IList<Control> TransferrableControls
        {
            get { return null; }
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        private void InitializeComponent()
        {
            var businessBindingOperator = new BusinessBindingOperator();
            BindingSource = new BindingSource { DataSource = typeof(WstawPozycjeTabeliCenData) };
            checkEditBrak = new CheckEdit { Name = "checkEditBrak", Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(250, 19) };
            checkEditBrak.Properties.Caption = "Brak";
            checkEditRabat = new CheckEdit { Name = "checkEditRabat", Location = new System.Drawing.Point(12, 40), Size = new System.Drawing.Size(250, 19) };
            checkEditRabat.Properties.Caption = "Rabat od ceny sprzedaży";
            TypCenyControl = new AutoCompleteTextEditor { Name = "TypCenyControl", Location = new System.Drawing.Point(32, 65), Size = new System.Drawing.Size(265, 20) };
            TypCenyControl.BusinessBindingOperator = businessBindingOperator;
            TypCenyControl.Properties.BusinessBindingOperator = businessBindingOperator;
            TypCenyControl.ValidationCancelledOperator = new ValidationCancelledOperator { Editor = TypCenyControl };
            TypCenyControl.DataBindings.Add(new Binding("UniqueId", BindingSource, "IdTypuCeny", true));
            var rabatLabel = new Label { Text = "Rabat:", Location = new System.Drawing.Point(32, 94), AutoSize = true };
            RabatControl = new SpinEdit { Name = "RabatControl", Location = new System.Drawing.Point(80, 91), Size = new System.Drawing.Size(100, 20) };
            RabatControl.DataBindings.Add(new Binding("EditValue", BindingSource, "Rabat", true));
            checkEditCena = new CheckEdit { Name = "checkEditCena", Location = new System.Drawing.Point(12, 122), Size = new System.Drawing.Size(250, 19) };
            checkEditCena.Properties.Caption = "Stała cena sprzedaży";
            var cenaLabel = new Label { Text = "Cena:", Location = new System.Drawing.Point(32, 150), AutoSize = true };
            CenaControl = new SpinEdit { Name = "CenaControl", Location = new System.Drawing.Point(80, 147), Size = new System.Drawing.Size(100, 20) };
            CenaControl.DataBindings.Add(new Binding("EditValue", BindingSource, "Cena", true));
            RodzajCenyControl = new RadioGroup { Name = "RodzajCenyControl", Location = new System.Drawing.Point(190, 145), Size = new System.Drawing.Size(170, 22) };
            RodzajCenyControl.Properties.Items.AddRange(new[] { new RadioGroupItem("Netto", "Netto"), new RadioGroupItem("Brutto", "Brutto") });
            RodzajCenyControl.DataBindings.Add(new Binding("EditValue", BindingSource, "RodzajCeny", true));
            foreach (var c in new[] { checkEditBrak, checkEditRabat, checkEditCena })
            {
                c.Properties.CheckStyle = CheckStyles.Radio;
                c.Properties.RadioGroupIndex = 2;
            }
            Controls.AddRange(new Control[] { checkEditBrak, checkEditRabat, TypCenyControl, rabatLabel, RabatControl, checkEditCena, cenaLabel, CenaControl, RodzajCenyControl });
            Name = "WstawPozycjeTabeliCenControlViewControl";
            Size = new System.Drawing.Size(400, 190);
        }
    }
}
