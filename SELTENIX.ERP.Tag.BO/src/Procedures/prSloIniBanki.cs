/*
 * Runs one parameterless data-context call and keeps its integer result in ReturnValue. With no
 * inputs, the command only needs to be created and executed through the data portal. A data
 * context is opened and disposed for each execution, and ReturnValue is the only field carried by
 * OnGetState and OnSetState, which keeps the result on the caller's copy after execution.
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
	/// Procedura  ( prSloIniBanki).
	/// </summary>
    [Serializable()]
    public class prSloIniBanki : CommandBase
    {
        #region Variables
        private int _ReturnValue;
        #endregion
        

        #region Factory Methods

        public prSloIniBanki() 
        { }

        #endregion


        #region Factory Properties

        /// <summary>
        /// Reads 0 until an execution has finished.
        /// </summary>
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
			    var r = dalManager.prSloIniBanki();
			    _ReturnValue = r;
            }
        }
        #endregion
        

        #region Serialiser

        protected override void OnGetState(SerializationInfo info, StateMode mode)
        {
            info.AddValue("_ReturnValue", _ReturnValue);
            base.OnGetState(info, mode);
        }

        protected override void  OnSetState(SerializationInfo info, StateMode mode)
        {
            _ReturnValue = (Int32)info.Values["_ReturnValue"].Value;
            base.OnSetState(info, mode);
        }

        #endregion
    }

} 
