/*
 * Wraps one call to the data context method CustomMagZamianSeriiFIFO as a CSLA command. The
 * constructor fixes ten nullable inputs, and getters are the only way to read them.
 * DataPortal_Execute passes all ten to the call in declaration order and stores the integer result
 * in _ReturnValue. No argument is passed by ref, so after execution only ReturnValue carries
 * anything back from the call. OnGetState and OnSetState move all eleven fields through the
 * MobileFormatter stream, so the command can be built on one side of the data portal and executed
 * on the other.
 */
using System;
using Csla;
using Csla.Core;
using Csla.Validation;
using Csla.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using Csla.Serialization.Mobile;
using SELTENIX.ERP.Tag.BO;
using SELTENIX.ERP.Tag.BO.DAL;
                    

namespace SELTENIX.ERP.Tag.BO.Procedures
{
    [Serializable()]
    public class CustomMagZamianSeriiFIFO : CommandBase
    {

        

		#region PROTEITIES

        private System.Nullable<long> _IdPozycji;
        public System.Nullable<long> IdPozycji
        {
            get
            {
                return _IdPozycji;
            }
        }

        private System.Nullable<long> _IdDokumentuMagazynowego;
        public System.Nullable<long> IdDokumentuMagazynowego
        {
            get
            {
                return _IdDokumentuMagazynowego;
            }
        }

        private System.Nullable<long> _IdTowaru;
        public System.Nullable<long> IdTowaru
        {
            get
            {
                return _IdTowaru;
            }
        }

        private System.Nullable<decimal> _Ilosc;
        public System.Nullable<decimal> Ilosc
        {
            get
            {
                return _Ilosc;
            }
        }

        private System.Nullable<decimal> _Cena;
        public System.Nullable<decimal> Cena
        {
            get
            {
                return _Cena;
            }
        }

        private System.Nullable<DateTime> _Data;
        public System.Nullable<DateTime> Data
        {
            get
            {
                return _Data;
            }
        }

        private System.Nullable<long> _IdLokalizacji;
        public System.Nullable<long> IdLokalizacji
        {
            get
            {
                return _IdLokalizacji;
            }
        }

        private System.Nullable<long> _IdPartii;
        public System.Nullable<long> IdPartii
        {
            get
            {
                return _IdPartii;
            }
        }

        private System.Nullable<long> _IdDokumentuHandlowego;
        public System.Nullable<long> IdDokumentuHandlowego
        {
            get
            {
                return _IdDokumentuHandlowego;
            }
        }

        private System.Nullable<long> _IdKontrahenta;
        public System.Nullable<long> IdKontrahenta
        {
            get
            {
                return _IdKontrahenta;
            }
        }

		#endregion

        #region FACTORY METHODS

        /// <summary>
        /// The serializer uses this constructor. Every input stays null until OnSetState assigns
        /// it, and executing an object left this way sends ten nulls to the call.
        /// </summary>
        public CustomMagZamianSeriiFIFO()
        { }

        /// <summary>
        /// The parameter order here matches the argument order in DataPortal_Execute. Values are
        /// stored without any check, so nulls pass straight through to the call.
        /// </summary>
        public CustomMagZamianSeriiFIFO(System.Nullable<long> IdPozycji, System.Nullable<long> IdDokumentuMagazynowego, System.Nullable<long> IdTowaru, System.Nullable<decimal> Ilosc, System.Nullable<decimal> Cena, System.Nullable<DateTime> Data, System.Nullable<long> IdLokalizacji, System.Nullable<long> IdPartii, System.Nullable<long> IdDokumentuHandlowego, System.Nullable<long> IdKontrahenta)
        {
            _IdPozycji = IdPozycji;
            _IdDokumentuMagazynowego = IdDokumentuMagazynowego;
            _IdTowaru = IdTowaru;
            _Ilosc = Ilosc;
            _Cena = Cena;
            _Data = Data;
            _IdLokalizacji = IdLokalizacji;
            _IdPartii = IdPartii;
            _IdDokumentuHandlowego = IdDokumentuHandlowego;
            _IdKontrahenta = IdKontrahenta;

        }

