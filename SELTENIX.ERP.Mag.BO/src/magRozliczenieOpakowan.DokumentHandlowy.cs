using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magRozliczenieOpakowan
	{
		/// <summary>Rozliczenie opakowań dokumentu handlowego (po jego identyfikatorze).</summary>
		[Serializable]
		public partial class DokumentHandlowyCriteria : CriteriaBase
		{
			/// <summary>Typ dokumentu handlowego.</summary>
			public int IdTypuDokumentuHandlowego { get; private set; }
			public long IdDokumentuHandlowego { get; private set; }

			public DokumentHandlowyCriteria(int idTypuDokumentuHandlowego, long idDokumentuHandlowego)
				: base(typeof(magRozliczenieOpakowan))
			{
				IdTypuDokumentuHandlowego = idTypuDokumentuHandlowego;
				IdDokumentuHandlowego = idDokumentuHandlowego;
			}
		}

		/// <summary>
		/// Pobiera rozliczenie opakowań dokumentu asynchronicznie; gdy dokument go jeszcze nie ma, zwraca nowe
		/// (IdDokumentu 0), powiązane z dokumentem.
		/// </summary>
		public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<magRozliczenieOpakowan>> handlercompleted)
		{
			DataPortal.BeginFetch<magRozliczenieOpakowan>(criteria, (o, e) =>
			{
				if (e.Error == null && e.Object != null && e.Object.IdDokumentu == 0)
					e.Object.MarkNew();
				handlercompleted(o, e);
			});
		}

		/// <summary>Pobiera rozliczenie opakowań dokumentu handlowego (nowe, IdDokumentu 0, gdy go nie ma).</summary>
		public static void GetByDokumentHandlowyAsync(long idDokumentuHandlowego, EventHandler<DataPortalResult<magRozliczenieOpakowan>> handlercompleted)
		{
			BeginGet(new DokumentHandlowyCriteria(0, idDokumentuHandlowego), handlercompleted);
		}

		private void DataPortal_Fetch(DokumentHandlowyCriteria criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				DAL.magRozliczenieOpakowan data = ctx.magRozliczenieOpakowans.Where(r => r.IdDokumentuHandlowego == criteria.IdDokumentuHandlowego).FirstOrDefault();
				if (data != null)
				{
					DataPortal_Fetch(data);
					return;
				}
			}
			LoadProperty<int?>(IdTypuDokumentuProperty, (int)TypDokumentuEnum.RozliczenieOpakowan);
			LoadProperty<long?>(IdDokumentuHandlowegoProperty, criteria.IdDokumentuHandlowego);
			LoadProperty(magPozycjaRozliczeniaOpakowansProperty, magPozycjaRozliczeniaOpakowans.NewChild());
		}

		/// <summary>
		/// Nowe rozliczenie opakowań dokumentu handlowego: jego kontrahent, data i miejsce wystawienia, magazyn.
		/// </summary>
		internal static magRozliczenieOpakowan NowyDlaDokumentu(hanDokumentHandlowy dokument)
		{
			magRozliczenieOpakowan obj = new magRozliczenieOpakowan();
			obj.LoadProperty<int?>(IdTypuDokumentuProperty, (int)TypDokumentuEnum.RozliczenieOpakowan);
			obj.LoadProperty(magPozycjaRozliczeniaOpakowansProperty, magPozycjaRozliczeniaOpakowans.NewChild());
			if (!dokument.IsNew)
				obj.IdDokumentuHandlowego = dokument.IdDokumentu;
			if (dokument.IdKontrahenta > 0)
				obj.IdKontrahenta = dokument.IdKontrahenta;
			obj.NazwaKontrahenta = dokument.NazwaKontrahenta;
			obj.NipKontrahenta = dokument.NipKontrahenta;
			obj.UlicaLokalKontrahenta = dokument.UlicaLokalKontrahenta;
			obj.MiejscowoscKontrahenta = dokument.MiejscowoscKontrahenta;
			obj.KodPocztowyKontrahenta = dokument.KodPocztowyKontrahenta;
			obj.TypIdentVATKontrahenta = dokument.TypIdentVATKontrahenta;
			obj.DataWystawienia = dokument.DataWystawienia;
			obj.MiejsceWystawienia = dokument.MiejsceWystawienia;
			obj.IdLokalizacji = dokument.IdLokalizacjiMagazynu;
			obj.ValidationRules.CheckRules();
			return obj;
		}

		/// <summary>
		/// Zapisuje rozliczenie w kontekście zapisu dokumentu handlowego <paramref name="idDokumentuHandlowego"/>; nowe
		/// rozliczenie bez pozycji nie jest zapisywane.
		/// </summary>
		internal void ZapiszZDokumentem(DAL.DaLinqDataContext ctx, long idDokumentuHandlowego)
		{
			magPozycjaRozliczeniaOpakowans pozycje = ReadProperty(magPozycjaRozliczeniaOpakowansProperty);
			if (IsNew && (pozycje == null || pozycje.Count == 0))
				return;
			if (IdDokumentuHandlowego != idDokumentuHandlowego)
				IdDokumentuHandlowego = idDokumentuHandlowego;
			if (!IsDirty)
				return;
			if (IsNew)
				Insert(ctx);
			else
				Update(ctx);
			MarkOld();
		}
	}
}
