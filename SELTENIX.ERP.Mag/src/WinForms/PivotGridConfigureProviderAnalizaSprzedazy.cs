/*
 * Defines the sales-analysis layout for a DevExpress pivot grid. The PivotFields getter builds a
 * new dictionary of PivotGridField objects keyed by their Name. Year, quarter and month fields
 * come from the position date, and the rest are quantity, values, profit, product, customer and
 * sales-point fields. ConfigurePivotGrid replaces the grid's fields with one freshly built set. It
 * then groups the three date fields and places the date fields, the product group and the net
 * value in the column, row and data areas.
 */
using System.Collections.Generic;
using System.Linq;

using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls;
using DevExpress.XtraPivotGrid;

namespace SELTENIX.ERP.Mag.WinForms
{
    public class PivotGridConfigureProviderAnalizaSprzedazy : IPivotGridConfigure
    {
        public static LocalizationKey lkAnalizaSprzedazy = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.IsHeader,
            Key = "AnalizaSprzedazy",
            PL = "Analiza sprzedaży"
        };

        #region Public members

        public string Nazwa { get { return "AnalizaSprzedazy"; } }

        public LocalizationKey HeaderLocalization { get { return lkAnalizaSprzedazy; } }

        #endregion

        #region Private members

        /// <summary>
        /// Holds only the set built by the latest PivotFields read, and AddPivotField writes into
        /// it.
        /// </summary>
        private Dictionary<string, PivotGridField> _PivotFields;

        private Dictionary<string, PivotGridField> PivotFields
        {
            get
            {
                // Every read rebuilds the dictionary and all its field objects. Two reads
                // therefore give different instances, and Add must never run before this
                // assignment.
                _PivotFields = new Dictionary<string, PivotGridField>();

                // The three date fields share FieldName PozycjaData and differ only in
                // GroupInterval. So they need distinct keys, and one date column yields year,
                // quarter and month.
                AddPivotField("PozycjaRok", new PivotGridField()
                {
                    FieldName = "PozycjaData",
                    Caption = PivotLK.lkRok.Localize(),
                    GroupInterval = PivotGroupInterval.DateYear
                });

                AddPivotField("PozycjaKwartal", new PivotGridField()
                {
                    FieldName = "PozycjaData",
                    Caption = PivotLK.lkKwartal.Localize(),
                    GroupInterval = PivotGroupInterval.DateQuarter
                });

                AddPivotField("PozycjaMiesiac", new PivotGridField()
                {
                    FieldName = "PozycjaData",
                    Caption = PivotLK.lkMiesiac.Localize(),
                    GroupInterval = PivotGroupInterval.DateMonth,
                });

                // The custom format prints quantities with three decimals; for example, 2.5 shows
                // as "2.500".
                AddPivotField("Ilosc", new PivotGridField()
                {
                    FieldName = "PozycjaIlosc",
                    Caption = PivotLK.lkIlosc.Localize(),
                    CellFormat = { FormatType = DevExpress.Utils.FormatType.Custom, FormatString = "{0:0.000}" }
                });

                AddPivotField("WartoscNetto", new PivotGridField()
                {
                    FieldName = "PozycjaWartoscNetto",
                    Caption = PivotLK.lkWartoscNetto.Localize()
                });

                AddPivotField("WartoscBrutto", new PivotGridField()
                {
                    FieldName = "PozycjaWartoscBrutto",
                    Caption = PivotLK.lkWartoscBrutto.Localize()
                });

                AddPivotField("WartoscNettoZakupu", new PivotGridField()
                {
                    FieldName = "PozycjaWartoscNettoZakupu",
                    Caption = PivotLK.lkWartoscNettoZakupu.Localize()
                });

                AddPivotField("Zysk", new PivotGridField()
                {
                    FieldName = "PozycjaZysk",
                    Caption = PivotLK.lkZysk.Localize()
                });

                AddPivotField("GrupaTowaru", new PivotGridField()
                {
                    FieldName = "TowarGrupa",
                    Caption = PivotLK.lkGrupaTowarowa.Localize()
                });

                AddPivotField("NazwaTowaru", new PivotGridField()
                {
                    FieldName = "TowarNazwa",
                    Caption = PivotLK.lkTowar.Localize()
                });

                AddPivotField("GrupaKontrahenta", new PivotGridField()
                {
                    FieldName = "KontrahentGrupa",
                    Caption = PivotLK.lkGrupaKontrahenta.Localize()
                });

                AddPivotField("NazwaKontrahenta", new PivotGridField()
                {
                    FieldName = "KontrahentNazwa",
                    Caption = PivotLK.lkKontrahent.Localize()
                });

                AddPivotField("Miejscowosc", new PivotGridField()
                {
                    FieldName = "KontrahentMiejscowosc",
                    Caption = PivotLK.lkMiejscowosc.Localize()
                });

                AddPivotField("Wojewodztwo", new PivotGridField()
                {
                    FieldName = "KontrahentWojewodztwo",
                    Caption = PivotLK.lkWojewodztwo.Localize()
                });

                AddPivotField("Opiekun", new PivotGridField()
                {
                    FieldName = "DokumentOpiekun",
                    Caption = PivotLK.lkOpiekun.Localize()
                });

                AddPivotField("Branza", new PivotGridField()
                {
                    FieldName = "KontrahentBranza",
                    Caption = PivotLK.lkBranza.Localize()
                });

                AddPivotField("MiejsceHandlowe", new PivotGridField()
                {
                    FieldName = "PunktHandlowy",
                    Caption = PivotLK.lkLokalizacjaHandlowa.Localize()
                });

                return _PivotFields;
            }
        }

        /// <summary>
        /// Copies the key into field.Name so the dictionary key and the field name match.
        /// Dictionary.Add throws on a duplicate key, so each key may be used once per build.
        /// </summary>
        private void AddPivotField(string key, PivotGridField field)
        {
            field.Name = key;
            _PivotFields.Add(key, field);
        }

        #endregion

        #region Public methods

        public void ConfigurePivotGrid(PivotGridControl pivotgrid)
        {
            // Clearing first means a repeated call replaces the grid's fields instead of adding a
            // second set.
            pivotgrid.Fields.Clear();

            // PivotFields is read once into a local. The group and the fields added to the grid
            // must be the same instances, and a second read would create new ones.
            Dictionary<string, PivotGridField> fields = PivotFields;
            pivotgrid.Fields.AddRange(fields.Values.ToArray());

            // Stwórz grupę i przypisz do niej wszystkie pola DataPozycji.
            pivotgrid.Groups.Add(fields["PozycjaRok"], fields["PozycjaKwartal"], fields["PozycjaMiesiac"]);
            // All three grouped date fields go to the column area, so the columns follow the
            // group's year, quarter, month order.
            pivotgrid.Fields["PozycjaRok"].Area = PivotArea.ColumnArea;
            pivotgrid.Fields["PozycjaKwartal"].Area = PivotArea.ColumnArea;
            pivotgrid.Fields["PozycjaMiesiac"].Area = PivotArea.ColumnArea;
            // Product group becomes the rows and net value the data cells. Every other field keeps
            // whatever area it was created with.
            pivotgrid.Fields["TowarGrupa"].Area = PivotArea.RowArea;
            pivotgrid.Fields["PozycjaWartoscNetto"].Area = PivotArea.DataArea;
        }

        #endregion
    }
}
