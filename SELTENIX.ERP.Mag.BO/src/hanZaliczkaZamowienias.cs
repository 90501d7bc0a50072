//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.hanZaliczkaZamowienias
// The advances of an order (the module's list pattern: see magDokumentMagazynowys.cs): its finance
// documents with the advance invoices issued for them, then the order's advance invoices issued without
// one, by date.
//---------------------------------------------------------------------------
using System;
using System.Collections.Generic;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class hanZaliczkaZamowienias : BLBase<hanZaliczkaZamowienias, hanZaliczkaZamowienia>
	{
		private hanZaliczkaZamowienias()
		{
		}

		/// <summary>
		/// Zaliczki zamówienia o danym identyfikatorze.
		/// </summary>
		[Serializable]
		public class ZamowieniaCriteria : CriteriaBase
		{
			public long IdZamowienia { get; private set; }

			public ZamowieniaCriteria(long idZamowienia)
				: base(typeof(hanZaliczkaZamowienias))
			{
				IdZamowienia = idZamowienia;
			}
		}

		/// <summary>
		/// Pobiera asynchronicznie zaliczki zamówienia.
		/// </summary>
		public static void BeginGet(ZamowieniaCriteria criteria, EventHandler<DataPortalResult<hanZaliczkaZamowienias>> handlercompleted)
		{
			DataPortal.BeginFetch<hanZaliczkaZamowienias>(criteria, handlercompleted);
		}

		private void DataPortal_Fetch(ZamowieniaCriteria criteria)
		{
			this.criteria = criteria;
			long id = criteria.IdZamowienia;
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				RaiseListChangedEvents = false;
				List<long> faktury = new List<long>();
				foreach (DAL.hanDokumentFinansowy dok in ctx.hanDokumentFinansowys.Where(d => d.IdZamowienia == id).OrderBy(d => d.DataWystawienia).ThenBy(d => d.IdDokumentu))
				{
					long? idRozrachunku = ctx.hanRozrachuneks.Where(r => r.IdDokumentu == dok.IdDokumentu).Select(r => (long?)r.IdRozrachunku).FirstOrDefault();
					DAL.hanDokumentHandlowy faktura = dok.IdDokumentuHandlowego == null ? null
						: ctx.hanDokumentHandlowys.FirstOrDefault(f => f.IdDokumentu == dok.IdDokumentuHandlowego.Value);
					if (faktura != null)
						faktury.Add(faktura.IdDokumentu);
					Add(hanZaliczkaZamowienia.GetChild(dok.IdDokumentu, dok.IdTypuDokumentu, dok.Numer, dok.DataWystawienia, dok.Wartosc ?? 0, idRozrachunku,
						faktura == null ? (long?)null : faktura.IdDokumentu, faktura == null ? null : faktura.IdTypuDokumentu,
						faktura == null ? null : faktura.Numer, faktura == null ? null : faktura.DataWystawienia));
				}
				foreach (DAL.hanDokumentHandlowy faktura in ctx.hanDokumentHandlowys.Where(f => f.IdZamowienia == id).OrderBy(f => f.DataWystawienia).ThenBy(f => f.IdDokumentu))
				{
					if (faktury.Contains(faktura.IdDokumentu) || !hanDokumentHandlowy.CzyFakturaZakiczkowaZKorekta(faktura.IdTypuDokumentu))
						continue;
					Add(hanZaliczkaZamowienia.GetChild(0, null, null, null, faktura.WartoscBrutto ?? 0, null,
						faktura.IdDokumentu, faktura.IdTypuDokumentu, faktura.Numer, faktura.DataWystawienia));
				}
				RaiseListChangedEvents = true;
			}
		}
	}
}
