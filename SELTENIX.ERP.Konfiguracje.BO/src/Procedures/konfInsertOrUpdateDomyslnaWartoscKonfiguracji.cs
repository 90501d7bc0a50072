/*
 * Command object that runs the konfInsertOrUpdateDomyslnaWartoscKonfiguracji procedure on the LINQ
 * data context with a key, a modification date and a value. The caller builds it with the
 * three-argument constructor and executes it through the CSLA data portal, which calls
 * DataPortal_Execute. The procedure's integer result is then read from ReturnValue. OnGetState and
 * OnSetState carry all four fields through mobile serialization.
 */
using System;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using SELTENIX.ERP.Konfiguracje.BO.DAL;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Konfiguracje.BO.Procedures
{
	[Serializable()]
	public class konfInsertOrUpdateDomyslnaWartoscKonfiguracji: CommandBase
	{
		#region Business Methods

		private string _Klucz;

		public string Klucz
		{
			get { return _Klucz; }
		}
		private DateTime? _DataModyfikacji;

		public DateTime? DataModyfikacji
		{
			get { return _DataModyfikacji; }
		}
		private string _Wartosc;

		public string Wartosc
		{
			get { return _Wartosc; }
		}

		/// <summary>
		/// Leaves all inputs null and ReturnValue 0. OnSetState fills them when the object is
		/// deserialized.
		/// </summary>
		public konfInsertOrUpdateDomyslnaWartoscKonfiguracji()
		{
		}

		/// <summary>
		/// Inputs are fixed here, because the properties have no setters.
		/// </summary>
		public konfInsertOrUpdateDomyslnaWartoscKonfiguracji(string Klucz, DateTime? DataModyfikacji, string Wartosc)
		{
			_Klucz = Klucz;
			_DataModyfikacji = DataModyfikacji;
			_Wartosc = Wartosc;
		}

		private int _ReturnValue;

		public int ReturnValue
		{
			get { return _ReturnValue; }
		}

		[SmartAssembly.Attributes.DoNotObfuscate]
		protected override void DataPortal_Execute()
		{
			// A new data context is created for each execution and disposed as soon as the
			// procedure call returns.
			using (DaLinqDataContext db = ConstantsBusinessEntities.NewLinqDataContext())
			{
				int res = db.konfInsertOrUpdateDomyslnaWartoscKonfiguracji(
					_Klucz,
					_DataModyfikacji,
					_Wartosc);
				_ReturnValue = res;
			}
		}
		#endregion

		#region Csla.Serialization.Mobile implementation
		/// <summary>
		/// The key names written here must match the ones OnSetState reads.
		/// </summary>
		protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
		{
			info.AddValue("_Klucz", _Klucz);
			info.AddValue("_DataModyfikacji", _DataModyfikacji);
			info.AddValue("_Wartosc", _Wartosc);
			info.AddValue("_ReturnValue", _ReturnValue);
			base.OnGetState(info, mode);
		}

		/// <summary>
		/// Restores the fields under the same keys OnGetState wrote. The casts expect each stored
		/// value to keep its type.
		/// </summary>
		protected override void OnSetState(
			Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
		{
			_Klucz = (string)info.Values["_Klucz"].Value;
			_DataModyfikacji = (DateTime?)info.Values["_DataModyfikacji"].Value;
			_Wartosc = (string)info.Values["_Wartosc"].Value;
			_ReturnValue = (int)info.Values["_ReturnValue"].Value;
			base.OnSetState(info, mode);
		}

		#endregion

	}
}
