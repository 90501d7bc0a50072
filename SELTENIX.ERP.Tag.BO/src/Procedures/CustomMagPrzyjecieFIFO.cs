using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Tag.BO.Procedures
{
    /// <summary>
    ///  (eng CustomMagPrzyjecieFIFO) apply changes to dbo.CustomMagPrzyjecieFIFO routine.
    /// </summary>
    [Serializable()]
    public class CustomMagPrzyjecieFIFO : CommandBase
    {
        /// <summary>
        /// All eleven inputs are nullable and forwarded unchanged; any required-field rules live in
        /// the routine.
        /// </summary>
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

        private System.Nullable<decimal>	_Ilosc;
        /// <summary>
        ///  (eng Ilosc) read only access to the Ilosc property.
        /// </summary>
        public System.Nullable<decimal>	Ilosc
        {
            get
            {
                return _Ilosc;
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

        private System.Nullable<long>	_IdPozycjiDoZwrotu;
        /// <summary>
        ///  (eng IdPozycjiDoZwrotu) read only access to the IdPozycjiDoZwrotu property.
        /// </summary>
        public System.Nullable<long>	IdPozycjiDoZwrotu
        {
            get
            {
                return _IdPozycjiDoZwrotu;
            }
        }

        private System.Nullable<long>	_IdLokalizacji;
        /// <summary>
        ///  (eng IdLokalizacji) read only access to the IdLokalizacji property.
        /// </summary>
        public System.Nullable<long>	IdLokalizacji
        {
            get
            {
                return _IdLokalizacji;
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

        /// <summary>
        /// typpierwotnegodokumentu is passed under its own name and type; its values are
        /// interpreted only by the routine.
        /// </summary>
        private System.Nullable<int>	_typpierwotnegodokumentu;
        /// <summary>
        ///  (eng typpierwotnegodokumentu) read only access to the typpierwotnegodokumentu property.
        /// </summary>
        public System.Nullable<int>	typpierwotnegodokumentu
        {
            get
            {
                return _typpierwotnegodokumentu;
            }
        }

        private System.Nullable<long>	_IdPartii;
        /// <summary>
        ///  (eng IdPartii) read only access to the IdPartii property.
        /// </summary>
        public System.Nullable<long>	IdPartii
        {
            get
            {
                return _IdPartii;
            }
        }

        private System.Nullable<long>	_IdPozycjiDokumentuHandlowego;
        /// <summary>
        ///  (eng IdPozycjiDokumentuHandlowego) read only access to the IdPozycjiDokumentuHandlowego property.
        /// </summary>
        public System.Nullable<long>	IdPozycjiDokumentuHandlowego
        {
            get
            {
                return _IdPozycjiDokumentuHandlowego;
            }
        }

        private System.Nullable<long>	_IdPozycjiRemanentu;
        /// <summary>
        ///  (eng IdPozycjiRemanentu) read only access to the IdPozycjiRemanentu property.
        /// </summary>
        public System.Nullable<long>	IdPozycjiRemanentu
        {
            get
            {
                return _IdPozycjiRemanentu;
            }
        }


        /// <summary>
        /// Creates a new instance of the <see cref="CustomMagPrzyjecieFIFO"/> class.
        /// </summary>
        public CustomMagPrzyjecieFIFO()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomMagPrzyjecieFIFO"/> class with default parameters.
        /// </summary>
        public CustomMagPrzyjecieFIFO(
            System.Nullable<long>	IdPozycji,
            System.Nullable<long>	IdTowaru,
            System.Nullable<decimal>	Ilosc,
            System.Nullable<System.DateTime>	Data,
            System.Nullable<long>	IdPozycjiDoZwrotu,
            System.Nullable<long>	IdLokalizacji,
            System.Nullable<long>	IdKontrahenta,
            System.Nullable<int>	typpierwotnegodokumentu,
            System.Nullable<long>	IdPartii,
            System.Nullable<long>	IdPozycjiDokumentuHandlowego,
            System.Nullable<long>	IdPozycjiRemanentu)
        {
            this._IdPozycji = IdPozycji;
            this._IdTowaru = IdTowaru;
            this._Ilosc = Ilosc;
            this._Data = Data;
            this._IdPozycjiDoZwrotu = IdPozycjiDoZwrotu;
            this._IdLokalizacji = IdLokalizacji;
            this._IdKontrahenta = IdKontrahenta;
            this._typpierwotnegodokumentu = typpierwotnegodokumentu;
            this._IdPartii = IdPartii;
            this._IdPozycjiDokumentuHandlowego = IdPozycjiDokumentuHandlowego;
            this._IdPozycjiRemanentu = IdPozycjiRemanentu;
        }

        private int _ReturnValue;
        /// <summary>
        ///  Value returned by RETURN statement from CustomMagPrzyjecieFIFO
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
            // The context is scoped to this single call and disposed afterwards.
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // Return value.
                int retVal = 0;
                // Argument order must match the generated context method's parameter order;
                // swapping two long ids of the same type would still compile but pass the wrong
                // values.
                retVal = ctx.CustomMagPrzyjecieFIFO(
                    _IdPozycji,
                    _IdTowaru,
                    _Ilosc,
                    _Data,
                    _IdPozycjiDoZwrotu,
                    _IdLokalizacji,
                    _IdKontrahenta,
                    _typpierwotnegodokumentu,
                    _IdPartii,
                    _IdPozycjiDokumentuHandlowego,
                    _IdPozycjiRemanentu
                );
                // The routine's RETURN code is the only result; nothing is read back into the
                // input fields.
                _ReturnValue = retVal;
            }
        }

        protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            // Eleven inputs plus the result are written; each key must match its read in
            // OnSetState.
            info.AddValue("_IdPozycji", _IdPozycji);
            info.AddValue("_IdTowaru", _IdTowaru);
            info.AddValue("_Ilosc", _Ilosc);
            info.AddValue("_Data", _Data);
            info.AddValue("_IdPozycjiDoZwrotu", _IdPozycjiDoZwrotu);
            info.AddValue("_IdLokalizacji", _IdLokalizacji);
            info.AddValue("_IdKontrahenta", _IdKontrahenta);
            info.AddValue("_typpierwotnegodokumentu", _typpierwotnegodokumentu);
            info.AddValue("_IdPartii", _IdPartii);
            info.AddValue("_IdPozycjiDokumentuHandlowego", _IdPozycjiDokumentuHandlowego);
            info.AddValue("_IdPozycjiRemanentu", _IdPozycjiRemanentu);
            info.AddValue("_ReturnValue", _ReturnValue);

            // just in case the base implementation has some parameters
            base.OnGetState(info, mode);
        }

        protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            _IdPozycji = ((System.Nullable<long>)(info.Values["_IdPozycji"].Value));
            _IdTowaru = ((System.Nullable<long>)(info.Values["_IdTowaru"].Value));
            _Ilosc = ((System.Nullable<decimal>)(info.Values["_Ilosc"].Value));
            _Data = ((System.Nullable<System.DateTime>)(info.Values["_Data"].Value));
            _IdPozycjiDoZwrotu = ((System.Nullable<long>)(info.Values["_IdPozycjiDoZwrotu"].Value));
            _IdLokalizacji = ((System.Nullable<long>)(info.Values["_IdLokalizacji"].Value));
            _IdKontrahenta = ((System.Nullable<long>)(info.Values["_IdKontrahenta"].Value));
            // The cast type must match the stored Nullable<int>; a different boxed type fails
            // here.
            _typpierwotnegodokumentu = ((System.Nullable<int>)(info.Values["_typpierwotnegodokumentu"].Value));
            _IdPartii = ((System.Nullable<long>)(info.Values["_IdPartii"].Value));
            _IdPozycjiDokumentuHandlowego = ((System.Nullable<long>)(info.Values["_IdPozycjiDokumentuHandlowego"].Value));
            _IdPozycjiRemanentu = ((System.Nullable<long>)(info.Values["_IdPozycjiRemanentu"].Value));
            // The unboxing cast to int requires a non-null value under this key.
            _ReturnValue = (int)info.Values["_ReturnValue"].Value;


            // just in case the base implementation has some parameters
            base.OnSetState(info, mode);
        }
    }
}
