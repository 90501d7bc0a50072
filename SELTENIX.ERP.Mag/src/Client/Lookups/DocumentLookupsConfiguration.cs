using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using DevExpress.Utils;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    /// <summary>
    /// Setup shared by the product finders of the document editors (trade, warehouse, order).
    /// </summary>
    public static class DocumentLookupsConfiguration
    {
        public static LocalizationKey lkDostepneWMagazynie = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Prompt, Group = "Towar", Key = "DostepneWMagazynie", PL = "Dostępne w magazynie {0}: {1} {2}" };

        /// <summary>
        /// The details of the product row the mouse rests on in the finder's results, as the grid's tip: the product's
        /// description and, on an outgoing document, the quantity of a stock product available in the row's warehouse.
        /// </summary>
        public static void DoSubdetails(GridResultsViewOperator resultsView, Func<IDokument> getDokument, Func<IPozycjaDokumentu> getPozycja)
        {
            if (resultsView == null) return;
            ToolTipController tip = null;
            resultsView.AfterMakeGrid += delegate
            {
                tip = new ToolTipController();
                resultsView.gridControl.Disposed += delegate { tip.Dispose(); };
            };
            resultsView.HotTrackedChanged += delegate
            {
                if (tip == null || resultsView.gridControl == null || resultsView.gridControl.IsDisposed) return;
                object row = resultsView.GetHotTracked();
                tip.SetToolTip(resultsView.gridControl, row == null ? null : Szczegoly(new PropertyAccessor(row), getDokument()));
            };
        }

        /// <summary>The tip's lines for a product row (null when the row tells nothing more).</summary>
        private static string Szczegoly(PropertyAccessor row, IDokument dokument)
        {
            var linie = new List<string>();
            string opis = Tekst(row, "OpisTowaru");
            if (!string.IsNullOrEmpty(opis)) linie.Add(opis);

            // Stock matters only where the document takes goods out, and only for stock products (Rodzaj 1).
            if (dokument != null && dokument.KierunekDokumentuE == KierunekDokumentuEnum.Rozchod
                && row.HasProperty("Rodzaj") && Convert.ToString(row["Rodzaj"]) == "1"
                && row.HasProperty("IloscDostepna") && row["IloscDostepna"] != null && row["IloscDostepna"] != DBNull.Value)
            {
                decimal ilosc = Convert.ToDecimal(row["IloscDostepna"], CultureInfo.InvariantCulture);
                linie.Add(string.Format(lkDostepneWMagazynie.Localize(), Tekst(row, "Magazyn"), ilosc.ToString("n3"), Tekst(row, "NazwaJednostkiMiary")));
            }
            return linie.Count == 0 ? null : string.Join(Environment.NewLine, linie.ToArray());
        }

        private static string Tekst(PropertyAccessor row, string kolumna)
        {
            if (!row.HasProperty(kolumna)) return null;
            object v = row[kolumna];
            return v == null || v == DBNull.Value ? null : Convert.ToString(v);
        }
    }
}
