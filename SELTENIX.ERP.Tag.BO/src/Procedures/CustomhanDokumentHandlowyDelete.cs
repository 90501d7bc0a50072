using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Tag.BO.Procedures
{
    /// <summary>
    ///  (eng CustomhanDokumentHandlowyDelete) apply changes to dbo.CustomhanDokumentHandlowyDelete routine.
    /// </summary>
    [Serializable()]
    public class CustomhanDokumentHandlowyDelete : CommandBase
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

        private System.Nullable<bool>	_AktualizacjaFIFO;
        /// <summary>
        ///  (eng AktualizacjaFIFO) read only access to the AktualizacjaFIFO property.
        /// </summary>
        public System.Nullable<bool>	AktualizacjaFIFO
        {
            get
            {
                return _AktualizacjaFIFO;
            }
        }


        /// <summary>
        /// Creates a new instance of the <see cref="CustomhanDokumentHandlowyDelete"/> class.
        /// </summary>
        public CustomhanDokumentHandlowyDelete()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomhanDokumentHandlowyDelete"/> class with default parameters.
        /// </summary>
        public CustomhanDokumentHandlowyDelete(
            System.Nullable<long>	IdDokumentu,
            System.Nullable<bool>	AktualizacjaFIFO)
        {
            this._IdDokumentu = IdDokumentu;
            this._AktualizacjaFIFO = AktualizacjaFIFO;
        }

        private int _ReturnValue;
        /// <summary>
        ///  Value returned by RETURN statement from CustomhanDokumentHandlowyDelete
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
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // Return value.
                int retVal = 0;
                // AktualizacjaFIFO is nullable, so the routine can receive true, false or null;
                // what null means is decided by the routine.
                retVal = ctx.CustomhanDokumentHandlowyDelete(
                    _IdDokumentu,
                    _AktualizacjaFIFO
                );
                // The routine's RETURN code is the only outcome reported; no exception is raised
                // here for a non-zero code.
                _ReturnValue = retVal;
            }
        }

        protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            // Each field's key and type must stay in step with the matching read in OnSetState.
            info.AddValue("_IdDokumentu", _IdDokumentu);
            info.AddValue("_AktualizacjaFIFO", _AktualizacjaFIFO);
            info.AddValue("_ReturnValue", _ReturnValue);

            // just in case the base implementation has some parameters
            base.OnGetState(info, mode);
        }

        protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            _IdDokumentu = ((System.Nullable<long>)(info.Values["_IdDokumentu"].Value));
            _AktualizacjaFIFO = ((System.Nullable<bool>)(info.Values["_AktualizacjaFIFO"].Value));
            // ReturnValue is restored last; the unboxing cast needs a non-null int under this key.
            _ReturnValue = (int)info.Values["_ReturnValue"].Value;


            // just in case the base implementation has some parameters
            base.OnSetState(info, mode);
        }
    }
}
