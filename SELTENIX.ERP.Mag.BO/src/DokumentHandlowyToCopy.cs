using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Pozycje do skopiowania na dokument handlowy (<see cref="hanDokumentHandlowy.CopyFrom"/>): pozycje innego dokumentu
	/// (handlowe albo magazynowe) lub wczytane z pliku.
	/// </summary>
	public class DokumentHandlowyToCopy
	{
		private readonly List<IPozycjaDokumentu> _pozycje = new List<IPozycjaDokumentu>();

		/// <param name="dokument">Dokument handlowy, na który pozycje się kopiuje.</param>
		/// <param name="idTypuDokumentu">Typ tego dokumentu.</param>
		/// <param name="idDokumentuZrodlowego">Dokument, z którego pozycje pochodzą (0: pozycje spoza dokumentów bazy, np. z pliku).</param>
		public DokumentHandlowyToCopy(hanDokumentHandlowy dokument, int idTypuDokumentu, long idDokumentuZrodlowego)
		{
			Dokument = dokument;
			IdTypuDokumentu = idTypuDokumentu;
			IdDokumentuZrodlowego = idDokumentuZrodlowego;
		}

		public hanDokumentHandlowy Dokument { get; private set; }

		public int IdTypuDokumentu { get; private set; }

		public long IdDokumentuZrodlowego { get; private set; }

		/// <summary>Pozycje do skopiowania, w kolejności dodania.</summary>
		public IList<IPozycjaDokumentu> Pozycje
		{
			get { return _pozycje; }
		}

		/// <summary>Dodaje pozycję do skopiowania.</summary>
		public void AddPozycje(IPozycjaDokumentu pozycja)
		{
			if (pozycja != null)
				_pozycje.Add(pozycja);
		}
	}
}
