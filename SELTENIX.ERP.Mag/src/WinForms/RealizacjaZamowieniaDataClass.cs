/*
 * A plain data holder with two parallel groups of three values, each made of a nullable long id, a
 * string number and a nullable date.
 */
using System;

namespace SELTENIX.ERP.Mag.WinForms
{
    public class RealizacjaZamowieniaDataClass
    {
        #region Data members

        /// <summary>
        /// The nullable ids and dates let either group stay unset. Null means no value, and the
        /// string numbers also start as null.
        /// </summary>
        private long? _IdDokumentuMagazynowego;
        private string _NumerDokumentuMagazynowego;
        private DateTime? _DataWystawieniaDokumentuMagazynowego;
        private long? _IdDokumentuHandlowego;
        private string _NumerDokumentuHandlowego;
        private DateTime? _DataWystawieniaDokumentuHandlowego;

        #endregion

        #region Public Properties

        /// <summary>
        /// The properties pass values straight through to the backing fields with no validation or
        /// change notification. An id, number and date of one group can therefore be set
        /// independently of each other.
        /// </summary>
        public long? IdDokumentuMagazynowego
        {
            get { return _IdDokumentuMagazynowego; }
            set { _IdDokumentuMagazynowego = value; }
        }
        public string NumerDokumentuMagazynowego
        {
            get { return _NumerDokumentuMagazynowego; }
            set { _NumerDokumentuMagazynowego = value; }
        }
        public DateTime? DataWystawieniaDokumentuMagazynowego
        {
            get { return _DataWystawieniaDokumentuMagazynowego; }
            set { _DataWystawieniaDokumentuMagazynowego = value; }
        }
        /// <summary>
        /// This group mirrors the first for the Handlowego values. Both groups, one of them or
        /// neither can be filled.
        /// </summary>
        public long? IdDokumentuHandlowego
        {
            get { return _IdDokumentuHandlowego; }
            set { _IdDokumentuHandlowego = value; }
        }
        public string NumerDokumentuHandlowego
        {
            get { return _NumerDokumentuHandlowego; }
            set { _NumerDokumentuHandlowego = value; }
        }
        public DateTime? DataWystawieniaDokumentuHandlowego
        {
            get { return _DataWystawieniaDokumentuHandlowego; }
            set { _DataWystawieniaDokumentuHandlowego = value; }
        }
        #endregion
    }
}
