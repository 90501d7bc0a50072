/*
 * Defines a purchase-analysis layout for a DevExpress pivot grid. A lazily built dictionary of
 * pivot fields maps source columns for dates, quantity, values, goods and contractors to localized
 * captions, and each field's Name is set to its dictionary key. ConfigurePivotGrid swaps the
 * grid's fields for that dictionary's contents, groups the three date levels into one hierarchy
 * and places the default fields in the column, row and data areas.
 */
using System.Collections.Generic;
using System.Linq;
using SELTENIX.ERP.Sys.BO;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.ERP.Fiskal.Interfaces;
using Csla;
using DevExpress.XtraPivotGrid;
using System.Drawing.Imaging;
using DevExpress.XtraCharts;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Interfaces;
using DevExpress.XtraEditors.Controls;

namespace SELTENIX.ERP.Mag.WinForms
{
    public class PivotGridConfigureProviderAnalizaZakupu : IPivotGridConfigure
    {
        #region Pivot Field Settings
        /// <summary>
        /// Stays null until PivotFields is first read, so AddPivotField is only reached from inside
        /// that getter.
        /// </summary>
        private Dictionary<string, PivotGridField> _PivotFields;
        #endregion

        public static LocalizationKey lkAnalizaZakupu = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.LookupValue, Key = "AnalizaZakupu", PL = "Analiza zakupu" };

        #region Implementacja IPivotGridConfigure
        /// <summary>
        /// Used as the dictionary key in PivotGridConfigureProvidersRegistry, so it must differ
        /// from every other registered provider's Nazwa.
        /// </summary>
        public string Nazwa { get { return "AnalizaZakupu"; } }
        public LocalizationKey HeaderLocalization { get { return lkAnalizaZakupu; } }
        public void ConfigurePivotGrid(PivotGridControl pivotgrid)
        {
            // Clearing first keeps a repeated call on the same grid from stacking duplicate
            // fields.
            pivotgrid.Fields.Clear();
            pivotgrid.Fields.AddRange(this.PivotFields.Values.ToArray());

            PivotGridGroup grp = new PivotGridGroup("DataPozycji");
            // Year, quarter and month form one drill-down group, so a year expands into quarters
            // and a quarter into months.
            pivotgrid.Groups.Add(PivotFields["PozycjaRok"], PivotFields["PozycjaKwartal"], PivotFields["PozycjaMiesiac"]);

            // Default layout puts the date hierarchy across the columns, goods groups down the
            // rows and net value in the cells.
            pivotgrid.Fields["PozycjaRok"].Area = PivotArea.ColumnArea;
            pivotgrid.Fields["PozycjaKwartal"].Area = PivotArea.ColumnArea;
            pivotgrid.Fields["PozycjaMiesiac"].Area = PivotArea.ColumnArea;
            pivotgrid.Fields["TowarGrupa"].Area = PivotArea.RowArea;
            pivotgrid.Fields["PozycjaWartoscNetto"].Area = PivotArea.DataArea;
        }
        #endregion

        private void AddPivotField(string key, PivotGridField field)
        {
            // Naming the field with its key lets it be found by that key rather than by the source
            // column, which the three date fields share.
            field.Name = key;
            // Dictionary.Add throws on a repeated key, so each key may appear only once.
            _PivotFields.Add(key, field);
        }

        private Dictionary<string, PivotGridField> PivotFields
        {
            get
            {
                // Built once, so later calls reuse the same field objects and the captions
                // localized at that first build.
                if (_PivotFields == null)
                {
                    _PivotFields = new Dictionary<string, PivotGridField>();

                    #region TimeDim
                    // All three date fields bind the PozycjaData column and differ only in
                    // GroupInterval, so a date in May falls under month 5 and quarter 2.
                    this.AddPivotField("PozycjaRok", new PivotGridField() { FieldName = "PozycjaData", Caption = PivotLK.lkRok.Localize(), GroupInterval = PivotGroupInterval.DateYear });
                    this.AddPivotField("PozycjaKwartal", new PivotGridField() { FieldName = "PozycjaData", Caption = PivotLK.lkKwartal.Localize(), GroupInterval = PivotGroupInterval.DateQuarter });
                    this.AddPivotField("PozycjaMiesiac", new PivotGridField() { FieldName = "PozycjaData", Caption = PivotLK.lkMiesiac.Localize(), GroupInterval = PivotGroupInterval.DateMonth });
                    #endregion
                    #region PozycjaDokumentuHandlowego
                    // Quantity is shown with three decimals, so 2.5 displays as 2.500.
                    this.AddPivotField("Ilosc", new PivotGridField() { FieldName = "PozycjaIlosc", Caption = PivotLK.lkIlosc.Localize()
                    , CellFormat = { FormatType = DevExpress.Utils.FormatType.Custom, FormatString = "{0:0.000}" } });
                    this.AddPivotField("WartoscNetto", new PivotGridField() { FieldName = "PozycjaWartoscNetto", Caption = PivotLK.lkWartoscNetto.Localize() });
                    this.AddPivotField("WartoscBrutto", new PivotGridField() { FieldName = "PozycjaWartoscBrutto", Caption = PivotLK.lkWartoscBrutto.Localize() });
                    #endregion
                    #region Towar
                    this.AddPivotField("GrupaTowaru", new PivotGridField() { FieldName = "TowarGrupa", Caption = PivotLK.lkGrupaTowarowa.Localize() });
                    this.AddPivotField("NazwaTowaru", new PivotGridField() { FieldName = "TowarNazwa", Caption = PivotLK.lkTowar.Localize() });
                    #endregion
                    #region Kontrahent
                    this.AddPivotField("GrupaKontrahenta", new PivotGridField() { FieldName = "KontrahentGrupa", Caption = PivotLK.lkGrupaKontrahenta.Localize() });
                    this.AddPivotField("NazwaKontrahenta", new PivotGridField() { FieldName = "KontrahentNazwa", Caption = PivotLK.lkKontrahent.Localize() });
                    this.AddPivotField("Miejscowosc", new PivotGridField() { FieldName = "KontrahentMiejscowosc", Caption = PivotLK.lkMiejscowosc.Localize() });
                    this.AddPivotField("Wojewodztwo", new PivotGridField() { FieldName = "KontrahentWojewodztwo", Caption = PivotLK.lkWojewodztwo.Localize() });
                    this.AddPivotField("Opiekun", new PivotGridField() { FieldName = "KontrahentOpiekun", Caption = PivotLK.lkOpiekun.Localize() });
                    this.AddPivotField("Branza", new PivotGridField() { FieldName = "KontrahentBranza", Caption = PivotLK.lkBranza.Localize() });
                    this.AddPivotField("MiejsceHandlowe", new PivotGridField() { FieldName = "PunktHandlowy", Caption = PivotLK.lkLokalizacjaHandlowa.Localize() });
                    #endregion
                }
                return _PivotFields;
            }
        }
    }
}
