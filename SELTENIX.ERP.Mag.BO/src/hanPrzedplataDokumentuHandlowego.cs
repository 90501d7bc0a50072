//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.hanPrzedplataDokumentuHandlowego
// Business object over the [dbo].[hanPrzedplataDokumentuHandlowego] row (the module's pattern: see konKontakt.cs).
// A prepayment (settlement of an advance) taken into a trade document.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class hanPrzedplataDokumentuHandlowego : BOBase<hanPrzedplataDokumentuHandlowego>
	{
		private hanPrzedplataDokumentuHandlowego()
		{
		}

		/// <summary>
		/// Nowa przedpłata jako dziecko listy przedpłat dokumentu.
		/// </summary>
		internal static hanPrzedplataDokumentuHandlowego NewChild()
		{
			hanPrzedplataDokumentuHandlowego obj = new hanPrzedplataDokumentuHandlowego();
			obj.MarkNew();
			obj.MarkAsChild();
			return obj;
		}

		internal static hanPrzedplataDokumentuHandlowego GetChild(DAL.hanPrzedplataDokumentuHandlowego data)
		{
			hanPrzedplataDokumentuHandlowego obj = new hanPrzedplataDokumentuHandlowego();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdPrzeplaty
		{
			get { return GetProperty<long>(IdPrzeplatyProperty); }
		}
		public static BusinessPropertyInfo<long> IdPrzeplatyProperty = RegisterBusinessProperty<long>(typeof(hanPrzedplataDokumentuHandlowego), new BusinessPropertyInfo<long>("IdPrzeplaty"));
		/// <summary>Dokument handlowy, na którym rozliczono przedpłatę (-1: dokument jeszcze nie zapisany).</summary>
		public long IdDokumentu
		{
			get { return GetProperty<long>(IdDokumentuProperty); }
			set { SetProperty<long>(IdDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<long> IdDokumentuProperty = RegisterBusinessProperty<long>(typeof(hanPrzedplataDokumentuHandlowego), new BusinessPropertyInfo<long>("IdDokumentu"));
		/// <summary>Rozrachunek przedpłaty (zaliczki).</summary>
		public long IdRozrachunku
		{
			get { return GetProperty<long>(IdRozrachunkuProperty); }
			set { SetProperty<long>(IdRozrachunkuProperty, value); }
		}
		public static BusinessPropertyInfo<long> IdRozrachunkuProperty = RegisterBusinessProperty<long>(typeof(hanPrzedplataDokumentuHandlowego), new BusinessPropertyInfo<long>("IdRozrachunku"));
		/// <summary>Kwota przedpłaty rozliczona na dokumencie.</summary>
		public decimal Wartosc
		{
			get { return GetProperty<decimal>(WartoscProperty); }
			set { SetProperty<decimal>(WartoscProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> WartoscProperty = RegisterBusinessProperty<decimal>(typeof(hanPrzedplataDokumentuHandlowego), new BusinessPropertyInfo<decimal>("Wartosc"));
		/// <summary>Data wystawienia dokumentu rozrachunku przedpłaty (z rozrachunku); nie zapisywana.</summary>
		public DateTime? DataWystawienia
		{
			get { return GetProperty<DateTime?>(DataWystawieniaProperty); }
			set { SetProperty<DateTime?>(DataWystawieniaProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime?> DataWystawieniaProperty = RegisterBusinessProperty<DateTime?>(typeof(hanPrzedplataDokumentuHandlowego), new BusinessPropertyInfo<DateTime?>("DataWystawienia"));
		/// <summary>Typ dokumentu rozrachunku przedpłaty (z rozrachunku); nie zapisywany.</summary>
		public int? IdTypuDokumentu
		{
			get { return GetProperty<int?>(IdTypuDokumentuProperty); }
			set { SetProperty<int?>(IdTypuDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<int?> IdTypuDokumentuProperty = RegisterBusinessProperty<int?>(typeof(hanPrzedplataDokumentuHandlowego), new BusinessPropertyInfo<int?>("IdTypuDokumentu"));
		/// <summary>Dokument rozrachunku przedpłaty (z rozrachunku); nie zapisywany.</summary>
		public long? IdDokumentuRozrachunku
		{
			get { return GetProperty<long?>(IdDokumentuRozrachunkuProperty); }
			set { SetProperty<long?>(IdDokumentuRozrachunkuProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdDokumentuRozrachunkuProperty = RegisterBusinessProperty<long?>(typeof(hanPrzedplataDokumentuHandlowego), new BusinessPropertyInfo<long?>("IdDokumentuRozrachunku"));
		/// <summary>
		/// Rejestruje metadane pola obiektu biznesowego.
		/// </summary>
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}
		#endregion

		#region DataPortal_xyz

		private void DataPortal_Fetch(DAL.hanPrzedplataDokumentuHandlowego data)
		{
			LoadProperty<long>(IdPrzeplatyProperty, data.IdPrzeplaty);
			LoadProperty<long>(IdDokumentuProperty, data.IdDokumentu);
			LoadProperty<long>(IdRozrachunkuProperty, data.IdRozrachunku);
			LoadProperty<decimal>(WartoscProperty, data.Wartosc);
			if (data.hanRozrachunek != null)
			{
				LoadProperty<DateTime?>(DataWystawieniaProperty, data.hanRozrachunek.DataWystawienia);
				LoadProperty<int?>(IdTypuDokumentuProperty, data.hanRozrachunek.IdTypuDokumentu);
				LoadProperty<long?>(IdDokumentuRozrachunkuProperty, data.hanRozrachunek.IdDokumentu);
			}
		}

		/// <summary>
		/// Zapisuje przedpłatę dokumentu procedurami tabeli (dodanie albo zmiana).
		/// </summary>
		internal void Zapisz(DAL.DaLinqDataContext ctx, long idDokumentu)
		{
			LoadProperty<long>(IdDokumentuProperty, idDokumentu);
			if (IsNew)
			{
				long? id = null;
				ctx.addhanPrzedplataDokumentuHandlowego(ref id, IdDokumentu, IdRozrachunku, Wartosc, Ops.CurrentSession.UserIdInt);
				LoadProperty<long>(IdPrzeplatyProperty, id.Value);
			}
			else if (IsSelfDirty)
				ctx.updatehanPrzedplataDokumentuHandlowego(IdPrzeplaty, IdDokumentu, IdRozrachunku, Wartosc, Ops.CurrentSession.UserIdInt);
			MarkOld();
		}

		#endregion
	}
}
