using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentHandlowy : IEditableStatus
	{
		public partial class TypDokumentuCriteria
		{
			/// <summary>Waluta nowego dokumentu (np. waluta realizowanego zamówienia); null - domyślna.</summary>
			public int? IdWaluty { get; set; }
		}

		[NotUndoable]
		private bool _IsEditable = true;
		/// <summary>Czy dokument można zmieniać w edytorze (false - tylko podgląd); nie zapisywane.</summary>
		public bool IsEditable
		{
			get { return _IsEditable; }
			set { _IsEditable = value; }
		}

		[NotUndoable]
		private bool _AktualizujDaneOdbiorcy = true;
		/// <summary>
		/// Czy wskazanie odbiorcy (konOdbiorca) przepisuje na dokument jego nazwę; false zachowuje dane
		/// odbiorcy wpisane na dokumencie (np. adres dostawy z zamówienia).
		/// </summary>
		public bool AktualizujDaneOdbiorcy
		{
			get { return _AktualizujDaneOdbiorcy; }
			set { _AktualizujDaneOdbiorcy = value; }
		}

		/// <summary>
		/// Odbiorca dokumentu (IdOdbiorcy); ustawienie przepisuje jego nazwę na dokument, gdy
		/// AktualizujDaneOdbiorcy.
		/// </summary>
		public konKontrahent konOdbiorca
		{
			get { return Related(konOdbiorcaProperty, IdOdbiorcy, () => konKontrahent.GetChild(IdOdbiorcy.Value)); }
			set
			{
				SetProperty(konOdbiorcaProperty, value);
				IdOdbiorcy = value == null ? (long?)null : value.IdKontrahenta;
				if (value != null && AktualizujDaneOdbiorcy)
				{
					NazwaOdbiorcy = value.Nazwa;
					NazwaOdbiorcyLookup = value.Nazwa;
				}
			}
		}
		public static BusinessPropertyInfo<konKontrahent> konOdbiorcaProperty = RegisterBusinessProperty<konKontrahent>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<konKontrahent>("konOdbiorca"));

		/// <summary>Nazwa odbiorcy pokazana w jego polu wyboru; nie zapisywana.</summary>
		public string NazwaOdbiorcyLookup
		{
			get { return GetProperty(NazwaOdbiorcyLookupProperty); }
			set { SetProperty(NazwaOdbiorcyLookupProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaOdbiorcyLookupProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("NazwaOdbiorcyLookup"));

		/// <summary>Imię i nazwisko opiekuna dokumentu (IdOpiekuna) pokazane w jego polu; nie zapisywane.</summary>
		public string NazwaOpiekuna
		{
			get { return GetProperty(NazwaOpiekunaProperty); }
			set { SetProperty(NazwaOpiekunaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaOpiekunaProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("NazwaOpiekuna"));

		/// <summary>Nazwa punktu sprzedaży (IdLokalizacjiSprzedazy) pokazana w jego polu; nie zapisywana.</summary>
		public string PunktSprzedazyLookup
		{
			get { return GetProperty(PunktSprzedazyLookupProperty); }
			set { SetProperty(PunktSprzedazyLookupProperty, value); }
		}
		public static BusinessPropertyInfo<string> PunktSprzedazyLookupProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("PunktSprzedazyLookup"));

		/// <summary>Wartość zaliczki rozliczanej dokumentem (np. przedpłaty zamówienia); nie zapisywana.</summary>
		public decimal? WartoscZaliczki
		{
			get { return GetProperty(WartoscZaliczkiProperty); }
			set { SetProperty(WartoscZaliczkiProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> WartoscZaliczkiProperty = RegisterBusinessProperty<decimal?>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<decimal?>("WartoscZaliczki"));
	}
}
