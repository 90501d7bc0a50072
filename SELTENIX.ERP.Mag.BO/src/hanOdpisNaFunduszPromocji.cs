using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Odpis dokumentu handlowego na fundusz promocji: wiersz [dbo].[hanOdpisNaFunduszPromocji], czytany jako dziecko dokumentu.
	/// </summary>
	[Serializable]
	public partial class hanOdpisNaFunduszPromocji : BOBase<hanOdpisNaFunduszPromocji>
	{
		private hanOdpisNaFunduszPromocji()
		{
		}

		internal static hanOdpisNaFunduszPromocji GetChild(DAL.hanOdpisNaFunduszPromocji data)
		{
			hanOdpisNaFunduszPromocji obj = new hanOdpisNaFunduszPromocji();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdOdpisu
		{
			get { return GetProperty<long>(IdOdpisuProperty); }
		}
		public static BusinessPropertyInfo<long> IdOdpisuProperty = RegisterBusinessProperty<long>(typeof(hanOdpisNaFunduszPromocji), new BusinessPropertyInfo<long>("IdOdpisu"));
		public long IdDokumentu
		{
			get { return GetProperty<long>(IdDokumentuProperty); }
		}
		public static BusinessPropertyInfo<long> IdDokumentuProperty = RegisterBusinessProperty<long>(typeof(hanOdpisNaFunduszPromocji), new BusinessPropertyInfo<long>("IdDokumentu"));
		public int IdFunduszu
		{
			get { return GetProperty<int>(IdFunduszuProperty); }
		}
		public static BusinessPropertyInfo<int> IdFunduszuProperty = RegisterBusinessProperty<int>(typeof(hanOdpisNaFunduszPromocji), new BusinessPropertyInfo<int>("IdFunduszu"));
		public System.Nullable<decimal> Wartosc
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscProperty); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanOdpisNaFunduszPromocji), new BusinessPropertyInfo<System.Nullable<decimal>>("Wartosc"));
		public System.Nullable<decimal> PodstawaJm
		{
			get { return GetProperty<System.Nullable<decimal>>(PodstawaJmProperty); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> PodstawaJmProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanOdpisNaFunduszPromocji), new BusinessPropertyInfo<System.Nullable<decimal>>("PodstawaJm"));
		public System.Nullable<decimal> PodstawaNetto
		{
			get { return GetProperty<System.Nullable<decimal>>(PodstawaNettoProperty); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> PodstawaNettoProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanOdpisNaFunduszPromocji), new BusinessPropertyInfo<System.Nullable<decimal>>("PodstawaNetto"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(hanOdpisNaFunduszPromocji), new BusinessPropertyInfo<string>("Nazwa"));
		public System.Nullable<decimal> StawkaNaliczenia
		{
			get { return GetProperty<System.Nullable<decimal>>(StawkaNaliczeniaProperty); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> StawkaNaliczeniaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanOdpisNaFunduszPromocji), new BusinessPropertyInfo<System.Nullable<decimal>>("StawkaNaliczenia"));
		public int SposobNaliczania
		{
			get { return GetProperty<int>(SposobNaliczaniaProperty); }
		}
		public static BusinessPropertyInfo<int> SposobNaliczaniaProperty = RegisterBusinessProperty<int>(typeof(hanOdpisNaFunduszPromocji), new BusinessPropertyInfo<int>("SposobNaliczania"));
		/// <summary>
		/// Rejestruje metadane pola obiektu biznesowego.
		/// </summary>
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}
		#endregion

		public override string ToString()
		{
			return this.IdOdpisu.ToString();
		}

		protected override object GetIdValue()
		{
			return IdOdpisu;
		}

		private void DataPortal_Fetch(DAL.hanOdpisNaFunduszPromocji data)
		{
			LoadProperty<long>(IdOdpisuProperty, data.IdOdpisu);
			LoadProperty<long>(IdDokumentuProperty, data.IdDokumentu);
			LoadProperty<int>(IdFunduszuProperty, data.IdFunduszu);
			LoadProperty<System.Nullable<decimal>>(WartoscProperty, data.Wartosc);
			LoadProperty<System.Nullable<decimal>>(PodstawaJmProperty, data.PodstawaJm);
			LoadProperty<System.Nullable<decimal>>(PodstawaNettoProperty, data.PodstawaNetto);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<System.Nullable<decimal>>(StawkaNaliczeniaProperty, data.StawkaNaliczenia);
			LoadProperty<int>(SposobNaliczaniaProperty, data.SposobNaliczania);
		}
	}
}
