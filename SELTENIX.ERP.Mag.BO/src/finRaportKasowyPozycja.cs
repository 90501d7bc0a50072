//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.finRaportKasowyPozycja
// A finance document of a cash report (the [dbo].[finRaportKasowyPozycja] row) with the document's number,
// date, currency, payer and amount as the report shows them; saved with its report.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class finRaportKasowyPozycja : BOBase<finRaportKasowyPozycja>
	{
		private finRaportKasowyPozycja()
		{
		}

		internal static finRaportKasowyPozycja NewChild()
		{
			finRaportKasowyPozycja obj = new finRaportKasowyPozycja();
			obj.MarkAsChild();
			obj.MarkNew();
			return obj;
		}

		internal static finRaportKasowyPozycja GetChild(DAL.finRaportKasowyPozycja data, hanDokumentFinansowy dokument, string waluta)
		{
			finRaportKasowyPozycja obj = new finRaportKasowyPozycja();
			obj.LoadProperty<long>(IdPozycjiProperty, data.IdPozycji);
			obj.LoadProperty<long?>(IdDokumentuProperty, data.IdDokumentu);
			obj.LoadProperty<string>(NumerProperty, dokument.Numer);
			obj.LoadProperty<DateTime?>(DataWystawieniaProperty, dokument.DataWystawienia);
			obj.LoadProperty<string>(WalutaProperty, waluta);
			obj.LoadProperty<decimal>(WplataProperty, dokument.Wplata);
			obj.LoadProperty<decimal>(WyplataProperty, dokument.Wyplata);
			obj.LoadProperty<string>(NazwaPlatnikaProperty, dokument.NazwaPlatnika);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdPozycji
		{
			get { return GetProperty<long>(IdPozycjiProperty); }
		}
		public static BusinessPropertyInfo<long> IdPozycjiProperty = RegisterBusinessProperty<long>(typeof(finRaportKasowyPozycja), new BusinessPropertyInfo<long>("IdPozycji"));
		public long? IdDokumentu
		{
			get { return GetProperty<long?>(IdDokumentuProperty); }
			set { SetProperty<long?>(IdDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdDokumentuProperty = RegisterBusinessProperty<long?>(typeof(finRaportKasowyPozycja), new BusinessPropertyInfo<long?>("IdDokumentu"));
		public string Numer
		{
			get { return GetProperty<string>(NumerProperty); }
			set { SetProperty<string>(NumerProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerProperty = RegisterBusinessProperty<string>(typeof(finRaportKasowyPozycja), new BusinessPropertyInfo<string>("Numer"));
		public DateTime? DataWystawienia
		{
			get { return GetProperty<DateTime?>(DataWystawieniaProperty); }
			set { SetProperty<DateTime?>(DataWystawieniaProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime?> DataWystawieniaProperty = RegisterBusinessProperty<DateTime?>(typeof(finRaportKasowyPozycja), new BusinessPropertyInfo<DateTime?>("DataWystawienia"));
		public string Waluta
		{
			get { return GetProperty<string>(WalutaProperty); }
			set { SetProperty<string>(WalutaProperty, value); }
		}
		public static BusinessPropertyInfo<string> WalutaProperty = RegisterBusinessProperty<string>(typeof(finRaportKasowyPozycja), new BusinessPropertyInfo<string>("Waluta"));
		public decimal Wplata
		{
			get { return GetProperty<decimal>(WplataProperty); }
			set { SetProperty<decimal>(WplataProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> WplataProperty = RegisterBusinessProperty<decimal>(typeof(finRaportKasowyPozycja), new BusinessPropertyInfo<decimal>("Wplata"));
		public decimal Wyplata
		{
			get { return GetProperty<decimal>(WyplataProperty); }
			set { SetProperty<decimal>(WyplataProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> WyplataProperty = RegisterBusinessProperty<decimal>(typeof(finRaportKasowyPozycja), new BusinessPropertyInfo<decimal>("Wyplata"));
		public string NazwaPlatnika
		{
			get { return GetProperty<string>(NazwaPlatnikaProperty); }
			set { SetProperty<string>(NazwaPlatnikaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaPlatnikaProperty = RegisterBusinessProperty<string>(typeof(finRaportKasowyPozycja), new BusinessPropertyInfo<string>("NazwaPlatnika"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}
		#endregion

		protected override object GetIdValue()
		{
			return IdPozycji;
		}

		/// <summary>Zapisuje pozycję raportu (dokument raportu; zmieniona pozycja jest zapisywana od nowa).</summary>
		internal void Save(DAL.DaLinqDataContext ctx, long idRaportu)
		{
			if (!IsNew)
				ctx.deletefinRaportKasowyPozycja(IdPozycji);
			if (IsDeleted) return;
			long? idPozycji = null;
			ctx.addfinRaportKasowyPozycja(ref idPozycji, idRaportu, IdDokumentu, Ops.CurrentSession.UserIdInt);
			LoadProperty<long>(IdPozycjiProperty, idPozycji.Value);
			MarkOld();
		}
	}

	/// <summary>Dokumenty finansowe raportu kasowego.</summary>
	[Serializable]
	public partial class finRaportKasowyPozycjas : BLBase<finRaportKasowyPozycjas, finRaportKasowyPozycja>
	{
		private finRaportKasowyPozycjas()
		{
			AllowNew = true;
		}

		internal static finRaportKasowyPozycjas NewChild()
		{
			finRaportKasowyPozycjas list = new finRaportKasowyPozycjas();
			list.MarkAsChild();
			return list;
		}

		internal static finRaportKasowyPozycjas GetChild(System.Collections.Generic.IEnumerable<finRaportKasowyPozycja> pozycje)
		{
			finRaportKasowyPozycjas list = new finRaportKasowyPozycjas();
			list.RaiseListChangedEvents = false;
			foreach (var pozycja in pozycje)
				list.Add(pozycja);
			list.RaiseListChangedEvents = true;
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			finRaportKasowyPozycja item = finRaportKasowyPozycja.NewChild();
			Add(item);
			return item;
		}

		/// <summary>Usuwa usunięte pozycje i zapisuje nowe i zmienione.</summary>
		internal void Save(DAL.DaLinqDataContext ctx, long idRaportu)
		{
			foreach (var item in DeletedList)
				if (!item.IsNew) item.Save(ctx, idRaportu);
			DeletedList.Clear();
			foreach (var item in this)
				if (item.IsNew || item.IsDirty) item.Save(ctx, idRaportu);
		}
	}
}
