/*
 * Command object that calls the konfPrLicznikPobierz procedure with NazwaLicznika, LicznikWartosc
 * and the UtworzJesliNieIstnieje flag, and keeps the procedure's integer result. LicznikWartosc is
 * both input and output: after the data portal runs DataPortal_Execute, it holds whatever the
 * procedure assigned to it. All four fields pass through mobile serialization, so the updated
 * value travels back with the object.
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
	public class konfPrLicznikPobierz: CommandBase
	{
		#region Business Methods

		private string _NazwaLicznika;

		public string NazwaLicznika
		{
			get { return _NazwaLicznika; }
		}
		private int? _LicznikWartosc;

		public int? LicznikWartosc
		{
			get { return _LicznikWartosc; }
		}
		private bool? _UtworzJesliNieIstnieje;

		public bool? UtworzJesliNieIstnieje
		{
			get { return _UtworzJesliNieIstnieje; }
		}

		public konfPrLicznikPobierz()
		{
		}

		/// <summary>
		/// Inputs are fixed here, because the properties have no setters.
		/// </summary>
		public konfPrLicznikPobierz(string NazwaLicznika, int? LicznikWartosc, bool? UtworzJesliNieIstnieje)
		{
			_NazwaLicznika = NazwaLicznika;
			_LicznikWartosc = LicznikWartosc;
			_UtworzJesliNieIstnieje = UtworzJesliNieIstnieje;
		}

		private int _ReturnValue;

		public int ReturnValue
		{
			get { return _ReturnValue; }
		}

		[SmartAssembly.Attributes.DoNotObfuscate]
		protected override void DataPortal_Execute()
		{
			// The data context exists only for this one call.
			using (DaLinqDataContext db = ConstantsBusinessEntities.NewLinqDataContext())
            {
			// _LicznikWartosc is passed by ref, so a value the procedure assigns replaces the
			// field directly. That is how the result reaches the LicznikWartosc property.
			int res = db.konfPrLicznikPobierz(_NazwaLicznika, ref _LicznikWartosc, _UtworzJesliNieIstnieje);
			_ReturnValue = res;
            }
		}
		#endregion

		#region Csla.Serialization.Mobile implementation
		protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
		{
			// Keys must match the ones OnSetState reads.
			info.AddValue("_NazwaLicznika", _NazwaLicznika);
			info.AddValue("_LicznikWartosc", _LicznikWartosc);
			info.AddValue("_UtworzJesliNieIstnieje", _UtworzJesliNieIstnieje);
			info.AddValue("_ReturnValue", _ReturnValue);
			base.OnGetState(info, mode);
		}

		/// <summary>
		/// Restores the fields under the same keys, including the _LicznikWartosc the procedure may
		/// have changed.
		/// </summary>
		protected override void OnSetState(
			Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
		{
			_NazwaLicznika = (string)info.Values["_NazwaLicznika"].Value;
			_LicznikWartosc = (int?)info.Values["_LicznikWartosc"].Value;
			_UtworzJesliNieIstnieje = (bool?)info.Values["_UtworzJesliNieIstnieje"].Value;
			_ReturnValue = (int)info.Values["_ReturnValue"].Value;
			base.OnSetState(info, mode);
		}

		#endregion

	}
}
