/*
 * Holds one record of descriptive fields, file metadata and file content as plain get/set
 * properties over private fields, with no validation and no derived values.
 */
using System;

namespace SELTENIX.ERP.API.Server.Entities3
{
    public class Zalacznik
    {
        private long _IdZalacznika;
        private string _Nazwa;
        private string _Opis;
        private int _IdTypuZalacznika;
        /// <summary>
        /// DataUtworzenia is non-nullable and reads DateTime.MinValue until set. The two file dates
        /// below are nullable and read null, so only they can mark a missing date.
        /// </summary>
        private DateTime _DataUtworzenia;
        private string _NazwaPliku;
        /// <summary>
        /// SciezkaDoPliku is only stored; this class never opens or checks the path.
        /// </summary>
        private string _SciezkaDoPliku;
        private DateTime? _DataUtworzeniaPliku;
        private DateTime? _DataOstaniejModyfikacji;
        /// <summary>
        /// RozmiarPliku is stored independently of PlikBase64 and Tekst. Nothing computes it from
        /// the content, so it can differ from the length of either string.
        /// </summary>
        private long _RozmiarPliku;
        /// <summary>
        /// The content is held as a single string, so all of it stays in memory with the object. It
        /// is null until set.
        /// </summary>
        private string _PlikBase64;
        private string _Tekst;

        public long IdZalacznika
        {
            get { return this._IdZalacznika; }
            set { this._IdZalacznika = value; }
        }

        public string Nazwa
        {
            get { return this._Nazwa; }
            set { this._Nazwa = value; }
        }
    
        public string Opis
        {
            get { return this._Opis; }
            set { this._Opis = value; }
        }
   
        public int IdTypuZalacznika
        {
            get { return this._IdTypuZalacznika; }
            set { this._IdTypuZalacznika = value; }
        }
     
        public System.DateTime DataUtworzenia
        {
            get { return this._DataUtworzenia; }
            set { this._DataUtworzenia = value; }
        }
     
        public string NazwaPliku
        {
            get { return this._NazwaPliku; }
            set { this._NazwaPliku = value; }
        }
     
        public string SciezkaDoPliku
        {
            get { return this._SciezkaDoPliku; }
            set { this._SciezkaDoPliku = value; }
        }

        public DateTime? DataUtworzeniaPliku
        {
            get { return this._DataUtworzeniaPliku; }
            set { this._DataUtworzeniaPliku = value; }
        }

        public DateTime? DataOstaniejModyfikacji
        {
            get { return this._DataOstaniejModyfikacji; }
            set { this._DataOstaniejModyfikacji = value; }
        }

        public long RozmiarPliku
        {
            get { return this._RozmiarPliku; }
            set { this._RozmiarPliku = value; }
        }

        public string PlikBase64
        {
            get { return this._PlikBase64; }
            set { this._PlikBase64 = value; }
        }

        public string Tekst
        {
            get { return this._Tekst; }
            set { this._Tekst = value; }
        }
    }
}
