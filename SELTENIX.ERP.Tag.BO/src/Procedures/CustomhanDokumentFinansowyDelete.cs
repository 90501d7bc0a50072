using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Tag.BO.Procedures
{
    /// <summary>
    ///  (eng CustomhanDokumentFinansowyDelete) apply changes to dbo.CustomhanDokumentFinansowyDelete routine.
    /// </summary>
    [Serializable()]
    public class CustomhanDokumentFinansowyDelete : CommandBase
    {
        private System.Nullable<long>	_IdDokumentu;
        /// <summary>
        ///  (eng IdDokumentu) read only access to the IdDokumentu property.
        /// </summary>
        public System.Nullable<long>	IdDokumentu
        {
            get
            {
                return _IdDokumentu;
            }
        }

        private System.Data.Linq.Binary	_WersjaRekordu;
        /// <summary>
        ///  (eng WersjaRekordu) read only access to the WersjaRekordu property.
        /// </summary>
        public System.Data.Linq.Binary	WersjaRekordu
        {
            get
            {
                return _WersjaRekordu;
            }
        }


        /// <summary>
        /// Creates a new instance of the <see cref="CustomhanDokumentFinansowyDelete"/> class.
        /// </summary>
        public CustomhanDokumentFinansowyDelete()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomhanDokumentFinansowyDelete"/> class with default parameters.
        /// </summary>
        public CustomhanDokumentFinansowyDelete(
            System.Nullable<long>	IdDokumentu,
            System.Data.Linq.Binary	WersjaRekordu)
        {
            this._IdDokumentu = IdDokumentu;
            this._WersjaRekordu = WersjaRekordu;
        }

        private int _ReturnValue;
        /// <summary>
        ///  Value returned by RETURN statement from CustomhanDokumentFinansowyDelete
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
            // A fresh context per execution keeps the delete independent of any other context's
            // tracked changes.
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // Return value.
                int retVal = 0;
                // WersjaRekordu is handed to the routine as given; any comparison against the
                // stored row version happens in the routine, and its outcome is reported only
                // through the return code.
                retVal = ctx.CustomhanDokumentFinansowyDelete(
                    _IdDokumentu,
                    _WersjaRekordu
                );
                // Callers should read ReturnValue after execution; it remains 0 if the call was
                // never made.
                _ReturnValue = retVal;
            }
        }

        protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            info.AddValue("_IdDokumentu", _IdDokumentu);
            // The Binary value is stored as the object itself, so the cast in OnSetState must use
            // the same System.Data.Linq.Binary type.
            info.AddValue("_WersjaRekordu", _WersjaRekordu);
            info.AddValue("_ReturnValue", _ReturnValue);

            // just in case the base implementation has some parameters
            base.OnGetState(info, mode);
        }

        protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            _IdDokumentu = ((System.Nullable<long>)(info.Values["_IdDokumentu"].Value));
            _WersjaRekordu = ((System.Data.Linq.Binary)(info.Values["_WersjaRekordu"].Value));
            // The int cast throws if the key holds null, so OnGetState must always write
            // _ReturnValue.
            _ReturnValue = (int)info.Values["_ReturnValue"].Value;


            // just in case the base implementation has some parameters
            base.OnSetState(info, mode);
        }
    }
}
