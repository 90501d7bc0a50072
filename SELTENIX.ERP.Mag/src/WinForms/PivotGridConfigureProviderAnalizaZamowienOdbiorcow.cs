/*
 * Builds the field layout for a DevExpress pivot grid that analyses customer orders, and supplies
 * the grid's name and header caption through IPivotGridConfigure. ConfigurePivotGrid reads
 * PivotFields, which rebuilds a fresh dictionary of fields on every access by calling
 * AddPivotField once per field, and loads those fields into the grid. It then sets the default
 * layout: order issue date as a year, quarter and month column hierarchy, product group on rows
 * and net value as the data. Captions come from PivotLK keys through Localize, so each
 * configuration run uses whatever text Localize returns at that moment.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms
{
    public class PivotGridConfigureProviderAnalizaZamowienOdbiorcow : IPivotGridConfigure
    {
        /// <summary>
        /// Fixed identifier string for this configuration, separate from the localized header text.
        /// </summary>
        public string Nazwa
        {
            get { return "AnalizaZamowienOdbiorcow"; }
        }

        /// <summary>
        /// Header key with the NaglowekFormatki purpose, while the PivotLK caption keys use
        /// OgolneGUI.
        /// </summary>
        public static LocalizationKey lkAnalizaZamowienOdbiorcow = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.NaglowekFormatki, Key = "AnalizaZamowienOdbiorcow", PL = "Analiza zamówień od odbiorców" };

        public LocalizationKey HeaderLocalization
        {
            get { return lkAnalizaZamowienOdbiorcow; }
        }

        /// <summary>
        /// Replaces the grid's whole field set, so calling it again on the same grid starts from a
        /// clean layout instead of stacking copies.
        /// </summary>
        public void ConfigurePivotGrid(DevExpress.XtraPivotGrid.PivotGridControl pivotgrid)
        {
            // Clearing first matters because AddRange appends, and a second call without it would
            // leave the previous fields beside the new ones.
            pivotgrid.Fields.Clear();
            // Reading PivotFields here builds brand-new PivotGridField objects, so the grid never
            // shares field instances with an earlier configuration.
            pivotgrid.Fields.AddRange(PivotFields.Values.ToArray());

            PivotGridGroup groupDataWystawienia = new PivotGridGroup("ZamowienieDataWystawienia");
            // Groups the three issue-date fields in year, quarter, month order, so they act as one
            // drill-down hierarchy from year to month.
            pivotgrid.Groups.Add(new PivotGridFieldBase[] {pivotgrid.Fields["ZamowienieDataWystawieniaRok"]
                                                          ,pivotgrid.Fields["ZamowienieDataWystawieniaKwartal"]
                                                          , pivotgrid.Fields["ZamowienieDataWystawieniaMiesiac"]});

            // The three date levels all go to the column area, matching the group built above.
            pivotgrid.Fields["ZamowienieDataWystawieniaRok"].Area = PivotArea.ColumnArea;
            pivotgrid.Fields["ZamowienieDataWystawieniaKwartal"].Area = PivotArea.ColumnArea;
            pivotgrid.Fields["ZamowienieDataWystawieniaMiesiac"].Area = PivotArea.ColumnArea;
            pivotgrid.Fields["TowarGrupa"].Area = PivotArea.RowArea;
            pivotgrid.Fields["PozycjaWartoscNetto"].Area = PivotArea.DataArea;
        }

        /// <summary>
        /// Setting Name to the dictionary key gives each field a unique name even when several
        /// fields bind to the same FieldName, as the date levels do. Dictionary.Add throws
        /// ArgumentException on a repeated key, so every key passed in must be distinct.
        /// </summary>
        private void AddPivotField(string key, PivotGridField field)
        {
            field.Name = key;
            _PivotFields.Add(key, field);
        }

        /// <summary>
        /// Backing store that the PivotFields getter overwrites on each access; it holds only the
        /// most recently built set.
        /// </summary>
        private Dictionary<string, PivotGridField> _PivotFields;
        private Dictionary<string, PivotGridField> PivotFields
        {
            get
            {
                // A new dictionary on every get, so each caller receives fresh fields and freshly
                // localized captions.
                _PivotFields = new Dictionary<string, PivotGridField>();

                // The three issue-date entries share FieldName ZamowienieDataWystawienia and
                // differ only by GroupInterval, so one date column yields year, quarter and month
                // buckets; an order dated in May, for example, lands under its year, quarter 2 and
                // month 5.
                AddPivotField("ZamowienieDataWystawieniaRok", new PivotGridField() { FieldName = "ZamowienieDataWystawienia", Caption = PivotLK.lkRok.Localize(), GroupInterval = PivotGroupInterval.DateYear });
                AddPivotField("ZamowienieDataWystawieniaKwartal", new PivotGridField() { FieldName = "ZamowienieDataWystawienia", Caption = PivotLK.lkKwartal.Localize(), GroupInterval = PivotGroupInterval.DateQuarter });
                AddPivotField("ZamowienieDataWystawieniaMiesiac", new PivotGridField() { FieldName = "ZamowienieDataWystawienia", Caption = PivotLK.lkMiesiac.Localize(), GroupInterval = PivotGroupInterval.DateMonth });

                // The realization-date hierarchy mirrors the issue-date one, but
                // ConfigurePivotGrid gives it no area and puts it in no group.
                AddPivotField("ZamowienieTerminRealizacjiRok", new PivotGridField() { FieldName = "ZamowienieTerminRealizacji", Caption = PivotLK.lkRok.Localize(), GroupInterval = PivotGroupInterval.DateYear });
                AddPivotField("ZamowienieTerminRealizacjiKwartal", new PivotGridField() { FieldName = "ZamowienieTerminRealizacji", Caption = PivotLK.lkKwartal.Localize(), GroupInterval = PivotGroupInterval.DateQuarter });
                AddPivotField("ZamowienieTerminRealizacjiMiesiac", new PivotGridField() { FieldName = "ZamowienieTerminRealizacji", Caption = PivotLK.lkMiesiac.Localize(), GroupInterval = PivotGroupInterval.DateMonth });

                // Quantities show three decimal places through the 0.000 format, so 2.5 appears as
                // 2.500 and 7 as 7.000.
                AddPivotField("Ilosc", new PivotGridField() { FieldName = "PozycjaIlosc", Caption = PivotLK.lkIlosc.Localize(), CellFormat = { FormatType = DevExpress.Utils.FormatType.Numeric, FormatString = "{0:0.000}" } });
                AddPivotField("IloscZrealizowana", new PivotGridField() { FieldName = "PozycjaIloscZrealizowana", Caption = PivotLK.lkIloscZrealizowana.Localize(), CellFormat = { FormatType = DevExpress.Utils.FormatType.Numeric, FormatString = "{0:0.000}" } });
                AddPivotField("IloscZarezerwowana", new PivotGridField() { FieldName = "PozycjaIloscZarezerwowana", Caption = PivotLK.lkIloscZarezerwowana.Localize(), CellFormat = { FormatType = DevExpress.Utils.FormatType.Numeric, FormatString = "{0:0.000}" } });

                // The value fields set no CellFormat, so they use the grid's default display
                // formatting.
                AddPivotField("WartoscNetto", new PivotGridField() { FieldName = "PozycjaWartoscNetto", Caption = PivotLK.lkWartoscNetto.Localize() });
                AddPivotField("WartoscBrutto", new PivotGridField() { FieldName = "PozycjaWartoscBrutto", Caption = PivotLK.lkWartoscBrutto.Localize() });

                AddPivotField("WartoscNettoZrealizowana", new PivotGridField() { FieldName = "PozycjaWartoscNettoZrealizowana", Caption = PivotLK.lkWartoscNettoZreazliowana.Localize() });
                AddPivotField("WartoscBruttoZrealizowana", new PivotGridField() { FieldName = "PozycjaWartoscBruttoZrealizowana", Caption = PivotLK.lkWartoscBruttoZrealizowana.Localize() });
                AddPivotField("WartoscNettoZarezerwowana", new PivotGridField() { FieldName = "PozycjaWartoscNettoZarezerwowana", Caption = PivotLK.lkWartoscNettoZarezerwowana.Localize() });
                AddPivotField("WartoscBruttoZarezerwowana", new PivotGridField() { FieldName = "PozycjaWartoscBruttoZarezerwowana", Caption = PivotLK.lkWartoscBruttoZarezerwowana.Localize() });

                // Product and customer attributes follow; their keys differ from their FieldName
                // strings, for example key GrupaTowaru for FieldName TowarGrupa.
                AddPivotField("GrupaTowaru", new PivotGridField() { FieldName = "TowarGrupa", Caption = PivotLK.lkGrupaTowarowa.Localize() });
                AddPivotField("NazwaTowaru", new PivotGridField() { FieldName = "TowarNazwa", Caption = PivotLK.lkTowar.Localize() });

                AddPivotField("GrupaKontrahenta", new PivotGridField() { FieldName = "KontrahentGrupa", Caption = PivotLK.lkGrupaKontrahenta.Localize() });
                AddPivotField("NazwaKontrahenta", new PivotGridField() { FieldName = "KontrahentNazwa", Caption = PivotLK.lkKontrahent.Localize() });
                AddPivotField("Miejscowosc", new PivotGridField() { FieldName = "KontrahentMiejscowosc", Caption = PivotLK.lkMiejscowosc.Localize() });
                AddPivotField("Wojewodztwo", new PivotGridField() { FieldName = "KontrahentWojewodztwo", Caption = PivotLK.lkWojewodztwo.Localize() });
                AddPivotField("Opiekun", new PivotGridField() { FieldName = "KontrahentOpiekun", Caption = PivotLK.lkOpiekun.Localize() });
                AddPivotField("Branza", new PivotGridField() { FieldName = "KontrahentBranza", Caption = PivotLK.lkBranza.Localize() });
                // The dictionary key MiejsceHandlowe, FieldName PunktHandlowy and caption key
                // LokalizacjaHandlowa are three different strings for one field.
                AddPivotField("MiejsceHandlowe", new PivotGridField() { FieldName = "PunktHandlowy", Caption = PivotLK.lkLokalizacjaHandlowa.Localize() });

                return _PivotFields;
            }
        }
    }
}
