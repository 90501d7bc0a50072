using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentHandlowy : SELTENIX.Core.Interfaces.IBusinessElement
	{
		object SELTENIX.Core.Interfaces.IBusinessElement.Uid { get { return IdDokumentu; } }

		string SELTENIX.Core.Interfaces.IBusinessElement.LookupText { get { return Numer; } }

		bool SELTENIX.Core.Interfaces.IBusinessElement.IsEntityDirty() { return IsDirty; }

		/// <summary>
		/// Zapisuje status fiskalizacji dokumentu (0 - brak, 1 - wydrukowany na drukarce fiskalnej, 2 - błąd druku,
		/// 3 - znacznik ustawiony ręcznie) w bazie, a po zapisie w obiekcie.
		/// </summary>
		public void BeginUstawFiskalStatus(byte status, SELTENIX.Core.Interfaces.AsyncHandler handler)
		{
			DataPortal.BeginExecute<Procedures.UstawStatusFiskalizacji>(new Procedures.UstawStatusFiskalizacji(IdDokumentu, status), (o, e) =>
			{
				if (e.Error == null)
					LoadProperty<byte>(StatusFiskalizacjiProperty, status);
				handler(this, new SELTENIX.Core.Interfaces.AsyncArgs() { Error = e.Error });
			});
		}

		/// <summary>
		/// Oznacza dokument jako wydrukowany na drukarce fiskalnej (status 1).
		/// </summary>
		public void BeginUstawZnacznikFiskal(SELTENIX.Core.Interfaces.AsyncHandler handler)
		{
			BeginUstawFiskalStatus(1, handler);
		}

		/// <summary>
		/// Symbol waluty dokumentu (z tabeli walut, po IdWaluty); null bez waluty.
		/// </summary>
		public string SymbolWaluty
		{
			get { return IdWaluty.HasValue ? finWaluta.Get(IdWaluty.Value).Symbol : null; }
		}

		/// <summary>
		/// Czy dokument jest fakturą zaliczkową (sprzedaży lub zakupu, typy 40-43).
		/// </summary>
		public bool CzyFakturaZaliczkowa()
		{
			return IdTypuDokumentu >= (int)TypDokumentuEnum.FakturaZaliczkowaCz754 && IdTypuDokumentu <= (int)TypDokumentuEnum.FakturaZaliczkowa625A;
		}

		/// <summary>
		/// Kontrahent dokumentu zapisany w bazie (przed zmianami w edycji).
		/// </summary>
		public long IdKontrahentaOld
		{
			get { return ZapisanyDokument().IdKontrahenta; }
		}

		/// <summary>
		/// Płatnik dokumentu zapisany w bazie (przed zmianami w edycji).
		/// </summary>
		public long IdPlatnikaOld
		{
			get { return ZapisanyDokument().IdPlatnika; }
		}

		private DAL.hanDokumentHandlowy ZapisanyDokument()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				return ctx.hanDokumentHandlowys.Single(p => p.IdDokumentu == IdDokumentu);
		}

		/// <summary>
		/// Rozrachunki, którym przy zapisie zmienia się płatnik (ustawiane przed zapisem przy zmianie płatnika).
		/// </summary>
		[NotUndoable]
		public System.Collections.Generic.List<long> IdRozrachunkowDoZmianPlatnika;

		/// <summary>
		/// Wartości statusu fiskalizacji dokumentu (kolumna StatusFiskalizacji).
		/// </summary>
		public static class StatusFiskalizacji
		{
			/// <summary>Dokument zapisany do druku na drukarce fiskalnej, druk jeszcze nie zakończony.</summary>
			public const byte DrukWRealizacji = 4;
		}

		/// <summary>
		/// Kryteria pobrania dokumentu do fiskalizacji (dokument z pozycjami i podsumowaniem VAT, jak Get(id)).
		/// </summary>
		[Serializable]
		public class FiskalizacjaCriteria
		{
			public FiskalizacjaCriteria(long idDokumentu)
			{
				IdDokumentu = idDokumentu;
			}

			public long IdDokumentu { get; private set; }
		}

		public static void BeginGet(FiskalizacjaCriteria criteria, EventHandler<DataPortalResult<hanDokumentHandlowy>> handlercompleted)
		{
			DataPortal.BeginFetch<hanDokumentHandlowy>(criteria, handlercompleted);
		}

		private void DataPortal_Fetch(FiskalizacjaCriteria criteria)
		{
			DataPortal_Fetch(new SingleCriteria<hanDokumentHandlowy, long>(criteria.IdDokumentu));
		}

		/// <summary>
		/// Pobiera asynchronicznie obiekt hanDokumentHandlowy (as Get(id)).
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<hanDokumentHandlowy>> handlercompleted)
		{
			DataPortal.BeginFetch<hanDokumentHandlowy>(new SingleCriteria<hanDokumentHandlowy, long>(id), handlercompleted);
		}

		/// <summary>
		/// Tworzy asynchronicznie nowy obiekt hanDokumentHandlowy typu z kryteriów (as New(criteria)).
		/// </summary>
		public static void BeginNew(TypDokumentuCriteria criteria, EventHandler<DataPortalResult<hanDokumentHandlowy>> handlercompleted)
		{
			DataPortal.BeginCreate<hanDokumentHandlowy>(criteria, (o, e) =>
			{
				if (e.Error == null)
					e.Object.MarkClean();
				handlercompleted(o, e);
			});
		}
	}
}
