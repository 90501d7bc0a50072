/*
 * Forwards a user id, a table name, a row id and a nullable flag to one data-context call and
 * records only its integer result. Unlike the commands with by-reference arguments, execution
 * changes none of the four inputs, so ReturnValue is the sole outcome to read afterwards.
 * OnGetState and OnSetState carry all five fields under keys equal to the field names.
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
	/// Procedura  ( tagPrUztAktualizujPrzypietyElement).
	/// </summary>
    [Serializable()]
    public class tagPrUztAktualizujPrzypietyElement : CommandBase
    {
        #region Properties

        private Int64? _IdUzytkownika;
        /// <summary>
        /// Sent to the call exactly as given; no check for a null or empty string happens here.
        /// </summary>
        private String _NazwaTabeli;
        private Int64? _Id;
        /// <summary>
        /// Nullable, so null, true and false all reach the call as three distinct values.
        /// </summary>
        private Nullable<Boolean> _Zaznacz;
        private int _ReturnValue;

        public Int64? IdUzytkownika 
		{ 
			get { return  _IdUzytkownika; }
		}

        public String NazwaTabeli 
		{ 
			get { return  _NazwaTabeli; }
		}

        public Int64? Id 
		{ 
			get { return  _Id; }
		}

        public Nullable<Boolean> Zaznacz 
		{ 
			get { return  _Zaznacz; }
		}

         #endregion
        

        #region Factory Methods

        public tagPrUztAktualizujPrzypietyElement() 
        { }

        public tagPrUztAktualizujPrzypietyElement(Int64? IdUzytkownika, String NazwaTabeli, Int64? Id, Nullable<Boolean> Zaznacz)
        {
            _IdUzytkownika = IdUzytkownika;
            _NazwaTabeli = NazwaTabeli;
            _Id = Id;
            _Zaznacz = Zaznacz;
            
        }
        #endregion


        #region Factory Properties

        public Int32 ReturnValue 
        { 
			// Zero until execution completes.
			get { return _ReturnValue; }
        }

        #endregion


        #region Server Side Code

        protected override void DataPortal_Execute()
        {

            using (DaLinqDataContext dalManager = ConstantsBusinessEntities.NewLinqDataContext()) 
			{ 
			    // All four arguments are passed by value, in the same order as the constructor's
			    // parameters.
			    var r = dalManager.tagPrUztAktualizujPrzypietyElement(_IdUzytkownika, _NazwaTabeli, _Id, _Zaznacz);
			    _ReturnValue = r;
            }
        }
        #endregion
        

        #region Serialiser

        protected override void OnGetState(SerializationInfo info, StateMode mode)
        {
            info.AddValue("_IdUzytkownika", _IdUzytkownika);
            info.AddValue("_NazwaTabeli", _NazwaTabeli);
            info.AddValue("_Id", _Id);
            info.AddValue("_Zaznacz", _Zaznacz);
            info.AddValue("_ReturnValue", _ReturnValue);
            base.OnGetState(info, mode);
        }

        protected override void  OnSetState(SerializationInfo info, StateMode mode)
        {
            _IdUzytkownika = (Int64?)info.Values["_IdUzytkownika"].Value;
            _NazwaTabeli = (String)info.Values["_NazwaTabeli"].Value;
            _Id = (Int64?)info.Values["_Id"].Value;
            // The Boolean? cast keeps a stored null as null, so a flag sent as null is still null
            // after a round trip.
            _Zaznacz = (Boolean?)info.Values["_Zaznacz"].Value;
            _ReturnValue = (Int32)info.Values["_ReturnValue"].Value;
            base.OnSetState(info, mode);
        }

        #endregion
    }

} 
