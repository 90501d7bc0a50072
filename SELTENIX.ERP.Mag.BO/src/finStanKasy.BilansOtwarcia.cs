//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.finStanKasy: the opening balance of a cash box in one currency, as the cash box
// editor edits it (the currency with its symbol, the opening amount and its base-currency value), saved
// with its cash box.
//---------------------------------------------------------------------------
using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class finStanKasy
	{
		internal static finStanKasy NewChild()
		{
			finStanKasy obj = new finStanKasy();
			obj.MarkAsChild();
			obj.MarkNew();
			return obj;
		}

		internal static finStanKasy GetChild(DAL.finStanKasy data, string symbolWaluty)
		{
			finStanKasy obj = new finStanKasy();
			obj.DataPortal_Fetch(data);
			obj.LoadProperty<decimal?>(KwotaBOProperty, data.KwotaBO);
			obj.LoadProperty<decimal?>(KwotaBOBazowaProperty, data.KwotaBOBazowa);
			obj.LoadProperty<string>(SymbolWalutyProperty, symbolWaluty);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>Kwota bilansu otwarcia w walucie stanu.</summary>
		public decimal? KwotaBO
		{
			get { return GetProperty<decimal?>(KwotaBOProperty); }
			set
			{
				SetProperty<decimal?>(KwotaBOProperty, value);
				// In the base currency the base value is the amount itself.
				if (Konfig.WalutaBazowa != null && IdWaluty == Konfig.WalutaBazowa.IdWaluty)
					SetProperty<decimal?>(KwotaBOBazowaProperty, value);
			}
		}
		public static BusinessPropertyInfo<decimal?> KwotaBOProperty = RegisterBusinessProperty<decimal?>(typeof(finStanKasy), new BusinessPropertyInfo<decimal?>("KwotaBO"));

		/// <summary>Kwota bilansu otwarcia w walucie bazowej.</summary>
		public decimal? KwotaBOBazowa
		{
			get { return GetProperty<decimal?>(KwotaBOBazowaProperty); }
			set { SetProperty<decimal?>(KwotaBOBazowaProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> KwotaBOBazowaProperty = RegisterBusinessProperty<decimal?>(typeof(finStanKasy), new BusinessPropertyInfo<decimal?>("KwotaBOBazowa"));

		public string SymbolWaluty
		{
			get { return GetProperty<string>(SymbolWalutyProperty); }
			set { SetProperty<string>(SymbolWalutyProperty, value); }
		}
		public static BusinessPropertyInfo<string> SymbolWalutyProperty = RegisterBusinessProperty<string>(typeof(finStanKasy), new BusinessPropertyInfo<string>("SymbolWaluty"));

		/// <summary>Waluta stanu (wybrana w edytorze kasy).</summary>
		public finWaluta finWaluta
		{
			get { return GetProperty<finWaluta>(finWalutaProperty); }
			set { SetProperty<finWaluta>(finWalutaProperty, value); }
		}
		public static BusinessPropertyInfo<finWaluta> finWalutaProperty = RegisterBusinessProperty<finWaluta>(typeof(finStanKasy), new BusinessPropertyInfo<finWaluta>("finWaluta"));

		/// <summary>
		/// Zapisuje stan kasy (procedury Generated finStanKasy Add/Update/Delete) kontekstem zapisu kasy.
		/// </summary>
		internal void Save(DAL.DaLinqDataContext ctx, long idKasy)
		{
			if (IsDeleted)
			{
				if (!IsNew)
					ctx.deletefinStanKasy(IdKasy, IdWaluty);
				return;
			}
			if (IsNew)
			{
				long? idRekordu = null;
				ctx.addfinStanKasy(idKasy, IdWaluty, Wartosc, ref idRekordu, WartoscBazowa, KwotaBO, KwotaBOBazowa, Ops.CurrentSession.UserIdInt);
				LoadProperty<long>(IdRekorduProperty, idRekordu.Value);
				LoadProperty<long>(IdKasyProperty, idKasy);
			}
			else if (IsSelfDirty)
				ctx.updatefinStanKasy(idKasy, IdWaluty, Wartosc, IdRekordu, WartoscBazowa, KwotaBO, KwotaBOBazowa, Ops.CurrentSession.UserIdInt);
			MarkOld();
		}
	}

	/// <summary>
	/// Stany (bilanse otwarcia) kasy w walutach.
	/// </summary>
	[Serializable]
	public partial class finStanKasys : BLBase<finStanKasys, finStanKasy>
	{
		private finStanKasys()
		{
			AllowNew = true;
		}

		internal static finStanKasys NewChild()
		{
			finStanKasys list = new finStanKasys();
			list.MarkAsChild();
			return list;
		}

		/// <summary>Stany kasy z symbolami ich walut.</summary>
		internal static finStanKasys GetChild(System.Collections.Generic.IEnumerable<System.Tuple<DAL.finStanKasy, string>> data)
		{
			finStanKasys list = new finStanKasys();
			list.RaiseListChangedEvents = false;
			foreach (var row in data)
				list.Add(finStanKasy.GetChild(row.Item1, row.Item2));
			list.RaiseListChangedEvents = true;
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			finStanKasy item = finStanKasy.NewChild();
			Add(item);
			return item;
		}

		/// <summary>Usuwa usunięte stany i zapisuje zmienione, kontekstem zapisu kasy.</summary>
		internal void Save(DAL.DaLinqDataContext ctx, long idKasy)
		{
			foreach (finStanKasy item in DeletedList)
				item.Save(ctx, idKasy);
			DeletedList.Clear();
			foreach (finStanKasy item in this)
				item.Save(ctx, idKasy);
		}
	}
}
