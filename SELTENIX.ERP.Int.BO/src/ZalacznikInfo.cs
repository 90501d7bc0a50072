/*
 * A mutable data holder whose eleven properties each read and write one private field directly,
 * with no validation, conversion or change notification, so any value a caller assigns, including
 * null strings, is stored and returned as is.
 */
using System;

namespace SELTENIX.ERP.Int.BO
{
    public class ZalacznikInfo
    {
        private long _Id;
        private string _Nazwa;
        private int _TypZalacznika;
        /// <summary>
        /// The only nullable number here, so an unset group stays null rather than becoming zero.
        /// </summary>
        private int? _IdGrupy;
        /// <summary>
        /// Unset DateTime fields keep DateTime.MinValue, since nothing assigns a default.
        /// </summary>
        private DateTime _DataUtworzenia;
        private string _NazwaPliku;
        private string _SciezkaDoPliku;
        private DateTime _DataUtworzeniaPliku;
        private string _Opis;
        private string _Content;
        private string _Text;

        public long Id
        {
            get => _Id;

            set => _Id = value;
        }

        public string Nazwa
        {
            get => _Nazwa;

            set => _Nazwa = value;
        }

        public int TypZalacznika
        {
            get => _TypZalacznika;

            set => _TypZalacznika = value;
        }

        public int? IdGrupy
        {
            get => _IdGrupy;

            set => _IdGrupy = value;
        }

        public DateTime DataUtworzenia
        {
            get => _DataUtworzenia;

            set => _DataUtworzenia = value;
        }

        public string NazwaPliku
        {
            get => _NazwaPliku;

            set => _NazwaPliku = value;
        }

        public string SciezkaDoPliku
        {
            get => _SciezkaDoPliku;

            set => _SciezkaDoPliku = value;
        }

        public DateTime DataUtworzeniaPliku
        {
            get => _DataUtworzeniaPliku;

            set => _DataUtworzeniaPliku = value;
        }

        public string Opis
        {
            get => _Opis;

            set => _Opis = value;
        }

        /// <summary>
        /// Content and Text are independent fields; setting one never updates the other.
        /// </summary>
        public string Content
        {
            get => _Content;

            set => _Content = value;
        }

        public string Text
        {
            get => _Text;

            set => _Text = value;
        }
    }
}
