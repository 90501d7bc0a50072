using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Tag.BO.Procedures
{
    /// <summary>
    ///  (eng CustomhanPozycjaDokumentuHandlowegoDelete) apply changes to dbo.CustomhanPozycjaDokumentuHandlowegoDelete routine.
    /// </summary>
    [Serializable()]
    public class CustomhanPozycjaDokumentuHandlowegoDelete : CommandBase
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
        /// Creates a new instance of the <see cref="CustomhanPozycjaDokumentuHandlowegoDelete"/> class.
        /// </summary>
        public CustomhanPozycjaDokumentuHandlowegoDelete()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomhanPozycjaDokumentuHandlowegoDelete"/> class with default parameters.
        /// </summary>
        public CustomhanPozycjaDokumentuHandlowegoDelete(
            System.Nullable<long>	IdPozycji)
        {
            this._IdPozycji = IdPozycji;
        }

        private int _ReturnValue;
        /// <summary>
        ///  Value returned by RETURN statement from CustomhanPozycjaDokumentuHandlowegoDelete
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
            // One context per call; disposal follows as soon as the routine returns.
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // Return value.
                int retVal = 0;
                // IdPozycji may be null and is forwarded without validation.
                retVal = ctx.CustomhanPozycjaDokumentuHandlowegoDelete(
                    _IdPozycji
                );
                // ReturnValue keeps 0 when execution never reached this point.
                _ReturnValue = retVal;
            }
        }

        protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            // Keys must match those read back in OnSetState, character for character.
            info.AddValue("_IdPozycji", _IdPozycji);
            info.AddValue("_ReturnValue", _ReturnValue);

            // just in case the base implementation has some parameters
            base.OnGetState(info, mode);
        }

        protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            _IdPozycji = ((System.Nullable<long>)(info.Values["_IdPozycji"].Value));
            // A non-null int must have been stored for the cast to succeed.
            _ReturnValue = (int)info.Values["_ReturnValue"].Value;


            // just in case the base implementation has some parameters
            base.OnSetState(info, mode);
        }
    }
}
