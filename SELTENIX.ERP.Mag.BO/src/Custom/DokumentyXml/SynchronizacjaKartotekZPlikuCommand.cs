using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Csla;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.ERP.Mag.BO.SnapshotDB.DataSync;

namespace SELTENIX.ERP.Mag.BO.SnapshotDB.DataSync
{
	/// <summary>
	/// Kartoteka pliku, której brak w tej bazie (z kartotekami bazy, które mogą nią być: <see cref="ListaObiektow"/>),
	/// albo jedna z tych kartotek bazy.
	/// </summary>
	[Serializable]
	public class SyncObiekt
	{
		/// <summary>Tabela kartoteki (np. towTowar).</summary>
		public string Typ { get; set; }
		/// <summary>Klucz kartoteki (indeks towaru).</summary>
		public string Nazwa { get; set; }
		public string Opis { get; set; }
		/// <summary>
		/// true - synchronizacja doda kartotekę jako nową; false - kartoteka pliku to kartoteka bazy
		/// <see cref="IdObiektuPowiazanego"/> (nic się nie dodaje); null - nierozstrzygnięte (nic się nie dodaje).
		/// </summary>
		public bool? CzyNowyObiekt { get; set; }
		/// <summary>Czy synchronizować tę kartotekę; w kartotece bazy z listy: czy to ją wskazano.</summary>
		public bool Wybrany { get; set; }
		public byte? Rodzaj { get; set; }
		/// <summary>Identyfikator kartoteki w bazie (kartoteka bazy z listy).</summary>
		public long IdObiektu { get; set; }
		/// <summary>Identyfikator synchronizacji kartoteki (wspPrzedmiot.UID; w pliku - UID towaru pozycji).</summary>
		public Guid GUID { get; set; }
		/// <summary>Kartoteki bazy, które mogą być tą kartoteką pliku (ten sam UID albo ta sama nazwa).</summary>
		public SyncObiekty ListaObiektow { get; set; }
		/// <summary>Wskazana kartoteka bazy: jej klucz, identyfikator i UID.</summary>
		public string NazwaObiektuPowiazanego { get; set; }
		public long IdObiektuPowiazanego { get; set; }
		public Guid GUIDObkietuMapowanego { get; set; }
		/// <summary>Kartoteka pliku, na której liście jest ta kartoteka bazy.</summary>
		public SyncObiekt Rodzic { get; set; }

		/// <summary>
		/// Przenosi wskazanie tej kartoteki bazy (<see cref="Wybrany"/>) na kartotekę pliku: wskazana staje się
		/// jej kartoteką powiązaną (inne z listy przestają być wskazane), a zdjęcie wskazania zostawia kartotekę
		/// pliku nierozstrzygniętą.
		/// </summary>
		public void SetWybrany()
		{
			if (Rodzic == null) return;
			if (Wybrany)
			{
				foreach (var o in Rodzic.ListaObiektow)
					if (o != this) o.Wybrany = false;
				Rodzic.CzyNowyObiekt = false;
				Rodzic.NazwaObiektuPowiazanego = Nazwa;
				Rodzic.IdObiektuPowiazanego = IdObiektu;
				Rodzic.GUIDObkietuMapowanego = GUID;
			}
			else
			{
				Rodzic.CzyNowyObiekt = null;
				Rodzic.NazwaObiektuPowiazanego = null;
				Rodzic.IdObiektuPowiazanego = 0;
				Rodzic.GUIDObkietuMapowanego = Guid.Empty;
			}
		}

		public SyncObiekt Clone()
		{
			var k = (SyncObiekt)MemberwiseClone();
			if (ListaObiektow != null)
			{
				k.ListaObiektow = ListaObiektow.Clone();
				foreach (var o in k.ListaObiektow) o.Rodzic = k;
			}
			return k;
		}
	}

