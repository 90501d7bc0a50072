using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPozycjaDokumentuHandlowego : IPozycjaDokumentu
	{
		/// <summary>Nazwa pola stawki VAT (NazwaStawkiVat) dla włączania jego edycji.</summary>
		public static BusinessPropertyInfo<string> NazwaStawkiVatProperty = RegisterBusinessProperty<string>(typeof(hanPozycjaDokumentuHandlowego), new BusinessPropertyInfo<string>("NazwaStawkiVat"));

		/// <summary>Czy ilość pozycji rozpisuje się na partie (specyfikacja partii); wtedy ilości pozycji nie edytuje się.</summary>
		public bool CzyWyszczegolnicPartie
		{
			get { return GetProperty<bool>(CzyWyszczegolnicPartieProperty); }
			set { SetProperty<bool>(CzyWyszczegolnicPartieProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyWyszczegolnicPartieProperty = RegisterBusinessProperty<bool>(typeof(hanPozycjaDokumentuHandlowego), new BusinessPropertyInfo<bool>("CzyWyszczegolnicPartie"));

		/// <summary>Kolumna wyświetlana: numer partii pozycji (jednej partii); nie zapisywana.</summary>
		public string NumerPartii
		{
			get { return GetProperty<string>(NumerPartiiProperty); }
			set { SetProperty<string>(NumerPartiiProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerPartiiProperty = RegisterBusinessProperty<string>(typeof(hanPozycjaDokumentuHandlowego), new BusinessPropertyInfo<string>("NumerPartii"));

		/// <summary>Kolumna wyświetlana: data ważności partii pozycji; nie zapisywana.</summary>
		public DateTime? DataWaznosci
		{
			get { return GetProperty<DateTime?>(DataWaznosciProperty); }
			set { SetProperty<DateTime?>(DataWaznosciProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime?> DataWaznosciProperty = RegisterBusinessProperty<DateTime?>(typeof(hanPozycjaDokumentuHandlowego), new BusinessPropertyInfo<DateTime?>("DataWaznosci"));

		/// <summary>Pozycja zamówienia realizowana tą pozycją; kolumna wyświetlana.</summary>
		public long? IdPozycjiZamowienia
		{
			get { return GetProperty<long?>(IdPozycjiZamowieniaProperty); }
			set { SetProperty<long?>(IdPozycjiZamowieniaProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdPozycjiZamowieniaProperty = RegisterBusinessProperty<long?>(typeof(hanPozycjaDokumentuHandlowego), new BusinessPropertyInfo<long?>("IdPozycjiZamowienia"));

		/// <summary>Kolumna wyświetlana: symbol magazynu pozycji (IdLokalizacjiMagazynu).</summary>
		public string SymbolMagazynu
		{
			get { return GetProperty<string>(SymbolMagazynuProperty); }
			set { SetProperty<string>(SymbolMagazynuProperty, value); }
		}
		public static BusinessPropertyInfo<string> SymbolMagazynuProperty = RegisterBusinessProperty<string>(typeof(hanPozycjaDokumentuHandlowego), new BusinessPropertyInfo<string>("SymbolMagazynu"));

		/// <summary>Kolumna wyświetlana: wartość zakupu brutto pozycji (faktura VAT marża).</summary>
		public decimal? WartoscZakupuBrutto
		{
			get { return GetProperty<decimal?>(WartoscZakupuBruttoProperty); }
			set { SetProperty<decimal?>(WartoscZakupuBruttoProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> WartoscZakupuBruttoProperty = RegisterBusinessProperty<decimal?>(typeof(hanPozycjaDokumentuHandlowego), new BusinessPropertyInfo<decimal?>("WartoscZakupuBrutto"));

		/// <summary>Dokument pozycji edytowanej poza jego listą pozycji; nie zapisywany.</summary>
		/// <remarks>A plain field, not a managed property: held there the document became the line's child, and a line put
		/// on its document's list passed every change round the document and the line without end.</remarks>
		public hanDokumentHandlowy DokumentHandlowy
		{
			get { return _dokumentHandlowy; }
			set { _dokumentHandlowy = value; }
		}
		[NonSerialized]
		private hanDokumentHandlowy _dokumentHandlowy;

		/// <summary>Dokument, do którego listy pozycji należy pozycja; null poza listą.</summary>
		public hanDokumentHandlowy GetParenthanDokumentHandlowy()
		{
			Csla.Core.IParent lista = GetParent();
			return lista == null ? null : lista.Parent as hanDokumentHandlowy;
		}

		/// <summary>Dokument pozycji: z listy pozycji albo wskazany wprost.</summary>
		public IDokument IDokument
		{
			get { return GetParenthanDokumentHandlowy() ?? DokumentHandlowy; }
		}

		/// <summary>Nazwa stawki wynika z IdStawkiVat: ustawienie jej nie zmienia niczego poza nim.</summary>
		string IPozycjaDokumentu.NazwaStawkiVat
		{
			get { return NazwaStawkiVat; }
			set { }
		}

		/// <summary>Czy pozycję dokumentu przychodowego odblokowano do zmiany towaru po zapisie (OdblokujPozycje).</summary>
		public bool CzyOdblokowacPozycje()
		{
			return odblokowana;
		}

		[NotUndoable]
		private bool odblokowana;

		/// <summary>Odblokowuje zmianę towaru zapisanej pozycji dokumentu przychodowego.</summary>
		public void OdblokujPozycje()
		{
			odblokowana = true;
		}
	}
}
