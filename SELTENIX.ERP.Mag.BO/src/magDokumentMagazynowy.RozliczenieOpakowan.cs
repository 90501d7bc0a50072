using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magDokumentMagazynowy
	{
		/// <summary>Powód blokady edycji: dokument powiązany z dokumentem handlowym (jego pozycje i ceny ustala tamten dokument).</summary>
		public static LocalizationKey DokumentPowiazanyZDokumentemHandlowym = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.CommandStatus, Key = "DokumentPowiazanyZDokumentemHandlowym", PL = "Dokument powiązany z dokumentem handlowym" };

		/// <summary>Typ dokumentu wczytany na dokument (kopia typu z pamięci podręcznej klienta).</summary>
		public static BusinessPropertyInfo<wspTypDokumentu> wspTypDokumentuProperty = RegisterBusinessProperty<wspTypDokumentu>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<wspTypDokumentu>("wspTypDokumentu"));

		/// <summary>Kurs waluty (finKursWalut.IdKursu) wybrany z przeglądarki kursów; nie zapisywany.</summary>
		public long? IdKursy
		{
			get { return GetProperty<long?>(IdKursyProperty); }
			set { SetProperty<long?>(IdKursyProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdKursyProperty = RegisterBusinessProperty<long?>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<long?>("IdKursy"));

		/// <summary>Czy przychód jest odłożony (1) - wtedy pole daty dostawy jest dostępne; nie zapisywany.</summary>
		public int CzyPrzychodOdlozony
		{
			get { return GetProperty<int>(CzyPrzychodOdlozonyProperty); }
			set { SetProperty<int>(CzyPrzychodOdlozonyProperty, value); }
		}
		public static BusinessPropertyInfo<int> CzyPrzychodOdlozonyProperty = RegisterBusinessProperty<int>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<int>("CzyPrzychodOdlozony"));

		/// <summary>Kierunek dokumentu (<see cref="KierunekDokumentuEnum"/>) jako liczba.</summary>
		public int Kierunek
		{
			get { return (int)KierunekDokumentuE; }
		}

		/// <summary>Liczba pozycji dokumentu (ustawiana przy wczytaniu pozycji); nie zapisywana.</summary>
		public int IloscPozycjiDokumentu
		{
			get { return GetProperty<int>(IloscPozycjiDokumentuProperty); }
			set { SetProperty<int>(IloscPozycjiDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<int> IloscPozycjiDokumentuProperty = RegisterBusinessProperty<int>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<int>("IloscPozycjiDokumentu"));

		/// <summary>Tekst pola domyślnej ceny (typ ceny dokumentu); nie zapisywany.</summary>
		public string DomyslnaCenaLookup
		{
			get { return GetProperty<string>(DomyslnaCenaLookupProperty); }
			set { SetProperty<string>(DomyslnaCenaLookupProperty, value); }
		}
		public static BusinessPropertyInfo<string> DomyslnaCenaLookupProperty = RegisterBusinessProperty<string>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<string>("DomyslnaCenaLookup"));

		/// <summary>Rozliczenie opakowań zwrotnych pozycji dokumentu (pobrane z bazy albo dodane); zapisywane z dokumentem.</summary>
		public magRozliczenieOpakowan RozliczenieOpakowan
		{
			get { return GetProperty<magRozliczenieOpakowan>(RozliczenieOpakowanProperty); }
			set
			{
				SetProperty<magRozliczenieOpakowan>(RozliczenieOpakowanProperty, value);
				if (value != null)
					value.DokumentMagazynowy = this;
			}
		}
		public static BusinessPropertyInfo<magRozliczenieOpakowan> RozliczenieOpakowanProperty = RegisterBusinessProperty<magRozliczenieOpakowan>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<magRozliczenieOpakowan>("RozliczenieOpakowan"));

		/// <summary>
		/// Zapisuje rozliczenie opakowań z dokumentem: pozycjom opakowań należącym do pozycji dokumentu nadaje ich identyfikatory.
		/// </summary>
		private void ZapiszRozliczenieOpakowan(DAL.DaLinqDataContext ctx)
		{
			magRozliczenieOpakowan rozliczenie = ReadProperty(RozliczenieOpakowanProperty);
			if (rozliczenie == null)
				return;
			magPozycjaDokumentuMagazynowegos pozycje = ReadProperty(magPozycjaDokumentuMagazynowegosProperty);
			if (pozycje != null)
				foreach (magPozycjaDokumentuMagazynowego p in pozycje)
					if (p.PozycjeRozliczeniaOpakowan != null)
						foreach (magPozycjaRozliczeniaOpakowan o in p.PozycjeRozliczeniaOpakowan)
							if (o.IdPozycjiDokumentuMagazynowego != p.IdPozycji)
								o.IdPozycjiDokumentuMagazynowego = p.IdPozycji;
			rozliczenie.ZapiszZDokumentemMagazynowym(ctx, IdDokumentu);
		}

		/// <summary>Nowe rozliczenie opakowań dla dokumentu: jego kontrahent, magazyn, data i dokument magazynowy.</summary>
		public magRozliczenieOpakowan DodajRozliczenieOpakowan()
		{
			var ro = DataPortal.Create<magRozliczenieOpakowan>(new magRozliczenieOpakowan.TypDokumentuCriteria(TypDokumentuEnum.RozliczenieOpakowan));
			ro.IdDokumentuMagazynowego = IsNew ? (long?)null : IdDokumentu;
			ro.IdKontrahenta = IdKontrahenta;
			ro.IdLokalizacji = IdLokalizacji;
			ro.DataWystawienia = DataWystawienia;
			ro.NazwaKontrahenta = NazwaKontrahenta;
			ro.NipKontrahenta = NipKontrahenta;
			ro.UlicaLokalKontrahenta = UlicaLokalKontrahenta;
			ro.MiejscowoscKontrahenta = MiejscowoscKontrahenta;
			ro.KodPocztowyKontrahenta = KodPocztowyKontrahenta;
			ro.WojewodztwoKontrahenta = WojewodztwoKontrahenta;
			ro.KodKrajuKontrahenta = KodKrajuKontrahenta;
			return ro;
		}
	}
}
