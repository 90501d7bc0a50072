/*
 * Wraps a single call to the data context method CustomMagWydawanieFIFO in a CSLA command object.
 * The constructor fixes five nullable inputs, and getter-only properties expose them, so only
 * deserialization changes them afterward. DataPortal_Execute opens a data context, passes the
 * fields in declaration order and keeps the integer result in _ReturnValue. OnGetState and
 * OnSetState copy every field, the result included, into and out of the MobileFormatter stream.
 * That is how the inputs reach the place where DataPortal_Execute runs and how the result comes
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
    public class CustomMagWydawanieFIFO : CommandBase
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

		#endregion

        #region FACTORY METHODS

        /// <summary>
        /// Leaves every input null. The serializer needs this constructor to create the object
        /// before OnSetState fills its fields.
        /// </summary>
        public CustomMagWydawanieFIFO()
        { }

        /// <summary>
        /// This is the only place the inputs are set. Any of them may be null and goes to the data
        /// context call unchanged.
        /// </summary>
        public CustomMagWydawanieFIFO(System.Nullable<long> IdPozycji, System.Nullable<long> IdTowaru, System.Nullable<decimal> Ilosc, System.Nullable<DateTime> Data, System.Nullable<long> IdLokalizacji)
        {
            _IdPozycji = IdPozycji;
            _IdTowaru = IdTowaru;
            _Ilosc = Ilosc;
            _Data = Data;
            _IdLokalizacji = IdLokalizacji;

        }

        #endregion




        /// <summary>
        /// Holds 0 until DataPortal_Execute finishes, so a 0 here cannot tell a command that never
        /// ran from a call that returned 0.
        /// </summary>
        private int  _ReturnValue;

        public int ReturnValue
        {
            get { return _ReturnValue; }
        }

		#region DataPortal_xyz

		protected override void DataPortal_Execute()
        {
            // The using block disposes the context whether the call returns or throws. On a throw,
            // _ReturnValue keeps its earlier value because it is assigned only after the call.
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // Arguments are positional. _IdPozycji, _IdTowaru and _IdLokalizacji are all
                // long?, so swapping two of them would still compile.
                int res = ctx.CustomMagWydawanieFIFO(_IdPozycji, _IdTowaru, _Ilosc, _Data, _IdLokalizacji);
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
                // Each key written here is read back by the same string in OnSetState. Renaming a
                // key on one side only makes that lookup fail.
                info.AddValue("_IdPozycji", _IdPozycji);
                info.AddValue("_IdTowaru", _IdTowaru);
                info.AddValue("_Ilosc", _Ilosc);
                info.AddValue("_Data", _Data);
                info.AddValue("_IdLokalizacji", _IdLokalizacji);
                info.AddValue("_ReturnValue", _ReturnValue);

             base.OnGetState(info,mode );
        }

        /// <summary>
		/// Override this method to retrieve your field values from the MobileFormatter serialzation stream.
		/// </summary>
		/// <param name="info">Object to retrieve serialzed values from.</param>
		protected override void OnSetState(SerializationInfo info, StateMode mode)
        {
            // The nullable casts accept a stored null. _ReturnValue is unboxed to a plain int,
            // which works because OnGetState writes it from an int field.
            _IdPozycji = (System.Nullable<long>)info.Values["_IdPozycji"].Value;
            _IdTowaru = (System.Nullable<long>)info.Values["_IdTowaru"].Value;
            _Ilosc = (System.Nullable<decimal>)info.Values["_Ilosc"].Value;
            _Data = (System.Nullable<DateTime>)info.Values["_Data"].Value;
            _IdLokalizacji = (System.Nullable<long>)info.Values["_IdLokalizacji"].Value;
            _ReturnValue = (int)info.Values["_ReturnValue"].Value;

            base.OnSetState(info,mode );
        }

        #endregion
    }
}
