using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentFinansowy
	{
		/// <summary>Rozliczenie rozrachunków dokumentu (pozycje wypełnia edytor rozliczeń dokumentu).</summary>
		public hanRozrachunekRozliczenie hanRozrachunekRozliczenie
		{
			get
			{
				if (ReadProperty(hanRozrachunekRozliczenieProperty) == null)
					LoadProperty(hanRozrachunekRozliczenieProperty, new hanRozrachunekRozliczenie());
				return GetProperty(hanRozrachunekRozliczenieProperty);
			}
		}
		public static BusinessPropertyInfo<hanRozrachunekRozliczenie> hanRozrachunekRozliczenieProperty = RegisterBusinessProperty<hanRozrachunekRozliczenie>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<hanRozrachunekRozliczenie>("hanRozrachunekRozliczenie"));
	}

	public partial class hanPozycjaDokumentuFinansowego
	{
		/// <summary>
		/// Dokument pozycji edytowanej poza jego listą pozycji; nie zapisywany. A plain reference, not a child of
		/// the line: the document holds the line in its list, so a managed child here would pass change events
		/// back and forth between them.
		/// </summary>
		public hanDokumentFinansowy DokumentFinansowy
		{
			get { return dokumentFinansowy; }
			set { dokumentFinansowy = value; }
		}
		[System.NonSerialized]
		[Csla.NotUndoable]
		private hanDokumentFinansowy dokumentFinansowy;

		/// <summary>Dokument, do którego listy pozycji należy pozycja; null poza listą.</summary>
		public hanDokumentFinansowy GetParenthanDokumentFinansowy()
		{
			Csla.Core.IParent lista = GetParent();
			return lista == null ? null : lista.Parent as hanDokumentFinansowy;
		}

		/// <summary>Saldo rozrachunku wybranego na pozycji (kwota do rozliczenia; nie zapisywane).</summary>
		public decimal? SaldoRozrachunku
		{
			get { return GetProperty<decimal?>(SaldoRozrachunkuProperty); }
			set { SetProperty<decimal?>(SaldoRozrachunkuProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> SaldoRozrachunkuProperty = RegisterBusinessProperty<decimal?>(typeof(hanPozycjaDokumentuFinansowego), new BusinessPropertyInfo<decimal?>("SaldoRozrachunku"));
	}
}
