using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Tag.BO.Procedures
{
    /// <summary>
    ///  (eng CustomFifoAktualizacja) apply changes to dbo.CustomFifoAktualizacja routine.
    /// </summary>
    [Serializable()]
    public class CustomFifoAktualizacja : CommandBase
    {
        private System.Nullable<long>	_IdTowaru;
        /// <summary>
        ///  (eng IdTowaru) read only access to the IdTowaru property.
        /// </summary>
        public System.Nullable<long>	IdTowaru
        {
            get
            {
                return _IdTowaru;
            }
        }

        private System.Nullable<System.DateTime>	_Data;
        /// <summary>
        ///  (eng Data) read only access to the Data property.
        /// </summary>
        public System.Nullable<System.DateTime>	Data
        {
            get
            {
                return _Data;
            }
        }

        private System.Nullable<long>	_IdMagazynuGlownego;
        /// <summary>
        ///  (eng IdMagazynuGlownego) read only access to the IdMagazynuGlownego property.
        /// </summary>
        public System.Nullable<long>	IdMagazynuGlownego
        {
            get
            {
                return _IdMagazynuGlownego;
            }
        }


        /// <summary>
        /// Creates a new instance of the <see cref="CustomFifoAktualizacja"/> class.
        /// </summary>
        public CustomFifoAktualizacja()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomFifoAktualizacja"/> class with default parameters.
        /// </summary>
        public CustomFifoAktualizacja(
            System.Nullable<long>	IdTowaru,
            System.Nullable<System.DateTime>	Data,
            System.Nullable<long>	IdMagazynuGlownego)
        {
            this._IdTowaru = IdTowaru;
            this._Data = Data;
            this._IdMagazynuGlownego = IdMagazynuGlownego;
        }

        private int _ReturnValue;
        /// <summary>
        ///  Value returned by RETURN statement from CustomFifoAktualizacja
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
            // The data context is created per execution and disposed when the routine returns, so
            // no connection or tracked state outlives the command.
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // Return value.
                int retVal = 0;
                // Null parameters are passed through unchanged; how the routine treats a missing
                // product, date or warehouse is decided on the database side.
                retVal = ctx.CustomFifoAktualizacja(
                    _IdTowaru,
                    _Data,
                    _IdMagazynuGlownego
                );
                // ReturnValue stays 0 until this assignment, so a command that was never executed
                // or whose call threw reports 0 as well.
                _ReturnValue = retVal;
            }
        }

        protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            // Keys written here must match the keys read in OnSetState exactly; a renamed or
            // missing key makes the lookup there fail when the state is restored.
            info.AddValue("_IdTowaru", _IdTowaru);
            info.AddValue("_Data", _Data);
            info.AddValue("_IdMagazynuGlownego", _IdMagazynuGlownego);
            // ReturnValue is included so the result set by the server-side execution travels back
            // to the calling side.
            info.AddValue("_ReturnValue", _ReturnValue);

            // just in case the base implementation has some parameters
            base.OnGetState(info, mode);
        }

        protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            _IdTowaru = ((System.Nullable<long>)(info.Values["_IdTowaru"].Value));
            _Data = ((System.Nullable<System.DateTime>)(info.Values["_Data"].Value));
            _IdMagazynuGlownego = ((System.Nullable<long>)(info.Values["_IdMagazynuGlownego"].Value));
            // The unboxing cast to int requires that a value was stored under this key; it cannot
            // hold null.
            _ReturnValue = (int)info.Values["_ReturnValue"].Value;


            // just in case the base implementation has some parameters
            base.OnSetState(info, mode);
        }
    }
}
