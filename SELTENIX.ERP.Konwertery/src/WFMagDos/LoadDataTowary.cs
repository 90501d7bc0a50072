/*
 * Loads goods on a thread-pool thread, reading ARTYKULY.DBF first from the base warehouse path and
 * then from every other selected warehouse whose file exists. MapTowar turns each row into a
 * towTowarSimple. conv.Towary is rebuilt empty on each run and keeps the first item seen for each
 * Indeks, so base-warehouse items win over later duplicates. Group ids come from the lookups
 * LoadDataGrupyTowarowe leaves on the converter, so that loader has to run first. A failing row is
 * logged and skipped; any other failure ends the load and reaches the handler as Error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.ERP.Konwertery.Engine;
using SELTENIX.ERP.Konwertery.DbfService;
using System.Data;
using SELTENIX.ERP.Mag.BO;
using System.IO;

namespace SELTENIX.ERP.Konwertery.WFMagDos
{
    public class LoadDataTowary : IDataLoader
    {
        #region IDataLoader Members
        /// <summary>
        /// Set on each BeginLoadData call and read by MapTowar on the worker thread for group
        /// lookups.
        /// </summary>
        private ConverterFromWFMagDos conv;
        public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
        {
            conv = (ConverterFromWFMagDos)converter;

            ThreadPool.QueueUserWorkItem((o) =>
            {
                conv.Towary = new Dictionary<string, towTowarSimple>();

                try
                {
                    // The base file is read without an existence check, so a missing base
                    // ARTYKULY.DBF ends the whole load with an error.
                    String filename = Path.Combine(conv.FolderParameters.FolderName, conv.ParametryKonwersji.SciezkaDoMagazynuBazowego+"\\ARTYKULY.DBF");
                    DataTable dt = new ParseDBF().ReadDbfAsDataTable(filename);
                    towTowarSimple itemSimple = null;
                    foreach (DataRow row in dt.Rows)
                    {
                        ConvertedFieldAccessor rowConverter = null;
                        // An exception from mapping, such as a missing field or a bad conversion,
                        // is recorded through the row accessor and only that row is dropped.
                        try
                        {
                            rowConverter = new ConvertedFieldAccessor(conv, "Towary", row);
                            itemSimple = MapTowar(rowConverter, conv.ParametryKonwersji.SciezkaDoMagazynuBazowego);
                            // The key is the untrimmed NR_KATAL value, so codes differing in
                            // trailing spaces count as separate items.
                            if (!conv.Towary.Keys.Contains(itemSimple.Indeks))
                                conv.Towary.Add(itemSimple.Indeks, itemSimple);
                        }
                        catch (Exception ex)
                        {
                            rowConverter.AddError("Błąd przy konwersji towaru. Towar został pominięty.", ex);
                        }
                    }
                    // A warehouse folder without ARTYKULY.DBF is passed over silently, and its
                    // rows only add indexes not already taken.
                    foreach (MagazynWFMagDos mag in conv.ParametryKonwersji.ZaznaczoneMagazynyBezBazowego)
                    {
                        filename = Path.Combine(conv.FolderParameters.FolderName, mag.Sciezka + "\\ARTYKULY.DBF");
                        if (File.Exists(filename))
                        {
                            dt = new ParseDBF().ReadDbfAsDataTable(filename);
                            foreach (DataRow row in dt.Rows)
                            {
                                ConvertedFieldAccessor rowConverter = null;
                                try
                                {
                                    rowConverter = new ConvertedFieldAccessor(conv, "Towary", row);
                                    itemSimple = MapTowar(rowConverter, mag.Sciezka);
                                    if (!conv.Towary.Keys.Contains(itemSimple.Indeks))
                                        conv.Towary.Add(itemSimple.Indeks, itemSimple);
                                }
                                catch (Exception ex)
                                {
                                    rowConverter.AddError("Błąd przy konwersji towaru. Towar został pominięty.", ex);
                                }
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    Sync.Synchronize(() =>
                    {
                        handler(this, new AsyncArgs()
                        {
                            Error = ex
                        });
                    });
                    return;
                }

                Sync.Synchronize(() =>
                {
                    handler(this, new AsyncArgs()
                    {
                        Argument = conv.Towary.Values.ToList()
                    });
                });
            });
        }


        /// <summary>
        /// Applies defaults first, then reads fields by name; sciezka selects which warehouse's
        /// group table resolves IDENT_KAT. A missing required field or failed conversion throws to
        /// the caller's per-row catch.
        /// </summary>
        private towTowarSimple MapTowar(ConvertedFieldAccessor row, String sciezka)
        {
            towTowarSimple item = new towTowarSimple();
            ConvertHelper.SetDefaultValues(item);

            // Convert.ToByte throws for values outside 0-255, dropping the row. TOW_USL 1 or 2
            // goes to both IdTypuTowaru and Rodzaj; any other value, e.g. 0, leaves Rodzaj at 1
            // and IdTypuTowaru at its default.
            Byte tu = Convert.ToByte(row.GetFieldValue<Int32>("TOW_USL"));
            item.Rodzaj = 1;
            if (tu == 1 || tu == 2)
            {
                item.IdTypuTowaru = tu;
                item.Rodzaj = tu;
            }

            item.Nazwa = row.GetFieldValue<String>("NAZWA_ART").Trim();
            item.Indeks = row.GetFieldValue<String>("NR_KATAL");
            item.IdTowaruString = item.Indeks;
            item.SWW= row.GetFieldValueOrDefault<String>("SWW_KU", "");
            item.PKWiU= row.GetFieldValueOrDefault<String>("PKWIU", "");

            // Resolution runs from warehouse path to local id to name to merged id: IDENT_KAT 7,
            // with (7,"Y") in that warehouse and Y numbered 2, gives IdGrupy 2; a miss at any step
            // keeps the default.
            Int32 a = row.GetFieldValue<Int32>("IDENT_KAT");
            if (conv.GrupyTowarowe.ContainsKey(sciezka))
            {
                if (conv.GrupyTowarowe[sciezka].ContainsKey(a))
                {
                    String nazwaGrupy = conv.GrupyTowarowe[sciezka][a];
                    if (conv.NoweGrupyTowarowe.ContainsKey(nazwaGrupy))
                    {
                        item.IdGrupy = conv.NoweGrupyTowarowe[nazwaGrupy];
                    }
                }
            }

            // Absent optional fields fall back: stock limits to null, base price to 0, description
            // to an empty string.
            item.StanMinimalny = row.GetFieldValueOrDefault<Decimal?>("STAN_MIN", null);
            item.StanMaksymalny = row.GetFieldValueOrDefault<Decimal?>("STAN_MAX", null);
            item.CenaBazowa = row.GetFieldValueOrDefault("CENA", (Decimal)0.0);
            item.Opis = row.GetFieldValueOrDefault<String>("OPIS_ART", "");
            // Rates are stored as text from decimal.ToString, so the format follows the current
            // culture and the value's scale.
            item.StawkaVatZakupu = row.GetFieldValue<Decimal>("ST_VAT_ZAK").ToString();
            item.StawkaVatSprzedazy = row.GetFieldValue<Decimal>("STAWKA_VAT").ToString();

            // JEDN_M becomes the base unit with factor 1, carrying divisibility and net weight
            // from the row.
            towJednostkaMiarySimple jm = new towJednostkaMiarySimple();
            jm.NazwaJednostki = row.GetFieldValue<String>("JEDN_M");
            jm.Przelicznik = 1;
            jm.CzyPodstawowa = true;
            jm.CzyPodzielna = row.GetFieldValue<Boolean>("JM_PODZIEL");
            jm.WagaNetto = row.GetFieldValue<Decimal>("WAGA_JM_KG");
            item.towJednostkaMiaryDodatkowaList.Add(jm);


            // Three named prices are added in fixed order, each pairing a net column with its
            // X-suffixed gross column.
            towCenaTowaruSimple cena = new towCenaTowaruSimple();
            cena.NazwaCeny = "Detaliczna";
            cena.CenaNetto = row.GetFieldValue<Decimal>("CENA_A");
            cena.CenaBrutto = row.GetFieldValue<Decimal>("CENA_AX");
            item.towCenaTowaruList.Add(cena);

            cena = new towCenaTowaruSimple();
            cena.NazwaCeny = "Hurtowa";
            cena.CenaNetto = row.GetFieldValue<Decimal>("CENA_B");
            cena.CenaBrutto = row.GetFieldValue<Decimal>("CENA_BX");
            item.towCenaTowaruList.Add(cena);

            cena = new towCenaTowaruSimple();
            cena.NazwaCeny = "Specjalna";
            cena.CenaNetto = row.GetFieldValue<Decimal>("CENA_C");
            cena.CenaBrutto = row.GetFieldValue<Decimal>("CENA_CX");
            item.towCenaTowaruList.Add(cena);

            return item;
        }

        public BusinessDataKind DataKind
        {
            get { return BusinessDataKind.Towary; }
        }

        #endregion

    }
}
