//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.hanZaliczkaZamowienia
// An advance paid on an order: the order's finance document (KP, BP, PP, ...) with its settlement and
// value, and the advance invoice issued for it; read only, shown by the order's advances form.
//---------------------------------------------------------------------------
using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class hanZaliczkaZamowienia : BOBase<hanZaliczkaZamowienia>
	{
		private hanZaliczkaZamowienia()
		{
		}

		internal static hanZaliczkaZamowienia GetChild(long idDokumentu, int? idTypuDokumentu, string numerDokumentu, DateTime? dataWystawieniaDokumentu, decimal wartosc, long? idRozrachunku,
			long? idDokumentuHandlowego, int? idTypuDokumentuHandlowego, string numerFakturyZaliczkowej, DateTime? dataWystawieniaFakturyZaliczkowej)
		{
			hanZaliczkaZamowienia obj = new hanZaliczkaZamowienia();
			obj.LoadProperty(IdDokumentuProperty, idDokumentu);
			obj.LoadProperty(IdTypuDokumentuProperty, idTypuDokumentu);
			obj.LoadProperty(NumerDokumentuProperty, numerDokumentu);
			obj.LoadProperty(DataWystawieniaDokumentuProperty, dataWystawieniaDokumentu);
			obj.LoadProperty(WartoscProperty, wartosc);
			obj.LoadProperty(IdRozrachunkuProperty, idRozrachunku);
			obj.LoadProperty(IdDokumentuHandlowegoProperty, idDokumentuHandlowego);
			obj.LoadProperty(IdTypuDokumentuHandlowegoProperty, idTypuDokumentuHandlowego);
			obj.LoadProperty(NumerFakturyZaliczkowejProperty, numerFakturyZaliczkowej);
			obj.LoadProperty(DataWystawieniaFakturyZaliczkowejProperty, dataWystawieniaFakturyZaliczkowej);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		/// <summary>Dokument finansowy zaliczki (0: faktura zaliczkowa bez dokumentu finansowego).</summary>
		public long IdDokumentu
		{
			get { return GetProperty<long>(IdDokumentuProperty); }
		}
		public static BusinessPropertyInfo<long> IdDokumentuProperty = RegisterBusinessProperty<long>(typeof(hanZaliczkaZamowienia), new BusinessPropertyInfo<long>("IdDokumentu"));
		public int? IdTypuDokumentu
		{
			get { return GetProperty<int?>(IdTypuDokumentuProperty); }
		}
		public static BusinessPropertyInfo<int?> IdTypuDokumentuProperty = RegisterBusinessProperty<int?>(typeof(hanZaliczkaZamowienia), new BusinessPropertyInfo<int?>("IdTypuDokumentu"));
		public string NumerDokumentu
		{
			get { return GetProperty<string>(NumerDokumentuProperty); }
		}
		public static BusinessPropertyInfo<string> NumerDokumentuProperty = RegisterBusinessProperty<string>(typeof(hanZaliczkaZamowienia), new BusinessPropertyInfo<string>("NumerDokumentu"));
		public DateTime? DataWystawieniaDokumentu
		{
			get { return GetProperty<DateTime?>(DataWystawieniaDokumentuProperty); }
		}
		public static BusinessPropertyInfo<DateTime?> DataWystawieniaDokumentuProperty = RegisterBusinessProperty<DateTime?>(typeof(hanZaliczkaZamowienia), new BusinessPropertyInfo<DateTime?>("DataWystawieniaDokumentu"));
		/// <summary>Wartość zaliczki (dokumentu finansowego, a bez niego faktury zaliczkowej brutto).</summary>
		public decimal Wartosc
		{
			get { return GetProperty<decimal>(WartoscProperty); }
			set { SetProperty<decimal>(WartoscProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> WartoscProperty = RegisterBusinessProperty<decimal>(typeof(hanZaliczkaZamowienia), new BusinessPropertyInfo<decimal>("Wartosc"));
		/// <summary>Rozrachunek dokumentu finansowego, rozliczany fakturą zaliczkową.</summary>
		public long? IdRozrachunku
		{
			get { return GetProperty<long?>(IdRozrachunkuProperty); }
		}
		public static BusinessPropertyInfo<long?> IdRozrachunkuProperty = RegisterBusinessProperty<long?>(typeof(hanZaliczkaZamowienia), new BusinessPropertyInfo<long?>("IdRozrachunku"));
		/// <summary>Faktura zaliczkowa wystawiona do zaliczki; null - jeszcze nie wystawiona.</summary>
		public long? IdDokumentuHandlowego
		{
			get { return GetProperty<long?>(IdDokumentuHandlowegoProperty); }
		}
		public static BusinessPropertyInfo<long?> IdDokumentuHandlowegoProperty = RegisterBusinessProperty<long?>(typeof(hanZaliczkaZamowienia), new BusinessPropertyInfo<long?>("IdDokumentuHandlowego"));
		public int? IdTypuDokumentuHandlowego
		{
			get { return GetProperty<int?>(IdTypuDokumentuHandlowegoProperty); }
		}
		public static BusinessPropertyInfo<int?> IdTypuDokumentuHandlowegoProperty = RegisterBusinessProperty<int?>(typeof(hanZaliczkaZamowienia), new BusinessPropertyInfo<int?>("IdTypuDokumentuHandlowego"));
		public string NumerFakturyZaliczkowej
		{
			get { return GetProperty<string>(NumerFakturyZaliczkowejProperty); }
		}
		public static BusinessPropertyInfo<string> NumerFakturyZaliczkowejProperty = RegisterBusinessProperty<string>(typeof(hanZaliczkaZamowienia), new BusinessPropertyInfo<string>("NumerFakturyZaliczkowej"));
		public DateTime? DataWystawieniaFakturyZaliczkowej
		{
			get { return GetProperty<DateTime?>(DataWystawieniaFakturyZaliczkowejProperty); }
		}
		public static BusinessPropertyInfo<DateTime?> DataWystawieniaFakturyZaliczkowejProperty = RegisterBusinessProperty<DateTime?>(typeof(hanZaliczkaZamowienia), new BusinessPropertyInfo<DateTime?>("DataWystawieniaFakturyZaliczkowej"));

		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}
		#endregion

		protected override object GetIdValue()
		{
			return IdDokumentu;
		}
	}
}
