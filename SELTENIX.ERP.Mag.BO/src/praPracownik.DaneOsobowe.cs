using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Pracownik w edycji: dane osobowe i dokument tożsamości, urząd skarbowy, adres zameldowania i
	/// (inny) adres do korespondencji, elementy kontaktu; czytany procedurą bazy getpraPracownik,
	/// zapisywany z adresami i elementami jej procedurami.
	/// </summary>
	public partial class praPracownik
	{
		public bool Plec
		{
			get { return GetProperty<bool>(PlecProperty); }
			set { SetProperty<bool>(PlecProperty, value); }
		}
		public static BusinessPropertyInfo<bool> PlecProperty = RegisterBusinessProperty<bool>(typeof(praPracownik), new BusinessPropertyInfo<bool>("Plec"));
		public DateTime? DataUrodzenia
		{
			get { return GetProperty<DateTime?>(DataUrodzeniaProperty); }
			set { SetProperty<DateTime?>(DataUrodzeniaProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime?> DataUrodzeniaProperty = RegisterBusinessProperty<DateTime?>(typeof(praPracownik), new BusinessPropertyInfo<DateTime?>("DataUrodzenia"));
		public string MiejsceUrodzenia
		{
			get { return GetProperty<string>(MiejsceUrodzeniaProperty); }
			set { SetProperty<string>(MiejsceUrodzeniaProperty, value); }
		}
		public static BusinessPropertyInfo<string> MiejsceUrodzeniaProperty = RegisterBusinessProperty<string>(typeof(praPracownik), new BusinessPropertyInfo<string>("MiejsceUrodzenia"));
		public byte[] Zdjecie
		{
			get { return GetProperty<byte[]>(ZdjecieProperty); }
			set { SetProperty<byte[]>(ZdjecieProperty, value); }
		}
		public static BusinessPropertyInfo<byte[]> ZdjecieProperty = RegisterBusinessProperty<byte[]>(typeof(praPracownik), new BusinessPropertyInfo<byte[]>("Zdjecie"));
		public string NIP
		{
			get { return GetProperty<string>(NIPProperty); }
			set { SetProperty<string>(NIPProperty, value); }
		}
		public static BusinessPropertyInfo<string> NIPProperty = RegisterBusinessProperty<string>(typeof(praPracownik), new BusinessPropertyInfo<string>("NIP"));
		public string PESEL
		{
			get { return GetProperty<string>(PESELProperty); }
			set { SetProperty<string>(PESELProperty, value); }
		}
		public static BusinessPropertyInfo<string> PESELProperty = RegisterBusinessProperty<string>(typeof(praPracownik), new BusinessPropertyInfo<string>("PESEL"));
		public string Stanowisko
		{
			get { return GetProperty<string>(StanowiskoProperty); }
			set { SetProperty<string>(StanowiskoProperty, value); }
		}
		public static BusinessPropertyInfo<string> StanowiskoProperty = RegisterBusinessProperty<string>(typeof(praPracownik), new BusinessPropertyInfo<string>("Stanowisko"));
		public DateTime? DataZatrudnienia
		{
			get { return GetProperty<DateTime?>(DataZatrudnieniaProperty); }
			set { SetProperty<DateTime?>(DataZatrudnieniaProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime?> DataZatrudnieniaProperty = RegisterBusinessProperty<DateTime?>(typeof(praPracownik), new BusinessPropertyInfo<DateTime?>("DataZatrudnienia"));
		public string ImieOjca
		{
			get { return GetProperty<string>(ImieOjcaProperty); }
			set { SetProperty<string>(ImieOjcaProperty, value); }
		}
		public static BusinessPropertyInfo<string> ImieOjcaProperty = RegisterBusinessProperty<string>(typeof(praPracownik), new BusinessPropertyInfo<string>("ImieOjca"));
		public string ImieMatki
		{
			get { return GetProperty<string>(ImieMatkiProperty); }
			set { SetProperty<string>(ImieMatkiProperty, value); }
		}
		public static BusinessPropertyInfo<string> ImieMatkiProperty = RegisterBusinessProperty<string>(typeof(praPracownik), new BusinessPropertyInfo<string>("ImieMatki"));
		public string NazwaDokumentuTozsamosci
		{
			get { return GetProperty<string>(NazwaDokumentuTozsamosciProperty); }
			set { SetProperty<string>(NazwaDokumentuTozsamosciProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaDokumentuTozsamosciProperty = RegisterBusinessProperty<string>(typeof(praPracownik), new BusinessPropertyInfo<string>("NazwaDokumentuTozsamosci"));
		public string NumerDokumentuTozsamosci
		{
			get { return GetProperty<string>(NumerDokumentuTozsamosciProperty); }
			set { SetProperty<string>(NumerDokumentuTozsamosciProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerDokumentuTozsamosciProperty = RegisterBusinessProperty<string>(typeof(praPracownik), new BusinessPropertyInfo<string>("NumerDokumentuTozsamosci"));
		public string DokumentWydanyPrzez
		{
			get { return GetProperty<string>(DokumentWydanyPrzezProperty); }
			set { SetProperty<string>(DokumentWydanyPrzezProperty, value); }
		}
		public static BusinessPropertyInfo<string> DokumentWydanyPrzezProperty = RegisterBusinessProperty<string>(typeof(praPracownik), new BusinessPropertyInfo<string>("DokumentWydanyPrzez"));
		public long? IdUrzeduSkarbowego
		{
			get { return GetProperty<long?>(IdUrzeduSkarbowegoProperty); }
			set { SetProperty<long?>(IdUrzeduSkarbowegoProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdUrzeduSkarbowegoProperty = RegisterBusinessProperty<long?>(typeof(praPracownik), new BusinessPropertyInfo<long?>("IdUrzeduSkarbowego"));
		public string Uwagi
		{
			get { return GetProperty<string>(UwagiProperty); }
			set { SetProperty<string>(UwagiProperty, value); }
		}
		public static BusinessPropertyInfo<string> UwagiProperty = RegisterBusinessProperty<string>(typeof(praPracownik), new BusinessPropertyInfo<string>("Uwagi"));
		public string Kod
		{
			get { return GetProperty<string>(KodProperty); }
			set { SetProperty<string>(KodProperty, value); }
		}
		public static BusinessPropertyInfo<string> KodProperty = RegisterBusinessProperty<string>(typeof(praPracownik), new BusinessPropertyInfo<string>("Kod"));
		public string NrEwidencyjny
		{
			get { return GetProperty<string>(NrEwidencyjnyProperty); }
			set { SetProperty<string>(NrEwidencyjnyProperty, value); }
		}
		public static BusinessPropertyInfo<string> NrEwidencyjnyProperty = RegisterBusinessProperty<string>(typeof(praPracownik), new BusinessPropertyInfo<string>("NrEwidencyjny"));
		public sloUrzad sloUrzadSkarbowy
		{
			get { return GetProperty<sloUrzad>(sloUrzadSkarbowyProperty); }
			set { SetProperty<sloUrzad>(sloUrzadSkarbowyProperty, value); }
		}
		public static BusinessPropertyInfo<sloUrzad> sloUrzadSkarbowyProperty = RegisterBusinessProperty<sloUrzad>(typeof(praPracownik), new BusinessPropertyInfo<sloUrzad>("sloUrzadSkarbowy"));
		public wspAdres wspAdresZameldowania
		{
			get { return GetProperty<wspAdres>(wspAdresZameldowaniaProperty); }
			set { SetProperty<wspAdres>(wspAdresZameldowaniaProperty, value); }
		}
		public static BusinessPropertyInfo<wspAdres> wspAdresZameldowaniaProperty = RegisterBusinessProperty<wspAdres>(typeof(praPracownik), new BusinessPropertyInfo<wspAdres>("wspAdresZameldowania"));
		public wspAdres wspAdresDoKorespondencji
		{
			get { return GetProperty<wspAdres>(wspAdresDoKorespondencjiProperty); }
			set { SetProperty<wspAdres>(wspAdresDoKorespondencjiProperty, value); }
		}
		public static BusinessPropertyInfo<wspAdres> wspAdresDoKorespondencjiProperty = RegisterBusinessProperty<wspAdres>(typeof(praPracownik), new BusinessPropertyInfo<wspAdres>("wspAdresDoKorespondencji"));

		/// <summary>Drugie imię.</summary>
		public string Imie2
		{
			get { return GetProperty<string>(Imie2Property); }
			set { SetProperty<string>(Imie2Property, value); }
		}
		public static BusinessPropertyInfo<string> Imie2Property = RegisterBusinessProperty<string>(typeof(praPracownik), new BusinessPropertyInfo<string>("Imie2"));

		/// <summary>Elementy kontaktu pracownika.</summary>
		public wspElementKontaktus wspElementKontaktus
		{
			get
			{
				if (ReadProperty(wspElementKontaktusProperty) == null)
					LoadProperty(wspElementKontaktusProperty, wspElementKontaktus.NewChild());
				return GetProperty<wspElementKontaktus>(wspElementKontaktusProperty);
			}
		}
		public static BusinessPropertyInfo<wspElementKontaktus> wspElementKontaktusProperty = RegisterBusinessProperty<wspElementKontaktus>(typeof(praPracownik), new BusinessPropertyInfo<wspElementKontaktus>("wspElementKontaktus"));

		/// <summary>Dane pracownika spoza wiersza tabeli (procedura getpraPracownik), adresy, urząd i elementy.</summary>
		private void Wczytaj(DAL.praPracownik data)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				var p = ctx.getpraPracownik(data.IdPracownika).FirstOrDefault();
				if (p != null)
				{
					LoadProperty<string>(Imie2Property, p.Imie2);
					LoadProperty<bool>(PlecProperty, p.Plec);
					LoadProperty<DateTime?>(DataUrodzeniaProperty, p.DataUrodzenia);
					LoadProperty<string>(MiejsceUrodzeniaProperty, p.MiejsceUrodzenia);
					LoadProperty<byte[]>(ZdjecieProperty, p.Zdjecie == null ? null : p.Zdjecie.ToArray());
					LoadProperty<string>(NIPProperty, p.NIP);
					LoadProperty<string>(PESELProperty, p.PESEL);
					LoadProperty<string>(StanowiskoProperty, p.Stanowisko);
					LoadProperty<DateTime?>(DataZatrudnieniaProperty, p.DataZatrudnienia);
					LoadProperty<string>(ImieOjcaProperty, p.ImieOjca);
					LoadProperty<string>(ImieMatkiProperty, p.ImieMatki);
					LoadProperty<string>(NazwaDokumentuTozsamosciProperty, p.NazwaDokumentuTozsamosci);
					LoadProperty<string>(NumerDokumentuTozsamosciProperty, p.NumerDokumentuTozsamosci);
					LoadProperty<string>(DokumentWydanyPrzezProperty, p.DokumentWydanyPrzez);
					LoadProperty<string>(UwagiProperty, p.Uwagi);
					LoadProperty<string>(KodProperty, p.Kod);
					LoadProperty<string>(NrEwidencyjnyProperty, p.NrEwidencyjny);
				}
			}
			LoadProperty<long?>(IdUrzeduSkarbowegoProperty, data.IdUrzeduSkarbowego);
			if (data.sloUrzadSkarbowy != null)
				LoadProperty<sloUrzad>(sloUrzadSkarbowyProperty, sloUrzad.GetChild(data.sloUrzadSkarbowy));
			if (data.wspAdresZameldowania != null)
				LoadProperty<wspAdres>(wspAdresZameldowaniaProperty, wspAdres.GetChild(data.wspAdresZameldowania));
			if (data.wspAdresDoKorespondencji != null)
				LoadProperty<wspAdres>(wspAdresDoKorespondencjiProperty, wspAdres.GetChild(data.wspAdresDoKorespondencji));
			LoadProperty(wspElementKontaktusProperty, wspElementKontaktus.GetChild(data.wspElementKontaktus));
		}

		/// <summary>Zapisuje adres (nowy dodaje, zmieniony zmienia); null, gdy adresu nie ma.</summary>
		private static long? ZapiszAdres(wspAdres adres)
		{
			if (adres == null) return null;
			if (adres.IsNew || adres.IsDirty)
				adres.Save();
			return adres.IdAdresu;
		}

		protected override void DataPortal_Insert()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				long? id = null;
				ctx.addpraPracownik(ref id, Imie1, Imie2, Nazwisko, Plec, DataUrodzenia, MiejsceUrodzenia, Zdjecie == null ? null : new System.Data.Linq.Binary(Zdjecie),
					ZapiszAdres(wspAdresZameldowania), ZapiszAdres(wspAdresDoKorespondencji), NIP, PESEL, Stanowisko, DataZatrudnienia, ImieOjca, ImieMatki,
					NazwaDokumentuTozsamosci, NumerDokumentuTozsamosci, DokumentWydanyPrzez, IdUrzeduSkarbowego, Uwagi, null, Kod, NrEwidencyjny, Ops.CurrentSession.UserIdInt);
				LoadProperty<long>(IdPracownikaProperty, id.Value);
				wspElementKontaktus.Zapisz(ctx, id.Value);
			}
		}

		protected override void DataPortal_Update()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				ctx.updatepraPracownik(IdPracownika, Imie1, Imie2, Nazwisko, Plec, DataUrodzenia, MiejsceUrodzenia, Zdjecie == null ? null : new System.Data.Linq.Binary(Zdjecie),
					ZapiszAdres(wspAdresZameldowania), ZapiszAdres(wspAdresDoKorespondencji), NIP, PESEL, Stanowisko, DataZatrudnienia, ImieOjca, ImieMatki,
					NazwaDokumentuTozsamosci, NumerDokumentuTozsamosci, DokumentWydanyPrzez, IdUrzeduSkarbowego, Uwagi, null, Kod, NrEwidencyjny, Ops.CurrentSession.UserIdInt);
				wspElementKontaktus.Zapisz(ctx, IdPracownika);
			}
		}
	}
}
