using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Tag.BO.Procedures
{
    /// <summary>
    ///  (eng CustomhanPozycjaDokumentuFinansowegoDelete) apply changes to dbo.CustomhanPozycjaDokumentuFinansowegoDelete routine.
    /// </summary>
    [Serializable()]
    public class CustomhanPozycjaDokumentuFinansowegoDelete : CommandBase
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


        /// <summary>
        /// Creates a new instance of the <see cref="CustomhanPozycjaDokumentuFinansowegoDelete"/> class.
        /// </summary>
        public CustomhanPozycjaDokumentuFinansowegoDelete()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomhanPozycjaDokumentuFinansowegoDelete"/> class with default parameters.
        /// </summary>
        public CustomhanPozycjaDokumentuFinansowegoDelete(
            System.Nullable<long>	IdPozycji)
        {
            this._IdPozycji = IdPozycji;
        }

        private int _ReturnValue;
        /// <summary>
        ///  Value returned by RETURN statement from CustomhanPozycjaDokumentuFinansowegoDelete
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
            // The context lives only for the single routine call and is disposed afterwards.
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // Return value.
                int retVal = 0;
                // A null IdPozycji is passed straight to the routine; no check is made here.
                retVal = ctx.CustomhanPozycjaDokumentuFinansowegoDelete(
                    _IdPozycji
                );
                // Zero is also the default before execution, so 0 alone does not show that the
                // routine ran.
                _ReturnValue = retVal;
            }
        }

        protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            // The key strings are the contract with OnSetState and must not diverge.
            info.AddValue("_IdPozycji", _IdPozycji);
            info.AddValue("_ReturnValue", _ReturnValue);

            // just in case the base implementation has some parameters
            base.OnGetState(info, mode);
        }

        protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            _IdPozycji = ((System.Nullable<long>)(info.Values["_IdPozycji"].Value));
            // Unboxing to int fails if the stored value is null or of another type.
            _ReturnValue = (int)info.Values["_ReturnValue"].Value;


            // just in case the base implementation has some parameters
            base.OnSetState(info, mode);
        }
    }
}