        #endregion




        /// <summary>
        /// Zero until DataPortal_Execute has set it. A call that throws leaves it unchanged,
        /// because the assignment comes after the call.
        /// </summary>
        private int  _ReturnValue;

        public int ReturnValue
        {
            get { return _ReturnValue; }
        }

		#region DataPortal_xyz

		protected override void DataPortal_Execute()
        {
            // The context is disposed at the end of the block whether or not the call throws. A
            // new context is opened on every execution.
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // Six of the ten arguments are long? and two are decimal?, so a wrong order among
                // them compiles without warning. For example, _Ilosc and _Cena are interchangeable
                // to the compiler, and so are _IdPartii and _IdKontrahenta.
                int res = ctx.CustomMagZamianSeriiFIFO(_IdPozycji, _IdDokumentuMagazynowego, _IdTowaru, _Ilosc, _Cena, _Data, _IdLokalizacji, _IdPartii, _IdDokumentuHandlowego, _IdKontrahenta);
                _ReturnValue = res;
            }
        }

        #endregion

		#region OnGetState and OnSetState

        /// <summary>
        /// Override this method to load your field values from the MobileFormatter serialzation stream.
        /// </summary>
        /// <param name="info"></param>
        protected override void OnGetState(SerializationInfo info, StateMode mode)
        {
                // Keys must equal the strings read in OnSetState. A key written here but never
                // read is ignored on the receiving side, while a read with no matching key fails.
                info.AddValue("_IdPozycji", _IdPozycji);
                info.AddValue("_IdDokumentuMagazynowego", _IdDokumentuMagazynowego);
                info.AddValue("_IdTowaru", _IdTowaru);
                info.AddValue("_Ilosc", _Ilosc);
                info.AddValue("_Cena", _Cena);
                info.AddValue("_Data", _Data);
                info.AddValue("_IdLokalizacji", _IdLokalizacji);
                info.AddValue("_IdPartii", _IdPartii);
                info.AddValue("_IdDokumentuHandlowego", _IdDokumentuHandlowego);
                info.AddValue("_IdKontrahenta", _IdKontrahenta);
                info.AddValue("_ReturnValue", _ReturnValue);

             base.OnGetState(info,mode );
        }

        /// <summary>
		/// Override this method to retrieve your field values from the MobileFormatter serialzation stream.
		/// </summary>
		/// <param name="info">Object to retrieve serialzed values from.</param>
		protected override void OnSetState(SerializationInfo info, StateMode mode)
        {
            // Each value is looked up by key, so the order of these reads does not matter. Only
            // _ReturnValue needs a non-null stored value for its int cast.
            _IdPozycji = (System.Nullable<long>)info.Values["_IdPozycji"].Value;
            _IdDokumentuMagazynowego = (System.Nullable<long>)info.Values["_IdDokumentuMagazynowego"].Value;
            _IdTowaru = (System.Nullable<long>)info.Values["_IdTowaru"].Value;
            _Ilosc = (System.Nullable<decimal>)info.Values["_Ilosc"].Value;
            _Cena = (System.Nullable<decimal>)info.Values["_Cena"].Value;
            _Data = (System.Nullable<DateTime>)info.Values["_Data"].Value;
            _IdLokalizacji = (System.Nullable<long>)info.Values["_IdLokalizacji"].Value;
            _IdPartii = (System.Nullable<long>)info.Values["_IdPartii"].Value;
            _IdDokumentuHandlowego = (System.Nullable<long>)info.Values["_IdDokumentuHandlowego"].Value;
            _IdKontrahenta = (System.Nullable<long>)info.Values["_IdKontrahenta"].Value;
            _ReturnValue = (int)info.Values["_ReturnValue"].Value;

            base.OnSetState(info,mode );
        }

        #endregion
    }
}
