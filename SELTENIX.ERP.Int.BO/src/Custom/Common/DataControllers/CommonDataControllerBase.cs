/*
 * Plain data holders that carry product rows, prices and stock amounts between the data-controller
 * queries and the shop export. TowarRes keeps its values in private fields behind simple
 * properties, while PriceRes and StockInfo expose public fields directly.
 */
using System;
using System.Collections.Generic;
using SELTENIX.ERP.Int.BO;

namespace SELTENIX.ERP.Int.BO.Custom.Common.DataControllers
{
    public class TowarRes
    {
        private long _idTowaru;
        private string _indeks;
        private string _nazwa;
        private byte _rodzaj;
        private int _idTypuTowaru;
        /// <summary>
        /// Stays DateTime.MinValue unless a date arrives through the constructor, DataModyfikacji
        /// or DataOstatniejModyfikacji; the export builds its saved synchronization date from this
        /// value.
        /// </summary>
        private System.DateTime _dataModyfikacji;
        public TowarRes()
        {
        }
        /// <summary>
        /// Sets all six values in one call, for callers that build a row directly instead of
        /// through the setters.
        /// </summary>
        public TowarRes(long idTowaru, string indeks, string nazwa, DateTime? dataModyfikacji, byte rodzaj, int idTypuTowaru)
        {
            this.IdTowaru = idTowaru;
            this.Indeks = indeks;
            this.Nazwa = nazwa;
            if (dataModyfikacji.HasValue) this.DataModyfikacji = dataModyfikacji.Value;
            this.Rodzaj = rodzaj;
            this.IdTypuTowaru = idTypuTowaru;
        }
        public long IdTowaru
        {
            get => _idTowaru;
            set => _idTowaru = value;
        }
        public string Indeks
        {
            get => _indeks;
            set => _indeks = value;
        }
        public string Nazwa
        {
            get => _nazwa;
            set => _nazwa = value;
        }
        public byte Rodzaj
        {
            get => _rodzaj;
            set => _rodzaj = value;
        }
        public int IdTypuTowaru
        {
            get => _idTypuTowaru;
            set => _idTypuTowaru = value;
        }
        public System.DateTime DataModyfikacji
        {
            get => _dataModyfikacji;
            set => _dataModyfikacji = value;
        }
        /// <summary>
        /// The product's last-modified time as the LINQ queries give it; lands in DataModyfikacji
        /// (null leaves DateTime.MinValue there, as the constructor does).
        /// </summary>
        public System.DateTime? DataOstatniejModyfikacji
        {
            set { if (value.HasValue) DataModyfikacji = value.Value; }
        }
    }


    public class PriceRes
    {
        /// <summary>
        /// Both amounts default to zero; the export treats a null result or a zero Brutto as a
        /// missing price and reports the product instead of sending it.
        /// </summary>
        public decimal Netto;
        public decimal Brutto;

        public PriceRes()
        {
        }
    }

    public class StockInfo
    {
        /// <summary>
        /// Created with the object, so callers can add entries without a null check.
        /// </summary>
        public Dictionary<string, decimal> StanByKodWariantu = new Dictionary<string, decimal>();
        public Dictionary<string, decimal> StanByEan = new Dictionary<string, decimal>();
        public decimal main;
        public StockInfo()
        {
        }
    }
}
