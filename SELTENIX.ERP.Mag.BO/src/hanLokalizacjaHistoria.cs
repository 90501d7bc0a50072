using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Dane lokalizacji (firmy) obowiązujące od dnia Data: wiersz [dbo].[hanLokalizacjaHistoria] z jego adresem, czytany jako dziecko lokalizacji.
	/// </summary>
	[Serializable]
	public partial class hanLokalizacjaHistoria : BOBase<hanLokalizacjaHistoria>
	{
		private hanLokalizacjaHistoria()
		{
		}

		internal static hanLokalizacjaHistoria GetChild(DAL.hanLokalizacjaHistoria data, DAL.wspAdres adres)
		{
			hanLokalizacjaHistoria obj = new hanLokalizacjaHistoria();
			obj.DataPortal_Fetch(data, adres);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdHistorii
		{
			get { return GetProperty<long>(IdHistoriiProperty); }
		}
		public static BusinessPropertyInfo<long> IdHistoriiProperty = RegisterBusinessProperty<long>(typeof(hanLokalizacjaHistoria), new BusinessPropertyInfo<long>("IdHistorii"));
		public DateTime Data
		{
			get { return GetProperty<DateTime>(DataProperty); }
		}
		public static BusinessPropertyInfo<DateTime> DataProperty = RegisterBusinessProperty<DateTime>(typeof(hanLokalizacjaHistoria), new BusinessPropertyInfo<DateTime>("Data"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(hanLokalizacjaHistoria), new BusinessPropertyInfo<string>("Nazwa"));
		public string NazwaKrotka
		{
			get { return GetProperty<string>(NazwaKrotkaProperty); }
		}
		public static BusinessPropertyInfo<string> NazwaKrotkaProperty = RegisterBusinessProperty<string>(typeof(hanLokalizacjaHistoria), new BusinessPropertyInfo<string>("NazwaKrotka"));
		public string NIP
		{
			get { return GetProperty<string>(NIPProperty); }
		}
		public static BusinessPropertyInfo<string> NIPProperty = RegisterBusinessProperty<string>(typeof(hanLokalizacjaHistoria), new BusinessPropertyInfo<string>("NIP"));
		public string Regon
		{
			get { return GetProperty<string>(RegonProperty); }
		}
		public static BusinessPropertyInfo<string> RegonProperty = RegisterBusinessProperty<string>(typeof(hanLokalizacjaHistoria), new BusinessPropertyInfo<string>("Regon"));
		public string KRS
		{
			get { return GetProperty<string>(KRSProperty); }
		}
		public static BusinessPropertyInfo<string> KRSProperty = RegisterBusinessProperty<string>(typeof(hanLokalizacjaHistoria), new BusinessPropertyInfo<string>("KRS"));
		public bool? CzyPodatnikUE
		{
			get { return GetProperty<bool?>(CzyPodatnikUEProperty); }
		}
		public static BusinessPropertyInfo<bool?> CzyPodatnikUEProperty = RegisterBusinessProperty<bool?>(typeof(hanLokalizacjaHistoria), new BusinessPropertyInfo<bool?>("CzyPodatnikUE"));
		/// <summary>Adres lokalizacji w tym wierszu (IdAdresu).</summary>
		public wspAdres wspAdres
		{
			get { return GetProperty(wspAdresProperty); }
		}
		public static BusinessPropertyInfo<wspAdres> wspAdresProperty = RegisterBusinessProperty<wspAdres>(typeof(hanLokalizacjaHistoria), new BusinessPropertyInfo<wspAdres>("wspAdres"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}
		#endregion

		protected override object GetIdValue()
		{
			return IdHistorii;
		}

		private void DataPortal_Fetch(DAL.hanLokalizacjaHistoria data, DAL.wspAdres adres)
		{
			LoadProperty<long>(IdHistoriiProperty, data.IdHistorii);
			LoadProperty<DateTime>(DataProperty, data.Data);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<string>(NazwaKrotkaProperty, data.NazwaKrotka);
			LoadProperty<string>(NIPProperty, data.NIP);
			LoadProperty<string>(RegonProperty, data.Regon);
			LoadProperty<string>(KRSProperty, data.KRS);
			LoadProperty<bool?>(CzyPodatnikUEProperty, data.CzyPodatnikUE);
			if (adres != null)
				LoadProperty(wspAdresProperty, wspAdres.GetChild(adres));
		}
	}
}
