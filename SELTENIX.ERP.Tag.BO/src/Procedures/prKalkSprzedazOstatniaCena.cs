/*
 * Wraps one call to the data context method prKalkSprzedazOstatniaCena, which returns a row
 * sequence plus an integer return value. DataPortal_Execute copies the rows into a
 * prKalkSprzedazOstatniaCenaTables list and serializes that list with MobileFormatter into a byte
 * array. It reads the return value only after that. OnGetState and OnSetState carry the byte
 * array, not the list. The prKalkSprzedazOstatniaCenaTableList getter turns the bytes back into a
 * list on each read.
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
    public class prKalkSprzedazOstatniaCena : CommandBase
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

        public prKalkSprzedazOstatniaCena()
        { }

        public prKalkSprzedazOstatniaCena(System.Nullable<long> IdTowaru)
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
        /// Null until DataPortal_Execute or OnSetState assigns it.
        /// </summary>
        private byte[] prKalkSprzedazOstatniaCenaTableData;
        public SELTENIX.ERP.Tag.BO.DAL.prKalkSprzedazOstatniaCenaTables 
            prKalkSprzedazOstatniaCenaTableList
        {
            // Deserializes on every access, so each read returns a new list. Changes made to a
            // returned list are not kept in the byte array.
            get { return MobileFormatter.Deserialize(this.prKalkSprzedazOstatniaCenaTableData) as SELTENIX.ERP.Tag.BO.DAL.prKalkSprzedazOstatniaCenaTables; }
        }

		#region DataPortal_xyz

		protected override void DataPortal_Execute()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // res is read twice below, first for its rows and then for its return value.
                var res = ctx.prKalkSprzedazOstatniaCena(_IdTowaru);

                var hResults = new SELTENIX.ERP.Tag.BO.DAL.prKalkSprzedazOstatniaCenaTables();
                // ToList consumes every row before ReturnValue is read below. A procedure result's
                // return value is only available once its rows have been consumed, so this order
                // must be kept.
                hResults.AddRange(res.ToList());
                this.prKalkSprzedazOstatniaCenaTableData = MobileFormatter.Serialize(hResults);

                // ReturnValue is typed object, so it is unboxed here to int.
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
                // The rows travel as one byte array entry, and OnSetState casts it straight back
                // to byte[].
                info.AddValue("prKalkSprzedazOstatniaCenaTableData", this.prKalkSprzedazOstatniaCenaTableData);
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
            this.prKalkSprzedazOstatniaCenaTableData = (byte[])info.Values["prKalkSprzedazOstatniaCenaTableData"].Value;
            _ReturnValue = (int)info.Values["_ReturnValue"].Value;

            base.OnSetState(info,mode );
        }

        #endregion
    }
}
