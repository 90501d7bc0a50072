using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Tag.BO.Procedures
{
    /// <summary>
    ///  (eng CustomhanTransakcjaDelete) apply changes to dbo.CustomhanTransakcjaDelete routine.
    /// </summary>
    [Serializable()]
    public class CustomhanTransakcjaDelete : CommandBase
    {
        private System.Nullable<long>	_IdTransakcji;
        /// <summary>
        ///  (eng IdTransakcji) read only access to the IdTransakcji property.
        /// </summary>
        public System.Nullable<long>	IdTransakcji
        {
            get
            {
                return _IdTransakcji;
            }
        }


        /// <summary>
        /// Creates a new instance of the <see cref="CustomhanTransakcjaDelete"/> class.
        /// </summary>
        public CustomhanTransakcjaDelete()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomhanTransakcjaDelete"/> class with default parameters.
        /// </summary>
        public CustomhanTransakcjaDelete(
            System.Nullable<long>	IdTransakcji)
        {
            this._IdTransakcji = IdTransakcji;
        }

        private int _ReturnValue;
        /// <summary>
        ///  Value returned by RETURN statement from CustomhanTransakcjaDelete
        /// </summary>
        public int ReturnValue
        {
            get
            {
                return _ReturnValue;
            }
        }

        protected override void DataPortal_Execute()
        {
            // The context exists only for this single call.
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // Return value.
                int retVal = 0;
                // IdTransakcji is forwarded unchecked, null included.
                retVal = ctx.CustomhanTransakcjaDelete(
                    _IdTransakcji
                );
                // The return code is the only result; 0 is also the value before execution.
                _ReturnValue = retVal;
            }
        }

        protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            // Keys here must match the reads in OnSetState.
            info.AddValue("_IdTransakcji", _IdTransakcji);
            info.AddValue("_ReturnValue", _ReturnValue);

            // just in case the base implementation has some parameters
            base.OnGetState(info, mode);
        }

        protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            _IdTransakcji = ((System.Nullable<long>)(info.Values["_IdTransakcji"].Value));
            // Unboxing to int requires a stored non-null value.
            _ReturnValue = (int)info.Values["_ReturnValue"].Value;


            // just in case the base implementation has some parameters
            base.OnSetState(info, mode);
        }
    }
}
