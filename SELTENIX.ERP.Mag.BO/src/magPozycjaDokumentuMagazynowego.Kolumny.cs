using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magPozycjaDokumentuMagazynowego : IPozycjaDokumentu
	{
		/// <summary>Czy ilość pozycji rozpisuje się na partie (specyfikacja partii); wtedy ilości pozycji nie edytuje się.</summary>
		public bool CzyWyszczegolnicPartie
		{
			get { return GetProperty<bool>(CzyWyszczegolnicPartieProperty); }
			set { SetProperty<bool>(CzyWyszczegolnicPartieProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyWyszczegolnicPartieProperty = RegisterBusinessProperty<bool>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<bool>("CzyWyszczegolnicPartie"));

		/// <summary>Kolumna wyświetlana: numer partii pozycji (jednej partii); nie zapisywana.</summary>
		public string NumerPartii
		{
			get { return GetProperty<string>(NumerPartiiProperty); }
			set { SetProperty<string>(NumerPartiiProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerPartiiProperty = RegisterBusinessProperty<string>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<string>("NumerPartii"));

		/// <summary>Kolumna wyświetlana: data ważności partii pozycji; nie zapisywana.</summary>
		public DateTime? DataWaznosci
		{
			get { return GetProperty<DateTime?>(DataWaznosciProperty); }
			set { SetProperty<DateTime?>(DataWaznosciProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime?> DataWaznosciProperty = RegisterBusinessProperty<DateTime?>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<DateTime?>("DataWaznosci"));

		/// <summary>Pozycja zamówienia realizowana tą pozycją; kolumna wyświetlana.</summary>
		public long? IdPozycjiZamowienia
		{
			get { return GetProperty<long?>(IdPozycjiZamowieniaProperty); }
			set { SetProperty<long?>(IdPozycjiZamowieniaProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdPozycjiZamowieniaProperty = RegisterBusinessProperty<long?>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<long?>("IdPozycjiZamowienia"));

		/// <summary>Kolumna wyświetlana: symbol magazynu pozycji.</summary>
		public string SymbolMagazynu
		{
			get { return GetProperty<string>(SymbolMagazynuProperty); }
			set { SetProperty<string>(SymbolMagazynuProperty, value); }
		}
		public static BusinessPropertyInfo<string> SymbolMagazynuProperty = RegisterBusinessProperty<string>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<string>("SymbolMagazynu"));

		/// <summary>Magazyn pozycji; kolumna wyświetlana.</summary>
		public long? IdLokalizacji
		{
			get { return GetProperty<long?>(IdLokalizacjiProperty); }
			set { SetProperty<long?>(IdLokalizacjiProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdLokalizacjiProperty = RegisterBusinessProperty<long?>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<long?>("IdLokalizacji"));

		/// <summary>Kolumna wyświetlana: nazwa jednostki miary pozycji.</summary>
		public string NazwaJednostkiMiary
		{
			get { return GetProperty<string>(NazwaJednostkiMiaryProperty); }
			set { SetProperty<string>(NazwaJednostkiMiaryProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaJednostkiMiaryProperty = RegisterBusinessProperty<string>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<string>("NazwaJednostkiMiary"));

		/// <summary>Dokument pozycji edytowanej poza jego listą pozycji; nie zapisywany.</summary>
		public magDokumentMagazynowy DokumentMagazynowy
		{
			get { return GetProperty<magDokumentMagazynowy>(DokumentMagazynowyProperty); }
			set { SetProperty<magDokumentMagazynowy>(DokumentMagazynowyProperty, value); }
		}
		public static BusinessPropertyInfo<magDokumentMagazynowy> DokumentMagazynowyProperty = RegisterBusinessProperty<magDokumentMagazynowy>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<magDokumentMagazynowy>("DokumentMagazynowy"));

		/// <summary>Dokument, do którego listy pozycji należy pozycja; null poza listą.</summary>
		public magDokumentMagazynowy GetParentmagDokumentMagazynowy()
		{
			Csla.Core.IParent lista = GetParent();
			return lista == null ? null : lista.Parent as magDokumentMagazynowy;
		}

		/// <summary>Nazwa stawki VAT pozycji (ze stawki); ustawienie jej nie zmienia niczego poza stawką.</summary>
		public string NazwaStawkiVat
		{
			get { return sloStawkaVat == null ? null : sloStawkaVat.Nazwa; }
			set { }
		}

		/// <summary>Dokument pozycji: z listy pozycji albo wskazany wprost.</summary>
		public IDokument IDokument
		{
			get { return GetParentmagDokumentMagazynowy() ?? DokumentMagazynowy; }
		}
	}
}