	/// <summary>Kartoteki do synchronizacji.</summary>
	[Serializable]
	public class SyncObiekty : List<SyncObiekt>
	{
		public SyncObiekty Clone()
		{
			var k = new SyncObiekty();
			k.AddRange(this.Select(o => o.Clone()));
			return k;
		}
	}
}

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Synchronizuje kartoteki towarów z pliku XML dokumentów programu (z innej bazy, zob. <see cref="DokumentXml"/>)
	/// przed wczytaniem pozycji (<see cref="PobierzPozycjeZPlikuCommand"/>): towar pozycji pliku to towar tej bazy
	/// o tym samym indeksie. Gdy <see cref="TylkoSprawdzKonfikty"/>, tylko zbiera w <see cref="SyncObiektList"/>
	/// towary pliku, których indeksu nie ma w bazie, każdy z towarami bazy, które mogą nim być (ten sam UID
	/// synchronizacji - wspPrzedmiot.UID - albo ta sama nazwa); towar bez takich jest nowy, z nimi - nierozstrzygnięty.
	/// W przeciwnym razie dodaje wybrane z nowych jako nowe towary (indeks, nazwa i rodzaj z pozycji pliku);
	/// towary powiązane z towarem bazy i nierozstrzygnięte nie są dodawane.
	/// </summary>
	[Serializable]
	public class SynchronizacjaKartotekZPlikuCommand : CommandBase
	{
		private readonly string _xml;

		public SynchronizacjaKartotekZPlikuCommand(XmlDocument dok, Guid idZadania, bool tylkoSprawdzKonfikty)
		{
			_xml = dok.OuterXml;
			IdZadania = idZadania;
			TylkoSprawdzKonfikty = tylkoSprawdzKonfikty;
		}

		/// <summary>Zadanie (sysZadanie), w którym wczytuje się plik.</summary>
		public Guid IdZadania { get; private set; }

		/// <summary>Czy tylko sprawdzić, których kartotek brak (bez zapisu).</summary>
		public bool TylkoSprawdzKonfikty { get; set; }

		/// <summary>Kartoteki pliku, których brak w bazie (wynik sprawdzenia; przy zapisie - te do dodania).</summary>
		public SyncObiekty SyncObiektList { get; set; }

		protected override void DataPortal_Execute()
		{
			if (TylkoSprawdzKonfikty || SyncObiektList == null)
				SyncObiektList = BrakujaceTowary();
			if (TylkoSprawdzKonfikty)
				return;
			foreach (var o in SyncObiektList.Where(x => x.Wybrany && x.CzyNowyObiekt == true))
			{
				var t = towTowar.New();
				t.Indeks = o.Nazwa;
				t.Nazwa = o.Opis;
				t.Rodzaj = o.Rodzaj;
				t.Save();
				o.CzyNowyObiekt = false;
			}
		}

		/// <summary>Towary pozycji pliku (po indeksie, pierwsza nazwa), których indeksu nie ma w bazie.</summary>
		private SyncObiekty BrakujaceTowary()
		{
			var plik = new XmlDocument();
			plik.XmlResolver = null;
			plik.LoadXml(_xml);
			var towary = new Dictionary<string, SyncObiekt>();
			Action<string, string, byte?, Guid?> dodaj = (indeks, nazwa, rodzaj, uid) =>
			{
				if (string.IsNullOrEmpty(indeks) || towary.ContainsKey(indeks)) return;
				towary[indeks] = new SyncObiekt { Typ = "towTowar", Nazwa = indeks, Opis = nazwa, Rodzaj = rodzaj, GUID = uid ?? Guid.Empty, CzyNowyObiekt = true, Wybrany = true };
			};
			foreach (XmlNode node in DokumentXml.Dokumenty(plik, "hanDokumentHandlowy"))
				foreach (var z in new hanDokumentHandlowySimple(node).hanPozycjaDokumentuHandlowegoList ?? new List<hanPozycjaDokumentuHandlowegoSimple>())
					dodaj(z.Indeks, z.Nazwa, z.RodzajTowaru, z.IdTowaruUID);
			foreach (XmlNode node in DokumentXml.Dokumenty(plik, "magDokumentMagazynowy"))
				foreach (var z in new magDokumentMagazynowySimple(node).magPozycjaDokumentuMagazynowegoList ?? new List<magPozycjaDokumentuMagazynowegoSimple>())
					dodaj(z.Indeks, z.Nazwa, z.RodzajTowaru, z.IdTowaruUID);

			var wynik = new SyncObiekty();
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				var indeksy = towary.Keys.ToList();
				var wBazie = new HashSet<string>(ctx.towTowars.Where(t => indeksy.Contains(t.Indeks)).Select(t => t.Indeks));
				wynik.AddRange(towary.Values.Where(o => !wBazie.Contains(o.Nazwa)));

				var uidy = wynik.Where(o => o.GUID != Guid.Empty).Select(o => (Guid?)o.GUID).ToList();
				var nazwy = wynik.Where(o => o.Opis != null).Select(o => o.Opis).ToList();
				var kandydaci = (from t in ctx.towTowars
								 join p in ctx.wspPrzedmiots on t.IdTowaru equals p.IdPrzedmiotu into pp
								 from p in pp.DefaultIfEmpty()
								 where nazwy.Contains(t.Nazwa) || uidy.Contains(p.UID)
								 select new { t.IdTowaru, t.Indeks, t.Nazwa, UID = p == null ? null : p.UID }).ToList();
				foreach (var o in wynik)
				{
					o.ListaObiektow = new SyncObiekty();
					o.ListaObiektow.AddRange(kandydaci
						.Where(k => (o.GUID != Guid.Empty && k.UID == o.GUID) || (o.Opis != null && k.Nazwa == o.Opis))
						.Select(k => new SyncObiekt { Typ = "towTowar", Nazwa = k.Indeks, Opis = k.Nazwa, IdObiektu = k.IdTowaru, GUID = k.UID ?? Guid.Empty, Rodzic = o }));
					if (o.ListaObiektow.Count > 0)
						o.CzyNowyObiekt = null;
				}
			}
			return wynik;
		}
	}
}
