/*
 * Command object that calls the konfPrLicznikUstaw procedure with NazwaLicznika, LicznikStary and
 * LicznikNowy, and keeps the procedure's integer result. LicznikStary is passed by ref, so after
 * the data portal runs DataPortal_Execute it holds whatever the procedure assigned. LicznikNowy is
 * input only. All four fields pass through mobile serialization, so the updated value reaches the
 * caller.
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
	public class konfPrLicznikUstaw: CommandBase
	{
		#region Business Methods

		private string _NazwaLicznika;

		public string NazwaLicznika
		{
			get { return _NazwaLicznika; }
		}
		private int? _LicznikStary;

		public int? LicznikStary
		{
			get { return _LicznikStary; }
		}
		private int? _LicznikNowy;

		public int? LicznikNowy
		{
			get { return _LicznikNowy; }
		}

		public konfPrLicznikUstaw()
		{
		}

		/// <summary>
		/// Inputs are fixed here, because the properties have no setters.
		/// </summary>
		public konfPrLicznikUstaw(string NazwaLicznika, int? LicznikStary, int? LicznikNowy)
		{
			_NazwaLicznika = NazwaLicznika;
			_LicznikStary = LicznikStary;
			_LicznikNowy = LicznikNowy;
		}

		private int _ReturnValue;

		public int ReturnValue
		{
			get { return _ReturnValue; }
		}

		[SmartAssembly.Attributes.DoNotObfuscate]
		protected override void DataPortal_Execute()
		{
			using (DaLinqDataContext db = ConstantsBusinessEntities.NewLinqDataContext())
            {
			// Only _LicznikStary can change here. _LicznikNowy is passed by value.
			int res = db.konfPrLicznikUstaw(_NazwaLicznika, ref _LicznikStary, _LicznikNowy);
			_ReturnValue = res;
            }
		}
		#endregion

		#region Csla.Serialization.Mobile implementation
		/// <summary>
		/// Keys must match OnSetState. ReturnValue and _LicznikStary are included so they survive
		/// serialization back to the caller.
		/// </summary>
		protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
		{
			info.AddValue("_NazwaLicznika", _NazwaLicznika);
			info.AddValue("_LicznikStary", _LicznikStary);
			info.AddValue("_LicznikNowy", _LicznikNowy);
			info.AddValue("_ReturnValue", _ReturnValue);
			base.OnGetState(info, mode);
		}

		/// <summary>
		/// The casts expect each stored value to keep the type written by OnGetState.
		/// </summary>
		protected override void OnSetState(
			Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
		{
			_NazwaLicznika = (string)info.Values["_NazwaLicznika"].Value;
			_LicznikStary = (int?)info.Values["_LicznikStary"].Value;
			_LicznikNowy = (int?)info.Values["_LicznikNowy"].Value;
			_ReturnValue = (int)info.Values["_ReturnValue"].Value;
			base.OnSetState(info, mode);
		}

		#endregion

	}
}
