/*
 * Runs one data-context call that takes a document type id, a date and a location id, and passes
 * Numer by reference. After execution, Numer holds the string the call left there and ReturnValue
 * holds the call's integer result. The caller builds the command with the four-argument
 * constructor, executes it through the data portal, then reads Numer; OnGetState and OnSetState
 * carry all five fields so that result is kept on the caller's copy.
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
	/// Procedura  ( prPobierzNumerDokumentuMA).
	/// </summary>
    [Serializable()]
    public class prPobierzNumerDokumentuMA : CommandBase
    {
        #region Properties

        private Int32? _IdTypuDokumentu;
        private DateTime? _Data;
        private Int64? _IdLokalizacji;
        /// <summary>
        /// Both input and output: whatever the constructor received is sent to the call, which can
        /// replace it through the ref argument; a null passed in is sent as null.
        /// </summary>
        private String _Numer;
        private int _ReturnValue;

        public Int32? IdTypuDokumentu 
		{ 
			get { return  _IdTypuDokumentu; }
		}

        public DateTime? Data 
		{ 
			get { return  _Data; }
		}

        public Int64? IdLokalizacji 
		{ 
			get { return  _IdLokalizacji; }
		}

        public String Numer 
		{ 
			get { return  _Numer; }
		}

         #endregion
        

        #region Factory Methods

        public prPobierzNumerDokumentuMA() 
        { }

        public prPobierzNumerDokumentuMA(Int32? IdTypuDokumentu, DateTime? Data, Int64? IdLokalizacji, String Numer)
        {
            _IdTypuDokumentu = IdTypuDokumentu;
            _Data = Data;
            _IdLokalizacji = IdLokalizacji;
            _Numer = Numer;
            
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
			    // The first three arguments are passed by value and never change during execution;
			    // only _Numer can differ afterwards.
			    var r = dalManager.prPobierzNumerDokumentuMA(_IdTypuDokumentu, _Data, _IdLokalizacji, ref _Numer);
			    _ReturnValue = r;
            }
        }
        #endregion
        

        #region Serialiser

        protected override void OnGetState(SerializationInfo info, StateMode mode)
        {
            info.AddValue("_IdTypuDokumentu", _IdTypuDokumentu);
            info.AddValue("_Data", _Data);
            info.AddValue("_IdLokalizacji", _IdLokalizacji);
            info.AddValue("_Numer", _Numer);
            info.AddValue("_ReturnValue", _ReturnValue);
            base.OnGetState(info, mode);
        }

        protected override void  OnSetState(SerializationInfo info, StateMode mode)
        {
            _IdTypuDokumentu = (Int32?)info.Values["_IdTypuDokumentu"].Value;
            _Data = (DateTime?)info.Values["_Data"].Value;
            _IdLokalizacji = (Int64?)info.Values["_IdLokalizacji"].Value;
            _Numer = (String)info.Values["_Numer"].Value;
            // The plain Int32 cast relies on OnGetState always having stored the non-nullable
            // ReturnValue.
            _ReturnValue = (Int32)info.Values["_ReturnValue"].Value;
            base.OnSetState(info, mode);
        }

        #endregion
    }

} 
