using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Csla;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.ERP.Mag.BO.SnapshotDB.DataSync;

namespace SELTENIX.ERP.Mag.BO.SnapshotDB.DataSync
{
	/// <summary>Kartoteka pliku, której brak w tej bazie.</summary>
	[Serializable]
	public class SyncObiekt
	{
		/// <summary>Tabela kartoteki (np. towTowar).</summary>
		public string Typ { get; set; }
		/// <summary>Klucz kartoteki w pliku (indeks towaru).</summary>
		public string Nazwa { get; set; }
		public string Opis { get; set; }
		/// <summary>Kartoteki nie ma w bazie: synchronizacja ją doda.</summary>
		public bool CzyNowyObiekt { get; set; }
		/// <summary>Czy synchronizować tę kartotekę.</summary>
		public bool Wybrany { get; set; }
		public byte? Rodzaj { get; set; }

		public SyncObiekt Clone()
		{
			return (SyncObiekt)MemberwiseClone();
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
	/// towary pliku, których indeksu nie ma w bazie; w przeciwnym razie dodaje wybrane z nich jako nowe towary
	/// (indeks, nazwa, rodzaj i opis z pozycji pliku).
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
			foreach (var o in SyncObiektList.Where(x => x.Wybrany && x.CzyNowyObiekt))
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
			Action<string, string, byte?, string> dodaj = (indeks, nazwa, rodzaj, opis) =>
			{
				if (string.IsNullOrEmpty(indeks) || towary.ContainsKey(indeks)) return;
				towary[indeks] = new SyncObiekt { Typ = "towTowar", Nazwa = indeks, Opis = nazwa, Rodzaj = rodzaj, CzyNowyObiekt = true, Wybrany = true };
			};
			foreach (XmlNode node in DokumentXml.Dokumenty(plik, "hanDokumentHandlowy"))
				foreach (var z in new hanDokumentHandlowySimple(node).hanPozycjaDokumentuHandlowegoList ?? new List<hanPozycjaDokumentuHandlowegoSimple>())
					dodaj(z.Indeks, z.Nazwa, z.RodzajTowaru, z.Opis);
			foreach (XmlNode node in DokumentXml.Dokumenty(plik, "magDokumentMagazynowy"))
				foreach (var z in new magDokumentMagazynowySimple(node).magPozycjaDokumentuMagazynowegoList ?? new List<magPozycjaDokumentuMagazynowegoSimple>())
					dodaj(z.Indeks, z.Nazwa, z.RodzajTowaru, z.Opis);

			var wynik = new SyncObiekty();
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				var indeksy = towary.Keys.ToList();
				var wBazie = new HashSet<string>(ctx.towTowars.Where(t => indeksy.Contains(t.Indeks)).Select(t => t.Indeks));
				wynik.AddRange(towary.Values.Where(o => !wBazie.Contains(o.Nazwa)));
			}
			return wynik;
		}
	}
}
