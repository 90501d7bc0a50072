using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class konKontrahent
	{
		/// <summary>
		/// Liczy asynchronicznie dokumenty kontrahenta, które dokument danego typu może przejąć: dokumenty magazynowe bez
		/// dokumentu handlowego (przyjęcia do dokumentu zakupu, wydania do sprzedaży) w walucie dokumentu, niezrealizowane
		/// zamówienia (do dostawców albo od odbiorców) i nierozliczone rozrachunki w tej walucie.
		/// </summary>
		public void PobierzIloscDMbezDH(int idTypuDokumentu, int? idWaluty, EventHandler<DataPortalResult<IloscDokumentowBezFakturyCommand>> handler)
		{
			DataPortal.BeginExecute(new IloscDokumentowBezFakturyCommand(IdKontrahenta, idTypuDokumentu, idWaluty), handler);
		}

		/// <summary>Liczby dokumentów kontrahenta (płatnika), które dokument danego typu może przejąć albo rozliczyć.</summary>
		[Serializable]
		public partial class IloscDokumentowBezFakturyCommand : CommandBase
		{
			private long? _IdKontrahenta;
			private long? _IdPlatnika;
			private int? _IdTypuDokumentu;
			private int? _IdWaluty;
			private long? _IdDokumentu;

			/// <summary>Dokumenty magazynowe kontrahenta bez dokumentu handlowego.</summary>
			public int IloscDokumentowMagazynowych { get; private set; }
			/// <summary>To samo co <see cref="IloscDokumentowMagazynowych"/>.</summary>
			public int IloscMMagazynowy { get { return IloscDokumentowMagazynowych; } }
			/// <summary>Niezrealizowane (i nieanulowane) zamówienia kontrahenta.</summary>
			public int IloscZamowien { get; private set; }
			/// <summary>Nierozliczone rozrachunki płatnika, które dokument tego kierunku rozlicza.</summary>
			public int IloscRozrachunki { get; private set; }

			public IloscDokumentowBezFakturyCommand(long idKontrahenta, int idTypuDokumentu, int? idWaluty)
			{
				_IdKontrahenta = idKontrahenta;
				_IdPlatnika = idKontrahenta;
				_IdTypuDokumentu = idTypuDokumentu;
				_IdWaluty = idWaluty;
			}

			public IloscDokumentowBezFakturyCommand(long? idKontrahenta, long? idPlatnika, int idTypuDokumentu)
			{
				_IdKontrahenta = idKontrahenta;
				_IdPlatnika = idPlatnika;
				_IdTypuDokumentu = idTypuDokumentu;
			}

			/// <summary>Dla zapisanego dokumentu handlowego: kontrahent, płatnik i waluta z dokumentu.</summary>
			public IloscDokumentowBezFakturyCommand(int? idTypuDokumentu, long idDokumentu)
			{
				_IdTypuDokumentu = idTypuDokumentu;
				_IdDokumentu = idDokumentu;
			}

			protected override void DataPortal_Execute()
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					if (_IdDokumentu.HasValue)
					{
						var dok = ctx.hanDokumentHandlowys.Where(d => d.IdDokumentu == _IdDokumentu.Value).Select(d => new { d.IdKontrahenta, d.IdPlatnika, d.IdWaluty }).SingleOrDefault();
						if (dok != null)
						{
							_IdKontrahenta = dok.IdKontrahenta;
							_IdPlatnika = dok.IdPlatnika;
							_IdWaluty = dok.IdWaluty;
						}
					}
					bool przychod = wspTypDokumentu.KierunekTypu(_IdTypuDokumentu) == KierunekDokumentuEnum.Przychod;

					if (_IdKontrahenta.HasValue)
					{
						int typMagazynowy = przychod ? (int)TypDokumentuEnum.PZ : (int)TypDokumentuEnum.WZ;
						var dm = ctx.magDokumentMagazynowys.Where(d => d.IdKontrahenta == _IdKontrahenta && d.IdDokumentuHandlowego == null && d.IdTypuDokumentu == typMagazynowy);
						if (_IdWaluty.HasValue)
							dm = dm.Where(d => d.IdWaluty == _IdWaluty);
						IloscDokumentowMagazynowych = dm.Count();

						int typZamowienia = przychod ? (int)TypDokumentuEnum.ZD : (int)TypDokumentuEnum.ZO;
						IloscZamowien = ctx.hanZamowienies.Count(z => z.IdKontrahenta == _IdKontrahenta && z.IdTypuDokumentu == typZamowienia
							&& z.IdStatusuRealizacji != 3 && z.IdStatusuRealizacji != 4);
					}

					long? podmiot = _IdPlatnika ?? _IdKontrahenta;
					if (podmiot.HasValue)
					{
						// Dokument przychodu (wpłata, zakup) rozlicza rozrachunki o saldzie ujemnym, rozchodu - dodatnim.
						var roz = ctx.hanRozrachuneks.Where(r => r.IdPodmiotu == podmiot && (przychod ? r.Saldo < 0 : r.Saldo > 0));
						if (_IdWaluty.HasValue)
							roz = roz.Where(r => r.IdWaluty == _IdWaluty);
						IloscRozrachunki = roz.Count();
					}
				}
			}
		}

		/// <summary>
		/// Konto odbiorcy w systemie FK RaksSQL: Mag.BO.DAL's dbo.konKontrahentDaneFK.RaksKontoOdbiorcy (the row the
		/// accounts' renumbering PrzenumerujKontaRaks writes), read with the counterparty and written with it
		/// through the row's add/update procedures when it changed.
		/// </summary>
		public string FkRaksKontoOdbiorcy
		{
			get { return GetProperty(FkRaksKontoOdbiorcyProperty); }
			set { SetProperty(FkRaksKontoOdbiorcyProperty, value); }
		}
		public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> FkRaksKontoOdbiorcyProperty = RegisterBusinessProperty<string>(typeof(konKontrahent), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("FkRaksKontoOdbiorcy"));

		/// <summary>Whether the counterparty has its konKontrahentDaneFK row, the row's supplier account and the customer account read.</summary>
		private bool _CzyDaneFK;
		private string _RaksKontoDostawcy;
		private string _RaksKontoOdbiorcyOdczytane;

		private void WczytajDaneFK(DAL.DaLinqDataContext ctx)
		{
			var dane = ctx.getkonKontrahentDaneFK(IdKontrahenta).SingleOrDefault();
			_CzyDaneFK = dane != null;
			_RaksKontoDostawcy = dane == null ? null : dane.RaksKontoDostawcy;
			_RaksKontoOdbiorcyOdczytane = dane == null ? null : dane.RaksKontoOdbiorcy;
			LoadProperty(FkRaksKontoOdbiorcyProperty, _RaksKontoOdbiorcyOdczytane);
		}

		private void ZapiszDaneFK(DAL.DaLinqDataContext ctx)
		{
			string konto = ReadProperty(FkRaksKontoOdbiorcyProperty);
			if ((konto ?? "") == (_RaksKontoOdbiorcyOdczytane ?? ""))
				return;
			if (_CzyDaneFK)
				ctx.updatekonKontrahentDaneFK(IdKontrahenta, konto, _RaksKontoDostawcy, SELTENIX.Core.Interfaces.Ops.CurrentSession.UserIdInt);
			else
				ctx.addkonKontrahentDaneFK(IdKontrahenta, konto, null, SELTENIX.Core.Interfaces.Ops.CurrentSession.UserIdInt);
			_CzyDaneFK = true;
			_RaksKontoOdbiorcyOdczytane = konto;
		}
	}
}
