using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Tag.BO.Procedures
{
    /// <summary>
    ///  (eng CustommagPozycjaDokumentuMagazynowegoDelete) apply changes to dbo.CustommagPozycjaDokumentuMagazynowegoDelete routine.
    /// </summary>
    [Serializable()]
    public class CustommagPozycjaDokumentuMagazynowegoDelete : CommandBase
    {
        private System.Nullable<long>	_IdPozycji;
        /// <summary>
        ///  (eng IdPozycji) read only access to the IdPozycji property.
        /// </summary>
        public System.Nullable<long>	IdPozycji
        {
            get
            {
                return _IdPozycji;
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
        /// Creates a new instance of the <see cref="CustommagPozycjaDokumentuMagazynowegoDelete"/> class.
        /// </summary>
        public CustommagPozycjaDokumentuMagazynowegoDelete()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustommagPozycjaDokumentuMagazynowegoDelete"/> class with default parameters.
        /// </summary>
        public CustommagPozycjaDokumentuMagazynowegoDelete(
            System.Nullable<long>	IdPozycji,
            System.Nullable<bool>	AktualizacjaFIFO)
        {
            this._IdPozycji = IdPozycji;
            this._AktualizacjaFIFO = AktualizacjaFIFO;
        }

        private int _ReturnValue;
        /// <summary>
        ///  Value returned by RETURN statement from CustommagPozycjaDokumentuMagazynowegoDelete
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
            // The context is disposed right after the routine call.
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // Return value.
                int retVal = 0;
                // Both the line id and the flag are forwarded as given, including null.
                retVal = ctx.CustommagPozycjaDokumentuMagazynowegoDelete(
                    _IdPozycji,
                    _AktualizacjaFIFO
                );
                // ReturnValue remains 0 if this point is never reached, the same as a zero code
                // from the routine.
                _ReturnValue = retVal;
            }
        }

        protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            // Every field written here needs a read under the same key in OnSetState.
            info.AddValue("_IdPozycji", _IdPozycji);
            info.AddValue("_AktualizacjaFIFO", _AktualizacjaFIFO);
            info.AddValue("_ReturnValue", _ReturnValue);

            // just in case the base implementation has some parameters
            base.OnGetState(info, mode);
        }

        protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            _IdPozycji = ((System.Nullable<long>)(info.Values["_IdPozycji"].Value));
            _AktualizacjaFIFO = ((System.Nullable<bool>)(info.Values["_AktualizacjaFIFO"].Value));
            // Unboxing to int requires a non-null int under this key.
            _ReturnValue = (int)info.Values["_ReturnValue"].Value;


            // just in case the base implementation has some parameters
            base.OnSetState(info, mode);
        }
    }
}
