using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPodsumowaniaVatDokumentuHandlowegos
	{
		/// <summary>Zamówienie, którego faktur zaliczkowych podsumowania VAT się pobiera.</summary>
		[Serializable]
		public class FakturyZaliczkoweZamowieniaCriteria : CriteriaBase
		{
			public FakturyZaliczkoweZamowieniaCriteria(long idZamowienia)
				: base(typeof(hanPodsumowaniaVatDokumentuHandlowegos))
			{
				IdZamowienia = idZamowienia;
			}

			public long IdZamowienia { get; private set; }
		}

		/// <summary>Pobiera asynchronicznie podsumowania VAT faktur zaliczkowych (i ich korekt) zamówienia.</summary>
		public static void BeginGet(FakturyZaliczkoweZamowieniaCriteria criteria, EventHandler<DataPortalResult<hanPodsumowaniaVatDokumentuHandlowegos>> handlercompleted)
		{
			DataPortal.BeginFetch<hanPodsumowaniaVatDokumentuHandlowegos>(criteria, handlercompleted);
		}

		private void DataPortal_Fetch(FakturyZaliczkoweZamowieniaCriteria criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				long[] faktury = ctx.hanDokumentHandlowys.Where(f => f.IdZamowienia == criteria.IdZamowienia)
					.Select(f => new { f.IdDokumentu, f.IdTypuDokumentu }).ToList()
					.Where(f => hanDokumentHandlowy.CzyFakturaZakiczkowaZKorekta(f.IdTypuDokumentu))
					.Select(f => f.IdDokumentu).ToArray();
				Load(ctx.hanPodsumowaniaVatDokumentuHandlowegos.Where(p => faktury.Contains(p.IdDokumentu)).OrderBy(p => p.IdDokumentu).ThenBy(p => p.IdStawkiVat).ToList());
			}
		}
	}

	public partial class hanZamowienie
	{
		/// <summary>Podsumowania VAT faktur zaliczkowych zamówienia (pobrane <see cref="PobierzVatFakturZaliczkowych"/>); nie zapisywane.</summary>
		public hanPodsumowaniaVatDokumentuHandlowegos VatFakturZaliczkowych
		{
			get { return _VatFakturZaliczkowych; }
		}
		[NonSerialized]
		[NotUndoable]
		private hanPodsumowaniaVatDokumentuHandlowegos _VatFakturZaliczkowych;

		/// <summary>
		/// Pobiera asynchronicznie podsumowania VAT faktur zaliczkowych zamówienia do <see cref="VatFakturZaliczkowych"/>,
		/// przed wywołaniem handlera (z błędem pobrania, jeśli był).
		/// </summary>
		public void PobierzVatFakturZaliczkowych(EventHandler<DataPortalResult<hanPodsumowaniaVatDokumentuHandlowegos>> handler)
		{
			hanPodsumowaniaVatDokumentuHandlowegos.BeginGet(new hanPodsumowaniaVatDokumentuHandlowegos.FakturyZaliczkoweZamowieniaCriteria(IdZamowienia), (o, e) =>
			{
				if (e.Error == null)
					_VatFakturZaliczkowych = e.Object;
				handler(o, e);
			});
		}
	}
}
