/*
 * Serializable data holders with no logic beyond storage: SourceRow keeps one flat row of barcode,
 * quantity, price and VAT fields, and BuforDokument keeps a header whose Pozycje list holds
 * BuforPozycja lines.
 */
using System;
using System.Collections.Generic;

namespace SELTENIX.ERP.PDC.Interfaces.Custom
{
    [Serializable]
    public class SourceRow
    {
        public string Barcode { get; set; }
        public string ProductName { get; set; }
        public decimal Quantity { get; set; }
        public decimal QuantityProgram { get; set; }
        public decimal PriceNet { get; set; }
        public decimal PriceGross { get; set; }
        public decimal PriceBase { get; set; }
        public long Id { get; set; }
        public string Index { get; set; }
        public string Pkwiu { get; set; }
        public string Sww { get; set; }
        public string VatSale { get; set; }
        public string VatPurchase { get; set; }
    }

    [Serializable]
    public class BuforDokument
    {
        public long IdNaglowka { get; set; }
        public int Status { get; set; }
        public string Numer { get; set; }
        public DateTime Data { get; set; }
        public DateTime DataDokumentu { get; set; }
        public List<BuforPozycja> Pozycje { get; set; }

        /// <summary>
        /// Pozycje starts as an empty list, so callers can add lines without a null check.
        /// DataDokumentu is stamped with local current time, while Data stays DateTime.MinValue
        /// until assigned.
        /// </summary>
        public BuforDokument()
        {
            Pozycje = new List<BuforPozycja>();
            DataDokumentu = DateTime.Now;
        }
    }
}
