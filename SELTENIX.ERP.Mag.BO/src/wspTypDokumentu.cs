//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.wspTypDokumentu
// Business object over the [dbo].[wspTypDokumentu] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
// Document types are a dictionary read whole into the client cache (wspTypDokumentus).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class wspTypDokumentu : BOBase<wspTypDokumentu>
	{
		private wspTypDokumentu()
		{
		}

		internal static wspTypDokumentu GetChild(DAL.wspTypDokumentu data)
		{
			wspTypDokumentu obj = new wspTypDokumentu();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public int IdTypuDokumentu
		{
			get { return GetProperty<int>(IdTypuDokumentuProperty); }
		}
		public static BusinessPropertyInfo<int> IdTypuDokumentuProperty = RegisterBusinessProperty<int>(typeof(wspTypDokumentu), new BusinessPropertyInfo<int>("IdTypuDokumentu"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(wspTypDokumentu), new BusinessPropertyInfo<string>("Nazwa"));
		public string Symbol
		{
			get { return GetProperty<string>(SymbolProperty); }
		}
		public static BusinessPropertyInfo<string> SymbolProperty = RegisterBusinessProperty<string>(typeof(wspTypDokumentu), new BusinessPropertyInfo<string>("Symbol"));
		public int? KodKategorii
		{
			get { return GetProperty<int?>(KodKategoriiProperty); }
		}
		public static BusinessPropertyInfo<int?> KodKategoriiProperty = RegisterBusinessProperty<int?>(typeof(wspTypDokumentu), new BusinessPropertyInfo<int?>("KodKategorii"));
		public int? Kierunek
		{
			get { return GetProperty<int?>(KierunekProperty); }
		}
		public static BusinessPropertyInfo<int?> KierunekProperty = RegisterBusinessProperty<int?>(typeof(wspTypDokumentu), new BusinessPropertyInfo<int?>("Kierunek"));
		public bool Korekta
		{
			get { return GetProperty<bool>(KorektaProperty); }
		}
		public static BusinessPropertyInfo<bool> KorektaProperty = RegisterBusinessProperty<bool>(typeof(wspTypDokumentu), new BusinessPropertyInfo<bool>("Korekta"));
		public bool Faktura
		{
			get { return GetProperty<bool>(FakturaProperty); }
		}
		public static BusinessPropertyInfo<bool> FakturaProperty = RegisterBusinessProperty<bool>(typeof(wspTypDokumentu), new BusinessPropertyInfo<bool>("Faktura"));
		public byte SposobWyliczaniaDokumentu
		{
			get { return GetProperty<byte>(SposobWyliczaniaDokumentuProperty); }
		}
		public static BusinessPropertyInfo<byte> SposobWyliczaniaDokumentuProperty = RegisterBusinessProperty<byte>(typeof(wspTypDokumentu), new BusinessPropertyInfo<byte>("SposobWyliczaniaDokumentu"));
		public byte? WplywNaMagazyn
		{
			get { return GetProperty<byte?>(WplywNaMagazynProperty); }
		}
		public static BusinessPropertyInfo<byte?> WplywNaMagazynProperty = RegisterBusinessProperty<byte?>(typeof(wspTypDokumentu), new BusinessPropertyInfo<byte?>("WplywNaMagazyn"));
		public bool Zaliczka
		{
			get { return GetProperty<bool>(ZaliczkaProperty); }
		}
		public static BusinessPropertyInfo<bool> ZaliczkaProperty = RegisterBusinessProperty<bool>(typeof(wspTypDokumentu), new BusinessPropertyInfo<bool>("Zaliczka"));
		public bool Zagraniczny
		{
			get { return GetProperty<bool>(ZagranicznyProperty); }
		}
		public static BusinessPropertyInfo<bool> ZagranicznyProperty = RegisterBusinessProperty<bool>(typeof(wspTypDokumentu), new BusinessPropertyInfo<bool>("Zagraniczny"));
		public bool Marza
		{
			get { return GetProperty<bool>(MarzaProperty); }
		}
		public static BusinessPropertyInfo<bool> MarzaProperty = RegisterBusinessProperty<bool>(typeof(wspTypDokumentu), new BusinessPropertyInfo<bool>("Marza"));
		public bool? Archiwalny
		{
			get { return GetProperty<bool?>(ArchiwalnyProperty); }
		}
		public static BusinessPropertyInfo<bool?> ArchiwalnyProperty = RegisterBusinessProperty<bool?>(typeof(wspTypDokumentu), new BusinessPropertyInfo<bool?>("Archiwalny"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdTypuDokumentu;
		}

		private void DataPortal_Fetch(DAL.wspTypDokumentu data)
		{
			LoadProperty<int>(IdTypuDokumentuProperty, data.IdTypuDokumentu);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<string>(SymbolProperty, data.Symbol);
			LoadProperty<int?>(KodKategoriiProperty, data.KodKategorii);
			LoadProperty<int?>(KierunekProperty, data.Kierunek);
			LoadProperty<bool>(KorektaProperty, data.Korekta);
			LoadProperty<bool>(FakturaProperty, data.Faktura);
			LoadProperty<byte>(SposobWyliczaniaDokumentuProperty, data.SposobWyliczaniaDokumentu);
			LoadProperty<byte?>(WplywNaMagazynProperty, data.WplywNaMagazyn);
			LoadProperty<bool>(ZaliczkaProperty, data.Zaliczka);
			LoadProperty<bool>(ZagranicznyProperty, data.Zagraniczny);
			LoadProperty<bool>(MarzaProperty, data.Marza);
			LoadProperty<bool?>(ArchiwalnyProperty, data.Archiwalny);
			OnFetched(data);
		}

		partial void OnFetched(DAL.wspTypDokumentu data);
	}
}
