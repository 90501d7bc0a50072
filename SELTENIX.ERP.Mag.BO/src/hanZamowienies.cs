//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.hanZamowienies
// Lista obiektów hanZamowienie (the module's generated list pattern: see magDokumentMagazynowys.cs):
// the counterparty's orders a document may realize.
//---------------------------------------------------------------------------
using System;
using System.Collections.Generic;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class hanZamowienies : BLBase<hanZamowienies, hanZamowienie>
	{
		private hanZamowienies()
		{
		}

		/// <summary>
		/// Zamówienia kontrahenta danego typu do realizacji dokumentem: niezamknięte (status
		/// realizacji inny niż 3 i 4) oraz te, których pozycje dokument już realizuje.
		/// </summary>
		[Serializable]
		public class ZamowieniaKontrahentaCriteria : CriteriaBase
		{
			public int IdTypuDokumentu;
			public long? IdKontrahenta;
			public long? IdLokalizacji;
			public TypDokumentuEnum TypZamowienia;
			public List<long> PozycjeDokumentu;

			public ZamowieniaKontrahentaCriteria(int idTypuDokumentu, long? idKontrahenta, TypDokumentuEnum typZamowienia, List<long> pozycjeDokumentu)
				: this(idTypuDokumentu, idKontrahenta, null, typZamowienia, pozycjeDokumentu)
			{
			}

			public ZamowieniaKontrahentaCriteria(int idTypuDokumentu, long? idKontrahenta, long? idLokalizacji, TypDokumentuEnum typZamowienia, List<long> pozycjeDokumentu)
				: base(typeof(hanZamowienies))
			{
				IdTypuDokumentu = idTypuDokumentu;
				IdKontrahenta = idKontrahenta;
				IdLokalizacji = idLokalizacji;
				TypZamowienia = typZamowienia;
				PozycjeDokumentu = pozycjeDokumentu ?? new List<long>();
			}
		}

		/// <summary>
		/// Pobiera asynchronicznie zamówienia kontrahenta wg kryteriów.
		/// </summary>
		public static void BeginGet(ZamowieniaKontrahentaCriteria criteria, EventHandler<DataPortalResult<hanZamowienies>> handlercompleted)
		{
			DataPortal.BeginFetch<hanZamowienies>(criteria, handlercompleted);
		}

		private void DataPortal_Fetch(ZamowieniaKontrahentaCriteria criteria)
		{
			this.criteria = criteria;
			int typ = (int)criteria.TypZamowienia;
			List<long> pozycje = criteria.PozycjeDokumentu;
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				IQueryable<DAL.hanZamowienie> zamowienia = ctx.hanZamowienies.Where(z => z.IdKontrahenta == criteria.IdKontrahenta && z.IdTypuDokumentu == typ);
				if (criteria.IdLokalizacji.HasValue)
					zamowienia = zamowienia.Where(z => z.IdLokalizacji == criteria.IdLokalizacji);
				zamowienia = zamowienia.Where(z => (z.IdStatusuRealizacji != 3 && z.IdStatusuRealizacji != 4)
					|| ctx.hanPozycjaZamowienias.Any(p => p.IdZamowienia == z.IdZamowienia && pozycje.Contains(p.IdPozycji)));
				RaiseListChangedEvents = false;
				foreach (DAL.hanZamowienie row in zamowienia.OrderBy(z => z.DataWystawienia))
					Add(hanZamowienie.GetChild(row));
				RaiseListChangedEvents = true;
			}
		}
	}
}
