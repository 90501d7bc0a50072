//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.finRaportKasowySaldo
// The balance of a cash report in one currency (the [dbo].[finRaportKasowySaldo] row): opening balance,
// payments in and out and closing balance, also in the base currency; saved with its report.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class finRaportKasowySaldo : BOBase<finRaportKasowySaldo>
	{
		private finRaportKasowySaldo()
		{
		}

		internal static finRaportKasowySaldo NewChild()
		{
			finRaportKasowySaldo obj = new finRaportKasowySaldo();
			obj.MarkAsChild();
			obj.MarkNew();
			return obj;
		}

		internal static finRaportKasowySaldo GetChild(DAL.finRaportKasowySaldo data, string waluta)
		{
			finRaportKasowySaldo obj = new finRaportKasowySaldo();
			obj.LoadProperty<long>(IdSaldaProperty, data.IdSalda);
			obj.LoadProperty<int?>(IdWalutyProperty, data.IdWaluty);
			obj.LoadProperty<string>(WalutaProperty, waluta);
			obj.LoadProperty<decimal?>(StanPoczatkowyProperty, data.StanPoczatkowy);
			obj.LoadProperty<decimal?>(WplatyProperty, data.Wplaty);
			obj.LoadProperty<decimal?>(WyplatyProperty, data.Wyplaty);
			obj.LoadProperty<decimal?>(StanKoncowyProperty, data.StanKoncowy);
			obj.LoadProperty<decimal?>(StanPoczatkowyBazowyProperty, data.StanPoczatkowyBazowy);
			obj.LoadProperty<decimal?>(WplatyBazoweProperty, data.WplatyBazowe);
			obj.LoadProperty<decimal?>(WyplatyBazoweProperty, data.WyplatyBazowe);
			obj.LoadProperty<decimal?>(StanKoncowyBazowyProperty, data.StanKoncowyBazowy);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdSalda
		{
			get { return GetProperty<long>(IdSaldaProperty); }
		}
		public static BusinessPropertyInfo<long> IdSaldaProperty = RegisterBusinessProperty<long>(typeof(finRaportKasowySaldo), new BusinessPropertyInfo<long>("IdSalda"));
		public int? IdWaluty
		{
			get { return GetProperty<int?>(IdWalutyProperty); }
			set { SetProperty<int?>(IdWalutyProperty, value); }
		}
		public static BusinessPropertyInfo<int?> IdWalutyProperty = RegisterBusinessProperty<int?>(typeof(finRaportKasowySaldo), new BusinessPropertyInfo<int?>("IdWaluty"));
		public string Waluta
		{
			get { return GetProperty<string>(WalutaProperty); }
			set { SetProperty<string>(WalutaProperty, value); }
		}
		public static BusinessPropertyInfo<string> WalutaProperty = RegisterBusinessProperty<string>(typeof(finRaportKasowySaldo), new BusinessPropertyInfo<string>("Waluta"));
		public decimal? StanPoczatkowy
		{
			get { return GetProperty<decimal?>(StanPoczatkowyProperty); }
			set { SetProperty<decimal?>(StanPoczatkowyProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> StanPoczatkowyProperty = RegisterBusinessProperty<decimal?>(typeof(finRaportKasowySaldo), new BusinessPropertyInfo<decimal?>("StanPoczatkowy"));
		public decimal? Wplaty
		{
			get { return GetProperty<decimal?>(WplatyProperty); }
			set { SetProperty<decimal?>(WplatyProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> WplatyProperty = RegisterBusinessProperty<decimal?>(typeof(finRaportKasowySaldo), new BusinessPropertyInfo<decimal?>("Wplaty"));
		public decimal? Wyplaty
		{
			get { return GetProperty<decimal?>(WyplatyProperty); }
			set { SetProperty<decimal?>(WyplatyProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> WyplatyProperty = RegisterBusinessProperty<decimal?>(typeof(finRaportKasowySaldo), new BusinessPropertyInfo<decimal?>("Wyplaty"));
		public decimal? StanKoncowy
		{
			get { return GetProperty<decimal?>(StanKoncowyProperty); }
			set { SetProperty<decimal?>(StanKoncowyProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> StanKoncowyProperty = RegisterBusinessProperty<decimal?>(typeof(finRaportKasowySaldo), new BusinessPropertyInfo<decimal?>("StanKoncowy"));
		public decimal? StanPoczatkowyBazowy
		{
			get { return GetProperty<decimal?>(StanPoczatkowyBazowyProperty); }
			set { SetProperty<decimal?>(StanPoczatkowyBazowyProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> StanPoczatkowyBazowyProperty = RegisterBusinessProperty<decimal?>(typeof(finRaportKasowySaldo), new BusinessPropertyInfo<decimal?>("StanPoczatkowyBazowy"));
		public decimal? WplatyBazowe
		{
			get { return GetProperty<decimal?>(WplatyBazoweProperty); }
			set { SetProperty<decimal?>(WplatyBazoweProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> WplatyBazoweProperty = RegisterBusinessProperty<decimal?>(typeof(finRaportKasowySaldo), new BusinessPropertyInfo<decimal?>("WplatyBazowe"));
		public decimal? WyplatyBazowe
		{
			get { return GetProperty<decimal?>(WyplatyBazoweProperty); }
			set { SetProperty<decimal?>(WyplatyBazoweProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> WyplatyBazoweProperty = RegisterBusinessProperty<decimal?>(typeof(finRaportKasowySaldo), new BusinessPropertyInfo<decimal?>("WyplatyBazowe"));
		public decimal? StanKoncowyBazowy
		{
			get { return GetProperty<decimal?>(StanKoncowyBazowyProperty); }
			set { SetProperty<decimal?>(StanKoncowyBazowyProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> StanKoncowyBazowyProperty = RegisterBusinessProperty<decimal?>(typeof(finRaportKasowySaldo), new BusinessPropertyInfo<decimal?>("StanKoncowyBazowy"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}
		#endregion

		protected override object GetIdValue()
		{
			return IdSalda;
		}

		/// <summary>Zapisuje saldo raportu (procedury Generated finRaportKasowySaldo Add/Update/Delete).</summary>
		internal void Save(DAL.DaLinqDataContext ctx, long idRaportu)
		{
			if (IsDeleted)
			{
				if (!IsNew)
					ctx.deletefinRaportKasowySaldo(IdSalda);
				return;
			}
			if (IsNew)
			{
				long? idSalda = null;
				ctx.addfinRaportKasowySaldo(ref idSalda, idRaportu, IdWaluty, StanPoczatkowy, Wplaty, Wyplaty, StanKoncowy, StanPoczatkowyBazowy, WplatyBazowe, WyplatyBazowe, StanKoncowyBazowy, Ops.CurrentSession.UserIdInt);
				LoadProperty<long>(IdSaldaProperty, idSalda.Value);
			}
			else if (IsSelfDirty)
				ctx.updatefinRaportKasowySaldo(IdSalda, idRaportu, IdWaluty, StanPoczatkowy, Wplaty, Wyplaty, StanKoncowy, StanPoczatkowyBazowy, WplatyBazowe, WyplatyBazowe, StanKoncowyBazowy, Ops.CurrentSession.UserIdInt);
			MarkOld();
		}
	}

	/// <summary>Salda raportu kasowego w walutach.</summary>
	[Serializable]
	public partial class finRaportKasowySaldos : BLBase<finRaportKasowySaldos, finRaportKasowySaldo>
	{
		private finRaportKasowySaldos()
		{
			AllowNew = true;
		}

		internal static finRaportKasowySaldos NewChild()
		{
			finRaportKasowySaldos list = new finRaportKasowySaldos();
			list.MarkAsChild();
			return list;
		}

		internal static finRaportKasowySaldos GetChild(System.Collections.Generic.IEnumerable<finRaportKasowySaldo> salda)
		{
			finRaportKasowySaldos list = new finRaportKasowySaldos();
			list.RaiseListChangedEvents = false;
			foreach (var saldo in salda)
				list.Add(saldo);
			list.RaiseListChangedEvents = true;
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			finRaportKasowySaldo item = finRaportKasowySaldo.NewChild();
			Add(item);
			return item;
		}

		/// <summary>Usuwa usunięte salda i zapisuje nowe i zmienione.</summary>
		internal void Save(DAL.DaLinqDataContext ctx, long idRaportu)
		{
			foreach (var item in DeletedList)
				item.Save(ctx, idRaportu);
			DeletedList.Clear();
			foreach (var item in this)
				item.Save(ctx, idRaportu);
		}
	}
}
