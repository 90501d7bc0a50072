using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Tag.BO.Procedures
{
    /// <summary>
    ///  (eng CustommagDokumentMagazynowyDelete) apply changes to dbo.CustommagDokumentMagazynowyDelete routine.
    /// </summary>
    [Serializable()]
    public class CustommagDokumentMagazynowyDelete : CommandBase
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
        /// Creates a new instance of the <see cref="CustommagDokumentMagazynowyDelete"/> class.
        /// </summary>
        public CustommagDokumentMagazynowyDelete()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustommagDokumentMagazynowyDelete"/> class with default parameters.
        /// </summary>
        public CustommagDokumentMagazynowyDelete(
            System.Nullable<long>	IdDokumentu,
            System.Nullable<bool>	AktualizacjaFIFO)
        {
            this._IdDokumentu = IdDokumentu;
            this._AktualizacjaFIFO = AktualizacjaFIFO;
        }

        private int _ReturnValue;
        /// <summary>
        ///  Value returned by RETURN statement from CustommagDokumentMagazynowyDelete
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
            // A new context per call keeps this delete independent of other units of work.
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // Return value.
                int retVal = 0;
                // AktualizacjaFIFO may be true, false or null; the routine decides what each
                // means.
                retVal = ctx.CustommagDokumentMagazynowyDelete(
                    _IdDokumentu,
                    _AktualizacjaFIFO
                );
                // The outcome is reported only through this code; non-zero values raise no
                // exception here.
                _ReturnValue = retVal;
            }
        }

        protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            // Key names are shared with OnSetState and must change together.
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
            // The int cast fails if _ReturnValue was not written.
            _ReturnValue = (int)info.Values["_ReturnValue"].Value;


            // just in case the base implementation has some parameters
            base.OnSetState(info, mode);
        }
    }
}
