/*
 * Wraps one call to the data context method prKalkSprzedazSredniaWazona3m, whose result is a set
 * of rows plus an integer return value. DataPortal_Execute puts the rows into a
 * prKalkSprzedazSredniaWazona3mTables list, stores that list as MobileFormatter bytes, and then
 * takes the return value. Only the bytes are carried by OnGetState and OnSetState. Each read of
 * prKalkSprzedazSredniaWazona3mTableList deserializes them again into a fresh list.
 */
using System;
using System.Linq;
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
    public class prKalkSprzedazSredniaWazona3m : CommandBase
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

		#endregion

        #region FACTORY METHODS

        public prKalkSprzedazSredniaWazona3m()
        { }

        public prKalkSprzedazSredniaWazona3m(System.Nullable<long> IdTowaru)
        {
            _IdTowaru = IdTowaru;

        }

        #endregion




        private int  _ReturnValue;

        public int ReturnValue
        {
            get { return _ReturnValue; }
        }

        /// <summary>
        /// Stays null until execution or deserialization sets it.
        /// </summary>
        private byte[] prKalkSprzedazSredniaWazona3mTableData;
        public SELTENIX.ERP.Tag.BO.DAL.prKalkSprzedazSredniaWazona3mTables 
            prKalkSprzedazSredniaWazona3mTableList
        {
            // Every access deserializes anew, so two reads give two separate lists, and edits to
            // one do not reach the stored bytes or the other.
            get { return MobileFormatter.Deserialize(this.prKalkSprzedazSredniaWazona3mTableData) as SELTENIX.ERP.Tag.BO.DAL.prKalkSprzedazSredniaWazona3mTables; }
        }

		#region DataPortal_xyz

		protected override void DataPortal_Execute()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // One result object serves both the row list and the return value.
                var res = ctx.prKalkSprzedazSredniaWazona3m(_IdTowaru);

                var hResults = new SELTENIX.ERP.Tag.BO.DAL.prKalkSprzedazSredniaWazona3mTables();
                // All rows are read here, ahead of res.ReturnValue below, because the return value
                // becomes available only after the rows have been consumed.
                hResults.AddRange(res.ToList());
                this.prKalkSprzedazSredniaWazona3mTableData = MobileFormatter.Serialize(hResults);

                // The object-typed ReturnValue is unboxed to int.
                _ReturnValue = (int)res.ReturnValue;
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
                // Passing the rows as a single byte array entry lets OnSetState restore them with
                // one cast to byte[].
                info.AddValue("prKalkSprzedazSredniaWazona3mTableData", this.prKalkSprzedazSredniaWazona3mTableData);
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
            this.prKalkSprzedazSredniaWazona3mTableData = (byte[])info.Values["prKalkSprzedazSredniaWazona3mTableData"].Value;
            _ReturnValue = (int)info.Values["_ReturnValue"].Value;

            base.OnSetState(info,mode );
        }

        #endregion
    }
}
