using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magPartia
	{
		/// <summary>Dodatkowa data partii (kolumna Data1).</summary>
		public DateTime? Data1
		{
			get { return GetProperty<DateTime?>(Data1Property); }
		}
		public static BusinessPropertyInfo<DateTime?> Data1Property = RegisterBusinessProperty<DateTime?>(typeof(magPartia), new BusinessPropertyInfo<DateTime?>("Data1"));

		/// <summary>Druga dodatkowa data partii (kolumna Data2).</summary>
		public DateTime? Data2
		{
			get { return GetProperty<DateTime?>(Data2Property); }
		}
		public static BusinessPropertyInfo<DateTime?> Data2Property = RegisterBusinessProperty<DateTime?>(typeof(magPartia), new BusinessPropertyInfo<DateTime?>("Data2"));

		/// <summary>Dodatkowy tekst partii (kolumna Tekst1).</summary>
		public string Tekst1
		{
			get { return GetProperty<string>(Tekst1Property); }
		}
		public static BusinessPropertyInfo<string> Tekst1Property = RegisterBusinessProperty<string>(typeof(magPartia), new BusinessPropertyInfo<string>("Tekst1"));

		/// <summary>Drugi dodatkowy tekst partii (kolumna Tekst2).</summary>
		public string Tekst2
		{
			get { return GetProperty<string>(Tekst2Property); }
		}
		public static BusinessPropertyInfo<string> Tekst2Property = RegisterBusinessProperty<string>(typeof(magPartia), new BusinessPropertyInfo<string>("Tekst2"));

		/// <summary>Kod kreskowy (wariant) partii (kolumna KodKreskowy).</summary>
		public string KodKreskowy
		{
			get { return GetProperty<string>(KodKreskowyProperty); }
			set { SetProperty<string>(KodKreskowyProperty, value); }
		}
		public static BusinessPropertyInfo<string> KodKreskowyProperty = RegisterBusinessProperty<string>(typeof(magPartia), new BusinessPropertyInfo<string>("KodKreskowy"));

		partial void OnFetched(DAL.magPartia data)
		{
			LoadProperty<DateTime?>(Data1Property, data.Data1);
			LoadProperty<DateTime?>(Data2Property, data.Data2);
			LoadProperty<string>(Tekst1Property, data.Tekst1);
			LoadProperty<string>(Tekst2Property, data.Tekst2);
			LoadProperty<string>(KodKreskowyProperty, data.KodKreskowy);
			LoadProperty<long?>(IdKoduProperty, data.IdKodu);
		}
	}
}
