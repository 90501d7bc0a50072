using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentHandlowy
	{
		/// <summary>Identyfikator dokumentu handlowego (IdDokumentu).</summary>
		public long IdDokumentuHandlowego
		{
			get { return IdDokumentu; }
		}

		/// <summary>Identyfikator dokumentu handlowego (IdDokumentu).</summary>
		public long DokumentHandlowyId
		{
			get { return IdDokumentu; }
		}

		/// <summary>Klucz dokumentu w zbiorze danych zakresu (jak <see cref="IBusinessElement.Uid"/>).</summary>
		public object UID
		{
			get { return ((IBusinessElement)this).Uid; }
		}

		/// <summary>Rozliczenie opakowań zwrotnych dokumentu (null: jeszcze nie pobrane); zapisywane z dokumentem.</summary>
		public magRozliczenieOpakowan RozliczenieOpakowan
		{
			get { return GetProperty<magRozliczenieOpakowan>(RozliczenieOpakowanProperty); }
			set { SetProperty<magRozliczenieOpakowan>(RozliczenieOpakowanProperty, value); }
		}
		public static BusinessPropertyInfo<magRozliczenieOpakowan> RozliczenieOpakowanProperty = RegisterBusinessProperty<magRozliczenieOpakowan>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<magRozliczenieOpakowan>("RozliczenieOpakowan"));

		/// <summary>Nowe rozliczenie opakowań dokumentu (z jego kontrahentem, datą i magazynem).</summary>
		public magRozliczenieOpakowan DodajRozliczenieOpakowan()
		{
			return magRozliczenieOpakowan.NowyDlaDokumentu(this);
		}

		/// <summary>
		/// Zapisuje rozliczenie opakowań z dokumentem: pozycjom opakowań należącym do pozycji dokumentu nadaje ich identyfikatory.
		/// </summary>
		private void ZapiszRozliczenieOpakowan(DAL.DaLinqDataContext ctx)
		{
			magRozliczenieOpakowan rozliczenie = ReadProperty(RozliczenieOpakowanProperty);
			if (rozliczenie == null)
				return;
			hanPozycjaDokumentuHandlowegos pozycje = ReadProperty(hanPozycjaDokumentuHandlowegosProperty);
			if (pozycje != null)
				foreach (hanPozycjaDokumentuHandlowego p in pozycje)
					if (p.PozycjeRozliczeniaOpakowan != null)
						foreach (magPozycjaRozliczeniaOpakowan o in p.PozycjeRozliczeniaOpakowan)
							if (o.IdPozycjiDokumentuHandlowego != p.IdPozycji)
								o.IdPozycjiDokumentuHandlowego = p.IdPozycji;
			rozliczenie.ZapiszZDokumentem(ctx, IdDokumentu);
		}
	}
}
