/*
 * Wraps one call to the data context method CustommagTransakcjaAdd as a CSLA command. The
 * constructor fixes ten nullable inputs. DataPortal_Execute passes them in declaration order, the
 * first one by ref, and keeps the call's integer result in _ReturnValue. Because _IdTransakcji
 * goes by ref, the call can overwrite it, and IdTransakcji then shows what the call left there
 * rather than what was supplied. OnGetState and OnSetState carry every field through the
 * MobileFormatter stream, the rewritten _IdTransakcji included, and that is how the value gets
 * back to the caller.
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
    public class CustommagTransakcjaAdd : CommandBase
    {

        

		#region PROTEITIES

        /// <summary>
        /// This is the only field the call can write to. Before execution it holds what the
        /// constructor received, possibly null. Afterward it holds whatever the call wrote through
        /// the ref argument.
        /// </summary>
        private System.Nullable<long> _IdTransakcji;
        public System.Nullable<long> IdTransakcji
        {
            get
            {
                return _IdTransakcji;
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

        private System.Nullable<long> _IdPartii;
        public System.Nullable<long> IdPartii
        {
            get
            {
                return _IdPartii;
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

        private System.Nullable<long> _Z_IdLokalizacji;
        public System.Nullable<long> Z_IdLokalizacji
        {
            get
            {
                return _Z_IdLokalizacji;
            }
        }

        private System.Nullable<long> _DoIdLokalizacji;
        public System.Nullable<long> DoIdLokalizacji
        {
            get
            {
                return _DoIdLokalizacji;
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

        private System.Nullable<long> _IdPozycjiDokumentu;
        public System.Nullable<long> IdPozycjiDokumentu
        {
            get
            {
                return _IdPozycjiDokumentu;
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

        private System.Nullable<decimal> _IloscPoTransakcji;
        public System.Nullable<decimal> IloscPoTransakcji
        {
            get
            {
                return _IloscPoTransakcji;
            }
        }

		#endregion

        #region FACTORY METHODS

        /// <summary>
        /// The serializer needs this constructor. Executing an object made this way sends every
        /// argument as null, the ref one included.
        /// </summary>
        public CustommagTransakcjaAdd()
        { }

        /// <summary>
        /// A value for IdTransakcji has to be given too, because it is sent to the call before the
        /// call can replace it. Null is accepted.
        /// </summary>
        public CustommagTransakcjaAdd(System.Nullable<long> IdTransakcji, System.Nullable<long> IdTowaru, System.Nullable<long> IdPartii, System.Nullable<long> IdLokalizacji, System.Nullable<long> Z_IdLokalizacji, System.Nullable<long> DoIdLokalizacji, System.Nullable<decimal> Ilosc, System.Nullable<long> IdPozycjiDokumentu, System.Nullable<DateTime> Data, System.Nullable<decimal> IloscPoTransakcji)
        {
            _IdTransakcji = IdTransakcji;
            _IdTowaru = IdTowaru;
            _IdPartii = IdPartii;
            _IdLokalizacji = IdLokalizacji;
            _Z_IdLokalizacji = Z_IdLokalizacji;
            _DoIdLokalizacji = DoIdLokalizacji;
            _Ilosc = Ilosc;
            _IdPozycjiDokumentu = IdPozycjiDokumentu;
            _Data = Data;
            _IloscPoTransakcji = IloscPoTransakcji;

        }

        #endregion




        /// <summary>
        /// Zero until execution completes. If the call throws, it keeps its old value.
        /// </summary>
        private int  _ReturnValue;

        public int ReturnValue
        {
            get { return _ReturnValue; }
        }

		#region DataPortal_xyz

		protected override void DataPortal_Execute()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // Only a field or a local can be passed by ref, not a property, so the write-back
                // lands directly in _IdTransakcji. _IdLokalizacji, _Z_IdLokalizacji and
                // _DoIdLokalizacji are all long? and positional, so their order must follow the
                // call's parameter list exactly.
                int res = ctx.CustommagTransakcjaAdd(ref _IdTransakcji, _IdTowaru, _IdPartii, _IdLokalizacji, _Z_IdLokalizacji, _DoIdLokalizacji, _Ilosc, _IdPozycjiDokumentu, _Data, _IloscPoTransakcji);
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
                // _IdTransakcji must stay in this list. After execution it holds the value written
                // by the call, and leaving it out would lose that value on the way back to the
                // caller.
                info.AddValue("_IdTransakcji", _IdTransakcji);
                info.AddValue("_IdTowaru", _IdTowaru);
                info.AddValue("_IdPartii", _IdPartii);
                info.AddValue("_IdLokalizacji", _IdLokalizacji);
                info.AddValue("_Z_IdLokalizacji", _Z_IdLokalizacji);
                info.AddValue("_DoIdLokalizacji", _DoIdLokalizacji);
                info.AddValue("_Ilosc", _Ilosc);
                info.AddValue("_IdPozycjiDokumentu", _IdPozycjiDokumentu);
                info.AddValue("_Data", _Data);
                info.AddValue("_IloscPoTransakcji", _IloscPoTransakcji);
                info.AddValue("_ReturnValue", _ReturnValue);

             base.OnGetState(info,mode );
        }

        /// <summary>
		/// Override this method to retrieve your field values from the MobileFormatter serialzation stream.
		/// </summary>
		/// <param name="info">Object to retrieve serialzed values from.</param>
		protected override void OnSetState(SerializationInfo info, StateMode mode)
        {
            // Values are read by key, so the order here is free. Every nullable cast accepts a
            // stored null, and only the int cast for _ReturnValue needs a value.
            _IdTransakcji = (System.Nullable<long>)info.Values["_IdTransakcji"].Value;
            _IdTowaru = (System.Nullable<long>)info.Values["_IdTowaru"].Value;
            _IdPartii = (System.Nullable<long>)info.Values["_IdPartii"].Value;
            _IdLokalizacji = (System.Nullable<long>)info.Values["_IdLokalizacji"].Value;
            _Z_IdLokalizacji = (System.Nullable<long>)info.Values["_Z_IdLokalizacji"].Value;
            _DoIdLokalizacji = (System.Nullable<long>)info.Values["_DoIdLokalizacji"].Value;
            _Ilosc = (System.Nullable<decimal>)info.Values["_Ilosc"].Value;
            _IdPozycjiDokumentu = (System.Nullable<long>)info.Values["_IdPozycjiDokumentu"].Value;
            _Data = (System.Nullable<DateTime>)info.Values["_Data"].Value;
            _IloscPoTransakcji = (System.Nullable<decimal>)info.Values["_IloscPoTransakcji"].Value;
            _ReturnValue = (int)info.Values["_ReturnValue"].Value;

            base.OnSetState(info,mode );
        }

        #endregion
    }
}
