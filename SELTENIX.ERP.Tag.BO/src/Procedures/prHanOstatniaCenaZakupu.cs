/*
 * Wraps one call to the data context method prHanOstatniaCenaZakupu as a CSLA command. _IdTowaru
 * and _IdDostawcy are passed by value. _CenaNetto, _CenaBrutto and _Rabat are passed by ref, so
 * the call can overwrite them, and the matching getters then show the values it wrote.
 * DataPortal_Execute also keeps the call's integer result in _ReturnValue. OnGetState and
 * OnSetState move all six fields through the MobileFormatter stream, which carries the three
 * written values back to the caller.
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
    public class prHanOstatniaCenaZakupu : CommandBase
    {

        

		#region PROTEITIES

        private System.Nullable<long> _IdTowaru;
        public System.Nullable<long> IdTowaru
        {
            get
            {
                return _IdTowaru;
            }
        }

        private System.Nullable<long> _IdDostawcy;
        public System.Nullable<long> IdDostawcy
        {
            get
            {
                return _IdDostawcy;
            }
        }

        private System.Nullable<decimal> _CenaNetto;
        public System.Nullable<decimal> CenaNetto
        {
            get
            {
                return _CenaNetto;
            }
        }

        private System.Nullable<decimal> _CenaBrutto;
        public System.Nullable<decimal> CenaBrutto
        {
            get
            {
                return _CenaBrutto;
            }
        }

        private System.Nullable<decimal> _Rabat;
        public System.Nullable<decimal> Rabat
        {
            get
            {
                return _Rabat;
            }
        }

		#endregion

        #region FACTORY METHODS

        /// <summary>
        /// Executing an object built this way sends null for every argument, including the three
        /// ref ones.
        /// </summary>
        public prHanOstatniaCenaZakupu()
        { }

        /// <summary>
        /// CenaNetto, CenaBrutto and Rabat are only starting values. They are sent to the call and
        /// may be replaced by it, and null is accepted for each.
        /// </summary>
        public prHanOstatniaCenaZakupu(System.Nullable<long> IdTowaru, System.Nullable<long> IdDostawcy, System.Nullable<decimal> CenaNetto, System.Nullable<decimal> CenaBrutto, System.Nullable<decimal> Rabat)
        {
            _IdTowaru = IdTowaru;
            _IdDostawcy = IdDostawcy;
            _CenaNetto = CenaNetto;
            _CenaBrutto = CenaBrutto;
            _Rabat = Rabat;

        }

        #endregion




        /// <summary>
        /// Zero until a call completes. If the call throws, it keeps its earlier value.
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
                // All three ref arguments are decimal?, so swapping two of them would compile and
                // exchange their results. The fields are passed because a property cannot be
                // passed by ref.
                int res = ctx.prHanOstatniaCenaZakupu(_IdTowaru, _IdDostawcy, ref _CenaNetto, ref _CenaBrutto, ref _Rabat);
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
                info.AddValue("_IdTowaru", _IdTowaru);
                info.AddValue("_IdDostawcy", _IdDostawcy);
                // The three ref fields must be written here, or the values set by the call are
                // lost when the command is sent back.
                info.AddValue("_CenaNetto", _CenaNetto);
                info.AddValue("_CenaBrutto", _CenaBrutto);
                info.AddValue("_Rabat", _Rabat);
                info.AddValue("_ReturnValue", _ReturnValue);

             base.OnGetState(info,mode );
        }

        /// <summary>
		/// Override this method to retrieve your field values from the MobileFormatter serialzation stream.
		/// </summary>
		/// <param name="info">Object to retrieve serialzed values from.</param>
		protected override void OnSetState(SerializationInfo info, StateMode mode)
        {
            _IdTowaru = (System.Nullable<long>)info.Values["_IdTowaru"].Value;
            _IdDostawcy = (System.Nullable<long>)info.Values["_IdDostawcy"].Value;
            // A null here looks the same whether the caller passed null and the call left it, or
            // the call itself wrote null.
            _CenaNetto = (System.Nullable<decimal>)info.Values["_CenaNetto"].Value;
            _CenaBrutto = (System.Nullable<decimal>)info.Values["_CenaBrutto"].Value;
            _Rabat = (System.Nullable<decimal>)info.Values["_Rabat"].Value;
            _ReturnValue = (int)info.Values["_ReturnValue"].Value;

            base.OnSetState(info,mode );
        }

        #endregion
    }
}
