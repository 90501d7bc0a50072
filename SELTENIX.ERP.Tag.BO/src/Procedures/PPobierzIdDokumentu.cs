/*
 * Wraps one call to the data context method PPobierzIdDokumentu as a CSLA command.
 * _IdTypuDokumentu is passed by value and _id by ref. After DataPortal_Execute, the id getter
 * reports whatever the call wrote into _id, and ReturnValue holds the call's integer result.
 * OnGetState and OnSetState carry both fields and the result through the MobileFormatter stream,
 * so the written id reaches the caller when the command comes back through the data portal.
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
    public class PPobierzIdDokumentu : CommandBase
    {

        

		#region PROTEITIES

        private System.Nullable<int> _IdTypuDokumentu;
        public System.Nullable<int> IdTypuDokumentu
        {
            get
            {
                return _IdTypuDokumentu;
            }
        }

        private System.Nullable<long> _id;
        public System.Nullable<long> id
        {
            get
            {
                return _id;
            }
        }

		#endregion

        #region FACTORY METHODS

        public PPobierzIdDokumentu()
        { }

        /// <summary>
        /// An initial id must be supplied because the field is sent to the call before the call can
        /// replace it. Null is accepted.
        /// </summary>
        public PPobierzIdDokumentu(System.Nullable<int> IdTypuDokumentu, System.Nullable<long> id)
        {
            _IdTypuDokumentu = IdTypuDokumentu;
            _id = id;

        }

        #endregion




        /// <summary>
        /// Stays 0 if the command never ran or if the call threw before the assignment.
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
                // The field itself is passed because a property cannot be a ref argument. The call
                // writes straight into _id.
                int res = ctx.PPobierzIdDokumentu(_IdTypuDokumentu, ref _id);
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
                info.AddValue("_IdTypuDokumentu", _IdTypuDokumentu);
                // Without this entry, the id written by the call would not survive the trip back
                // to the caller.
                info.AddValue("_id", _id);
                info.AddValue("_ReturnValue", _ReturnValue);

             base.OnGetState(info,mode );
        }

        /// <summary>
		/// Override this method to retrieve your field values from the MobileFormatter serialzation stream.
		/// </summary>
		/// <param name="info">Object to retrieve serialzed values from.</param>
		protected override void OnSetState(SerializationInfo info, StateMode mode)
        {
            _IdTypuDokumentu = (System.Nullable<int>)info.Values["_IdTypuDokumentu"].Value;
            _id = (System.Nullable<long>)info.Values["_id"].Value;
            _ReturnValue = (int)info.Values["_ReturnValue"].Value;

            base.OnSetState(info,mode );
        }

        #endregion
    }
}
