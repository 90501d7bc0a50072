/*
 * Sends one product id to a data-context call and receives a nullable Boolean back through the
 * by-reference CzyUzyty argument, along with the call's integer result in ReturnValue. Build the
 * command with the two-argument constructor, execute it through the data portal, then read
 * CzyUzyty; all three fields travel through OnGetState and OnSetState.
 */
using System;
using Csla;
using Csla.Core;
using Csla.Serialization;
using Csla.Serialization.Mobile;
using SELTENIX.ERP.Tag.BO.DAL;
using Csla.Data;
using System.Transactions;
namespace SELTENIX.ERP.Tag.BO.Procedures
{
	/// <summary>
	/// Procedura  ( prTowCzyTowarUzyty).
	/// </summary>
    [Serializable()]
    public class prTowCzyTowarUzyty : CommandBase
    {
        #region Properties

        private Int64? _IdTowaru;
        /// <summary>
        /// Has three possible values, true, false and null; the value given to the constructor is
        /// sent to the call and can be replaced by it, so a null read afterwards is distinct from
        /// false.
        /// </summary>
        private Nullable<Boolean> _CzyUzyty;
        private int _ReturnValue;

        public Int64? IdTowaru 
		{ 
			get { return  _IdTowaru; }
		}

        public Nullable<Boolean> CzyUzyty 
		{ 
			get { return  _CzyUzyty; }
		}

         #endregion
        

        #region Factory Methods

        public prTowCzyTowarUzyty() 
        { }

        public prTowCzyTowarUzyty(Int64? IdTowaru, Nullable<Boolean> CzyUzyty)
        {
            _IdTowaru = IdTowaru;
            _CzyUzyty = CzyUzyty;
            
        }
        #endregion


        #region Factory Properties

        public Int32 ReturnValue 
        { 
			get { return _ReturnValue; }
        }

        #endregion


        #region Server Side Code

        protected override void DataPortal_Execute()
        {

            using (DaLinqDataContext dalManager = ConstantsBusinessEntities.NewLinqDataContext()) 
			{ 
			    // _IdTowaru is passed by value and is unchanged after execution; only _CzyUzyty
			    // can be rewritten.
			    var r = dalManager.prTowCzyTowarUzyty(_IdTowaru, ref _CzyUzyty);
			    _ReturnValue = r;
            }
        }
        #endregion
        

        #region Serialiser

        protected override void OnGetState(SerializationInfo info, StateMode mode)
        {
            info.AddValue("_IdTowaru", _IdTowaru);
            info.AddValue("_CzyUzyty", _CzyUzyty);
            info.AddValue("_ReturnValue", _ReturnValue);
            base.OnGetState(info, mode);
        }

        protected override void  OnSetState(SerializationInfo info, StateMode mode)
        {
            _IdTowaru = (Int64?)info.Values["_IdTowaru"].Value;
            // The Boolean? cast turns a stored null back into null rather than false.
            _CzyUzyty = (Boolean?)info.Values["_CzyUzyty"].Value;
            _ReturnValue = (Int32)info.Values["_ReturnValue"].Value;
            base.OnSetState(info, mode);
        }

        #endregion
    }

} 
