using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Rozrachunek rozliczany dokumentem, jak go pokazują i wypełniają okna rozliczeń: dokument rozrachunku (numer,
	/// numer obcy, daty), jego kwoty (pierwotna, saldo, pozostało, do rozliczenia, rozliczana) i blokada (kto i od kiedy
	/// edytuje rozrachunek). Wartości wczytane z zapytania wpisuje <see cref="LoadProperty{T}"/> bez zmiany stanu.
	/// </summary>
	public partial class PozycjaRozliczenia
	{
		public string NumerDokumentu
		{
			get { return GetProperty(NumerDokumentuProperty); }
			set { SetProperty(NumerDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerDokumentuProperty = RegisterBusinessProperty(new BusinessPropertyInfo<string>("NumerDokumentu"));
		public string NumerObcy
		{
			get { return GetProperty(NumerObcyProperty); }
			set { SetProperty(NumerObcyProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerObcyProperty = RegisterBusinessProperty(new BusinessPropertyInfo<string>("NumerObcy"));
		public DateTime? DataWystawienia
		{
			get { return GetProperty(DataWystawieniaProperty); }
			set { SetProperty(DataWystawieniaProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime?> DataWystawieniaProperty = RegisterBusinessProperty(new BusinessPropertyInfo<DateTime?>("DataWystawienia"));
		public DateTime? TerminPlatnosci
		{
			get { return GetProperty(TerminPlatnosciProperty); }
			set { SetProperty(TerminPlatnosciProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime?> TerminPlatnosciProperty = RegisterBusinessProperty(new BusinessPropertyInfo<DateTime?>("TerminPlatnosci"));
		public decimal KwotaPierwotna
		{
			get { return GetProperty(KwotaPierwotnaProperty); }
			set { SetProperty(KwotaPierwotnaProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> KwotaPierwotnaProperty = RegisterBusinessProperty(new BusinessPropertyInfo<decimal>("KwotaPierwotna"));
		/// <summary>Saldo rozrachunku (wartość bezwzględna).</summary>
		public decimal Saldo
		{
			get { return GetProperty(SaldoProperty); }
			set { SetProperty(SaldoProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> SaldoProperty = RegisterBusinessProperty(new BusinessPropertyInfo<decimal>("Saldo"));
		public decimal Pozostalo
		{
			get { return GetProperty(PozostaloProperty); }
		}
		public static BusinessPropertyInfo<decimal> PozostaloProperty = RegisterBusinessProperty(new BusinessPropertyInfo<decimal>("Pozostalo"));
		public decimal DoRozliczania
		{
			get { return GetProperty(DoRozliczaniaProperty); }
		}
		public static BusinessPropertyInfo<decimal> DoRozliczaniaProperty = RegisterBusinessProperty(new BusinessPropertyInfo<decimal>("DoRozliczania"));
		/// <summary>Kwota rozliczana tym dokumentem.</summary>
		public decimal KwotaRozliczenia
		{
			get { return GetProperty(KwotaRozliczeniaProperty); }
			set { SetProperty(KwotaRozliczeniaProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> KwotaRozliczeniaProperty = RegisterBusinessProperty(new BusinessPropertyInfo<decimal>("KwotaRozliczenia"));
		public string ZablokowanyPrzezUzytkownika
		{
			get { return GetProperty(ZablokowanyPrzezUzytkownikaProperty); }
			set { SetProperty(ZablokowanyPrzezUzytkownikaProperty, value); }
		}
		public static BusinessPropertyInfo<string> ZablokowanyPrzezUzytkownikaProperty = RegisterBusinessProperty(new BusinessPropertyInfo<string>("ZablokowanyPrzezUzytkownika"));
		public DateTime? ZablokowanyOd
		{
			get { return GetProperty(ZablokowanyOdProperty); }
		}
		public static BusinessPropertyInfo<DateTime?> ZablokowanyOdProperty = RegisterBusinessProperty(new BusinessPropertyInfo<DateTime?>("ZablokowanyOd"));

		/// <summary>Czy rozrachunek można edytować (nie jest zablokowany przez innego użytkownika).</summary>
		public bool CzyEdytowana = true;

		/// <summary>Wpisuje wartość wczytaną z zapytania, bez sprawdzania reguł i bez zmiany stanu.</summary>
		public new void LoadProperty<T>(PropertyInfo<T> propertyInfo, T value)
		{
			base.LoadProperty<T>(propertyInfo, value);
		}

		/// <summary>Oznacza rozrachunek jako niezmieniony.</summary>
		public new void MarkClean()
		{
			base.MarkClean();
		}
	}

	public partial class hanDokumentFinansowy
	{
		/// <summary>Rozrachunki zablokowane (semafor) przez to okno rozliczeń dokumentu; nie zapisywane.</summary>
		public System.Collections.Generic.List<long> IdRozrachunkowSemaforowanych { get; set; }
	}

	public partial class hanPozycjaDokumentuFinansowego
	{
		/// <summary>Czy pozycja rozlicza rozrachunek (nie zapisywane).</summary>
		public bool Rozliczenie
		{
			get { return GetProperty<bool>(RozliczenieProperty); }
			set { SetProperty<bool>(RozliczenieProperty, value); }
		}
		public static BusinessPropertyInfo<bool> RozliczenieProperty = RegisterBusinessProperty<bool>(typeof(hanPozycjaDokumentuFinansowego), new BusinessPropertyInfo<bool>("Rozliczenie"));
		/// <summary>Co zostaje do rozliczenia na rozrachunku pozycji (nie zapisywane).</summary>
		public decimal? Saldo
		{
			get { return GetProperty<decimal?>(SaldoProperty); }
			set { SetProperty<decimal?>(SaldoProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> SaldoProperty = RegisterBusinessProperty<decimal?>(typeof(hanPozycjaDokumentuFinansowego), new BusinessPropertyInfo<decimal?>("Saldo"));
	}
}
