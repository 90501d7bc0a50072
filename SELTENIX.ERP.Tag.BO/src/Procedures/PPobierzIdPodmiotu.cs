/*
 * Wraps one call to the data context method PPobierzIdPodmiotu as a CSLA command. The int? input
 * _IdTypuPodmiotu goes by value and _id goes by ref. After DataPortal_Execute, the id getter shows
 * the value the call wrote, and ReturnValue holds its integer result. OnGetState and OnSetState
 * pass both fields and the result through the MobileFormatter stream, which is what brings the
 * written id back to the caller.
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
    public class PPobierzIdPodmiotu : CommandBase
    {

        

		#region PROTEITIES

        private System.Nullable<int> _IdTypuPodmiotu;
        public System.Nullable<int> IdTypuPodmiotu
        {
            get
            {
                return _IdTypuPodmiotu;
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

        public PPobierzIdPodmiotu()
        { }

        /// <summary>
        /// The id passed here is only a starting value. It is handed to the call by ref and may be
        /// replaced, and null is allowed.
        /// </summary>
        public PPobierzIdPodmiotu(System.Nullable<int> IdTypuPodmiotu, System.Nullable<long> id)
        {
            _IdTypuPodmiotu = IdTypuPodmiotu;
            _id = id;

        }

        #endregion




        /// <summary>
        /// Zero until a call has completed. A call that throws leaves it unchanged.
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
                // Passing the field, not the property, lets the call's write-back land in _id. A
                // property cannot be passed by ref.
                int res = ctx.PPobierzIdPodmiotu(_IdTypuPodmiotu, ref _id);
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
                info.AddValue("_IdTypuPodmiotu", _IdTypuPodmiotu);
                // This entry must stay, or the id set by the call is lost when the command returns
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
            _IdTypuPodmiotu = (System.Nullable<int>)info.Values["_IdTypuPodmiotu"].Value;
            _id = (System.Nullable<long>)info.Values["_id"].Value;
            _ReturnValue = (int)info.Values["_ReturnValue"].Value;

            base.OnSetState(info,mode );
        }

        #endregion
    }
}
