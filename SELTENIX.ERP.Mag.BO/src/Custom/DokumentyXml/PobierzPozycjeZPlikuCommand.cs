using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Csla;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>Wynik wczytania pozycji z pliku.</summary>
	public enum StatusPobieraniaPozycji
	{
		Pobrano = 0,
		/// <summary>W pliku nie ma pozycji z towarem tej bazy.</summary>
		BrakDanych = 1,
	}

	/// <summary>
	/// Wczytuje pozycje dokumentów z pliku XML dokumentów programu (z innej bazy: DokumentyMagazynowe albo
	/// DokumentyHandlowe, zob. <see cref="ExportDokumentMagazynyDoXmlCommand"/>, <see cref="ExportDokumentHandlowyDoXmlCommand"/>)
	/// jako nowe pozycje do wstawienia na edytowany dokument. Towar pozycji to towar tej bazy o tym samym indeksie
	/// (kartoteki synchronizuje wcześniej SynchronizacjaKartotekZPliku); pozycji bez takiego towaru się nie wczytuje.
	/// Ilość przechodzi w jednostce podstawowej towaru, ceny, rabat i stawka VAT z pliku; powiązania pliku
	/// (partie, pozycje innych dokumentów) nie przechodzą, a rozchód ze wskazanej partii staje się rozchodem FIFO.
	/// </summary>
	[Serializable]
	public class PobierzPozycjeZPlikuCommand : CommandBase
	{
		private readonly string _xml;
		private readonly List<long> _idLokalizacji;
		private readonly bool _czyRozchod;

		/// <param name="idLokalizacji">Magazyn pozycji (pierwszy z listy); pusta - magazyn dokumentu.</param>
		/// <param name="czyRozchod">Czy pozycje trafią na dokument rozchodowy.</param>
		public PobierzPozycjeZPlikuCommand(XmlDocument dok, Guid idZadania, List<long> idLokalizacji, bool czyRozchod)
		{
			_xml = dok.OuterXml;
			IdZadania = idZadania;
			_idLokalizacji = idLokalizacji ?? new List<long>();
			_czyRozchod = czyRozchod;
		}

		/// <summary>Zadanie (sysZadanie), w którym wczytuje się plik.</summary>
		public Guid IdZadania { get; private set; }

		/// <summary>Wynik (<see cref="StatusPobieraniaPozycji"/>).</summary>
		public int StatusPobierania { get; private set; }

		/// <summary>Czy pominięto pozycje pliku (bez towaru tej bazy).</summary>
		public bool Pominiete { get; private set; }

		/// <summary>Pozycje dokumentów handlowych pliku.</summary>
		public List<hanPozycjaDokumentuHandlowego> PozycjeDokumentuHandlowego { get; private set; }

		/// <summary>Pozycje dokumentów magazynowych pliku.</summary>
		public List<magPozycjaDokumentuMagazynowego> Pozycje { get; private set; }

		/// <summary>Wszystkie wczytane pozycje, w kolejności pliku (najpierw handlowe, potem magazynowe).</summary>
		public List<IPozycjaDokumentu> PozycjeZPliku { get; private set; }

		/// <summary>Pozycje wczytane jako pozycje dokumentu magazynowego.</summary>
		public PobranePozycje OutObject { get; private set; }

		/// <summary>Pozycja pliku o numerze i do skopiowania na dokument.</summary>
		public IPozycjaDokumentu PozycjaZPlikuToPozycjaDoKopiowania(int i)
		{
			return PozycjeZPliku[i];
		}

		[Serializable]
		public class PobranePozycje
		{
			public List<magPozycjaDokumentuMagazynowego> PobranePozycjeCollection { get; set; }
		}

		private class TowarBazy
		{
			public long IdTowaru;
			public int? IdJednostkiPodstawowej;
		}

		protected override void DataPortal_Execute()
		{
			var plik = new XmlDocument();
			plik.XmlResolver = null;
			plik.LoadXml(_xml);
			PozycjeDokumentuHandlowego = new List<hanPozycjaDokumentuHandlowego>();
			Pozycje = new List<magPozycjaDokumentuMagazynowego>();
			long? idLokalizacji = _idLokalizacji.Count > 0 ? _idLokalizacji[0] : (long?)null;
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				var towary = new Dictionary<string, TowarBazy>();
				Func<string, TowarBazy> towar = indeks =>
				{
					if (string.IsNullOrEmpty(indeks)) return null;
					TowarBazy t;
					if (!towary.TryGetValue(indeks, out t))
						towary[indeks] = t = ctx.towTowars.Where(x => x.Indeks == indeks).Select(x => new TowarBazy { IdTowaru = x.IdTowaru, IdJednostkiPodstawowej = x.IdJednostkiPodstawowej }).FirstOrDefault();
					return t;
				};

				foreach (XmlNode node in DokumentXml.Dokumenty(plik, "hanDokumentHandlowy"))
				{
					var dok = new hanDokumentHandlowySimple(node);
					foreach (var z in dok.hanPozycjaDokumentuHandlowegoList ?? new List<hanPozycjaDokumentuHandlowegoSimple>())
					{
						TowarBazy t = towar(z.Indeks);
						if (t == null) { Pominiete = true; continue; }
						var p = DokumentXml.Kopiuj<IhanPozycjaDokumentuHandlowegoDal, hanPozycjaDokumentuHandlowego>(z, hanPozycjaDokumentuHandlowego.NewChild(),
							"IdPozycji", "IdDokumentu", "IdTowaru", "IdPozOryginalnej", "IdPozKorygowanej", "IdPozOstatniej", "IdPartii", "IdParagonu", "IdGrupyPozycji", "IdFunduszuPromocji", "IdLokalizacjiMagazynu");
						p.IdTowaru = t.IdTowaru;
						p.IdLokalizacjiMagazynu = idLokalizacji;
						decimal ilosc = z.IloscWJednostcePodstawowej ?? (z.Ilosc ?? 0) * (z.Przelicznik ?? 1);
						p.IdJednostkiMiary = t.IdJednostkiPodstawowej;
						p.Przelicznik = 1;
						p.Ilosc = ilosc;
						p.IloscWJednostcePodstawowej = ilosc;
						p.IdMetodyWydawaniaTowaru = MetodaWydania(p.IdMetodyWydawaniaTowaru);
						PozycjeDokumentuHandlowego.Add(p);
					}
				}

				foreach (XmlNode node in DokumentXml.Dokumenty(plik, "magDokumentMagazynowy"))
				{
					var dok = new magDokumentMagazynowySimple(node);
					foreach (var z in dok.magPozycjaDokumentuMagazynowegoList ?? new List<magPozycjaDokumentuMagazynowegoSimple>())
					{
						TowarBazy t = towar(z.Indeks);
						if (t == null) { Pominiete = true; continue; }
						var p = DokumentXml.Kopiuj<ImagPozycjaDokumentuMagazynowegoDal, magPozycjaDokumentuMagazynowego>(z, magPozycjaDokumentuMagazynowego.NewChild(),
							"IdPozycji", "IdDokumentuMagazynowego", "IdTowaru", "IdPozycjiDoZwrotu", "IdPozycjiDokumentuHandlowego", "IdPozycjiRemanentu", "IdPartii", "IdPozycjiPrzesuniecia", "IdPozycjiRozliczeniaOpakowan");
						p.IdTowaru = t.IdTowaru;
						p.IdLokalizacjiMagazynu = idLokalizacji;
						decimal ilosc = z.IloscWJednostcePodstawowej ?? (z.Ilosc ?? 0) * (z.Przelicznik ?? 1);
						p.IdJednostkiMiary = t.IdJednostkiPodstawowej;
						p.Przelicznik = 1;
						p.Ilosc = ilosc;
						p.IloscWJednostcePodstawowej = ilosc;
						p.IdMetodyWydawaniaTowaru = MetodaWydania(p.IdMetodyWydawaniaTowaru);
						Pozycje.Add(p);
					}
				}
			}
			PozycjeZPliku = PozycjeDokumentuHandlowego.Cast<IPozycjaDokumentu>().Concat(Pozycje.Cast<IPozycjaDokumentu>()).ToList();
			OutObject = new PobranePozycje { PobranePozycjeCollection = Pozycje };
			StatusPobierania = (int)(PozycjeZPliku.Count == 0 ? StatusPobieraniaPozycji.BrakDanych : StatusPobieraniaPozycji.Pobrano);
		}

		/// <summary>Partie innej bazy nie przechodzą: rozchód ze wskazanej partii staje się rozchodem FIFO.</summary>
		private int MetodaWydania(int metoda)
		{
			if (_czyRozchod && metoda == (int)MetodaWydawaniaTowaruEnum.WskazanaPartia)
				return (int)MetodaWydawaniaTowaruEnum.FifoOparta;
			return metoda;
		}
	}
}
