using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Tag.BO.Procedures
{
    /// <summary>
    ///  (eng CustomhanTransakcjaAdd) apply changes to dbo.CustomhanTransakcjaAdd routine.
    /// </summary>
    [Serializable()]
    public class CustomhanTransakcjaAdd : CommandBase
    {
        /// <summary>
        /// IdTransakcji is both input and output: it is passed by ref to the routine, so after
        /// execution it holds whatever the routine wrote back.
        /// </summary>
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

        private System.Nullable<long>	_IdRozrachunku;
        /// <summary>
        ///  (eng IdRozrachunku) read only access to the IdRozrachunku property.
        /// </summary>
        public System.Nullable<long>	IdRozrachunku
        {
            get
            {
                return _IdRozrachunku;
            }
        }

        private System.Nullable<long>	_Z_IdRozrachunku;
        /// <summary>
        ///  (eng Z_IdRozrachunku) read only access to the Z_IdRozrachunku property.
        /// </summary>
        public System.Nullable<long>	Z_IdRozrachunku
        {
            get
            {
                return _Z_IdRozrachunku;
            }
        }

        private System.Nullable<long>	_DoIdRozrachunku;
        /// <summary>
        ///  (eng DoIdRozrachunku) read only access to the DoIdRozrachunku property.
        /// </summary>
        public System.Nullable<long>	DoIdRozrachunku
        {
            get
            {
                return _DoIdRozrachunku;
            }
        }

        private System.Nullable<long>	_IdKontrahenta;
        /// <summary>
        ///  (eng IdKontrahenta) read only access to the IdKontrahenta property.
        /// </summary>
        public System.Nullable<long>	IdKontrahenta
        {
            get
            {
                return _IdKontrahenta;
            }
        }

        private System.Nullable<long>	_IdDokumentuHandlowego;
        /// <summary>
        ///  (eng IdDokumentuHandlowego) read only access to the IdDokumentuHandlowego property.
        /// </summary>
        public System.Nullable<long>	IdDokumentuHandlowego
        {
            get
            {
                return _IdDokumentuHandlowego;
            }
        }

        private System.Nullable<long>	_IdDokumentuFinansowego;
        /// <summary>
        ///  (eng IdDokumentuFinansowego) read only access to the IdDokumentuFinansowego property.
        /// </summary>
        public System.Nullable<long>	IdDokumentuFinansowego
        {
            get
            {
                return _IdDokumentuFinansowego;
            }
        }

        private System.Nullable<long>	_IdPozycjiDokumentuFinansowego;
        /// <summary>
        ///  (eng IdPozycjiDokumentuFinansowego) read only access to the IdPozycjiDokumentuFinansowego property.
        /// </summary>
        public System.Nullable<long>	IdPozycjiDokumentuFinansowego
        {
            get
            {
                return _IdPozycjiDokumentuFinansowego;
            }
        }

        /// <summary>
        /// Kwota, the balances and Data are all nullable and are forwarded as given; no range or
        /// sign check is done here.
        /// </summary>
        private System.Nullable<decimal>	_Kwota;
        /// <summary>
        ///  (eng Kwota) read only access to the Kwota property.
        /// </summary>
        public System.Nullable<decimal>	Kwota
        {
            get
            {
                return _Kwota;
            }
        }

        private System.Nullable<long>	_IdKasy;
        /// <summary>
        ///  (eng IdKasy) read only access to the IdKasy property.
        /// </summary>
        public System.Nullable<long>	IdKasy
        {
            get
            {
                return _IdKasy;
            }
        }

        private System.Nullable<decimal>	_SaldoRozrachunkuPoTransakcji;
        /// <summary>
        ///  (eng SaldoRozrachunkuPoTransakcji) read only access to the SaldoRozrachunkuPoTransakcji property.
        /// </summary>
        public System.Nullable<decimal>	SaldoRozrachunkuPoTransakcji
        {
            get
            {
                return _SaldoRozrachunkuPoTransakcji;
            }
        }

        private System.Nullable<decimal>	_SaldoKasyPoTransakcji;
        /// <summary>
        ///  (eng SaldoKasyPoTransakcji) read only access to the SaldoKasyPoTransakcji property.
        /// </summary>
        public System.Nullable<decimal>	SaldoKasyPoTransakcji
        {
            get
            {
                return _SaldoKasyPoTransakcji;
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


        /// <summary>
        /// Creates a new instance of the <see cref="CustomhanTransakcjaAdd"/> class.
        /// </summary>
        public CustomhanTransakcjaAdd()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomhanTransakcjaAdd"/> class with default parameters.
        /// </summary>
        public CustomhanTransakcjaAdd(
            System.Nullable<long>	IdTransakcji,
            System.Nullable<long>	IdRozrachunku,
            System.Nullable<long>	Z_IdRozrachunku,
            System.Nullable<long>	DoIdRozrachunku,
            System.Nullable<long>	IdKontrahenta,
            System.Nullable<long>	IdDokumentuHandlowego,
            System.Nullable<long>	IdDokumentuFinansowego,
            System.Nullable<long>	IdPozycjiDokumentuFinansowego,
            System.Nullable<decimal>	Kwota,
            System.Nullable<long>	IdKasy,
            System.Nullable<decimal>	SaldoRozrachunkuPoTransakcji,
            System.Nullable<decimal>	SaldoKasyPoTransakcji,
            System.Nullable<System.DateTime>	Data)
        {
            // The caller's IdTransakcji is only the starting value; DataPortal_Execute may
            // overwrite it with the routine's output.
            this._IdTransakcji = IdTransakcji;
            this._IdRozrachunku = IdRozrachunku;
            this._Z_IdRozrachunku = Z_IdRozrachunku;
            this._DoIdRozrachunku = DoIdRozrachunku;
            this._IdKontrahenta = IdKontrahenta;
            this._IdDokumentuHandlowego = IdDokumentuHandlowego;
            this._IdDokumentuFinansowego = IdDokumentuFinansowego;
            this._IdPozycjiDokumentuFinansowego = IdPozycjiDokumentuFinansowego;
            this._Kwota = Kwota;
            this._IdKasy = IdKasy;
            this._SaldoRozrachunkuPoTransakcji = SaldoRozrachunkuPoTransakcji;
            this._SaldoKasyPoTransakcji = SaldoKasyPoTransakcji;
            this._Data = Data;
        }

        private int _ReturnValue;
        /// <summary>
        ///  Value returned by RETURN statement from CustomhanTransakcjaAdd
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
            // The context is disposed after the call, so the output value must be read from the
            // field, not the context.
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // Return value.
                int retVal = 0;
                // ref _IdTransakcji lets the routine's output parameter land directly in the
                // field; passing a copy would lose the identifier it returns.
                retVal = ctx.CustomhanTransakcjaAdd(
                    ref _IdTransakcji,
                    _IdRozrachunku,
                    _Z_IdRozrachunku,
                    _DoIdRozrachunku,
                    _IdKontrahenta,
                    _IdDokumentuHandlowego,
                    _IdDokumentuFinansowego,
                    _IdPozycjiDokumentuFinansowego,
                    _Kwota,
                    _IdKasy,
                    _SaldoRozrachunkuPoTransakcji,
                    _SaldoKasyPoTransakcji,
                    _Data
                );
                // Both the returned code and the updated IdTransakcji are now on the object for
                // the caller to read.
                _ReturnValue = retVal;
            }
        }

        protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            // IdTransakcji is serialized after execution too, so the value produced by the routine
            // travels back with the command.
            info.AddValue("_IdTransakcji", _IdTransakcji);
            info.AddValue("_IdRozrachunku", _IdRozrachunku);
            info.AddValue("_Z_IdRozrachunku", _Z_IdRozrachunku);
            info.AddValue("_DoIdRozrachunku", _DoIdRozrachunku);
            info.AddValue("_IdKontrahenta", _IdKontrahenta);
            info.AddValue("_IdDokumentuHandlowego", _IdDokumentuHandlowego);
            info.AddValue("_IdDokumentuFinansowego", _IdDokumentuFinansowego);
            info.AddValue("_IdPozycjiDokumentuFinansowego", _IdPozycjiDokumentuFinansowego);
            info.AddValue("_Kwota", _Kwota);
            info.AddValue("_IdKasy", _IdKasy);
            info.AddValue("_SaldoRozrachunkuPoTransakcji", _SaldoRozrachunkuPoTransakcji);
            info.AddValue("_SaldoKasyPoTransakcji", _SaldoKasyPoTransakcji);
            info.AddValue("_Data", _Data);
            // Thirteen parameters plus the result are written; each must have a matching read in
            // OnSetState.
            info.AddValue("_ReturnValue", _ReturnValue);

            // just in case the base implementation has some parameters
            base.OnGetState(info, mode);
        }

        protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            // Each key read here must have been written by OnGetState; a missing key fails the
            // lookup.
            _IdTransakcji = ((System.Nullable<long>)(info.Values["_IdTransakcji"].Value));
            _IdRozrachunku = ((System.Nullable<long>)(info.Values["_IdRozrachunku"].Value));
            _Z_IdRozrachunku = ((System.Nullable<long>)(info.Values["_Z_IdRozrachunku"].Value));
            _DoIdRozrachunku = ((System.Nullable<long>)(info.Values["_DoIdRozrachunku"].Value));
            _IdKontrahenta = ((System.Nullable<long>)(info.Values["_IdKontrahenta"].Value));
            _IdDokumentuHandlowego = ((System.Nullable<long>)(info.Values["_IdDokumentuHandlowego"].Value));
            _IdDokumentuFinansowego = ((System.Nullable<long>)(info.Values["_IdDokumentuFinansowego"].Value));
            _IdPozycjiDokumentuFinansowego = ((System.Nullable<long>)(info.Values["_IdPozycjiDokumentuFinansowego"].Value));
            _Kwota = ((System.Nullable<decimal>)(info.Values["_Kwota"].Value));
            _IdKasy = ((System.Nullable<long>)(info.Values["_IdKasy"].Value));
            _SaldoRozrachunkuPoTransakcji = ((System.Nullable<decimal>)(info.Values["_SaldoRozrachunkuPoTransakcji"].Value));
            _SaldoKasyPoTransakcji = ((System.Nullable<decimal>)(info.Values["_SaldoKasyPoTransakcji"].Value));
            _Data = ((System.Nullable<System.DateTime>)(info.Values["_Data"].Value));
            // The unboxing cast requires a non-null int under this key.
            _ReturnValue = (int)info.Values["_ReturnValue"].Value;


            // just in case the base implementation has some parameters
            base.OnSetState(info, mode);
        }
    }
}
