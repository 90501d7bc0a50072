using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Operacje na pozycji dokumentu w edycji: zapis roboczy pozycji (rezerwacja jej towaru na serwerze)
	/// i opis towaru pozycji.
	/// </summary>
	public static partial class PozycjaDokumentu
	{
		/// <summary>
		/// Zapisuje roboczo pozycję (wspPozycjaDokumentuEdytowanego jej dokumentu w edycji) z ilością do
		/// zarezerwowania; handler dostaje w Argument zapis odczytany po zapisie (ilość, którą baza
		/// zarezerwowała), albo błąd.
		/// </summary>
		public static void ZapisPozycjaTymczasowa(IPozycjaDokumentu pozycja, AsyncHandler handler)
		{
			ZapiszPozycjeTymczasowaCommand cmd;
			try
			{
				cmd = new ZapiszPozycjeTymczasowaCommand(pozycja);
			}
			catch (Exception ex)
			{
				handler(null, new AsyncArgs() { Error = ex });
				return;
			}
			DataPortal.BeginExecute<ZapiszPozycjeTymczasowaCommand>(cmd, (o, e) =>
			{
				if (e.Error != null)
					handler(null, new AsyncArgs() { Error = e.Error });
				else
					handler(null, new AsyncArgs() { Argument = e.Object.Wynik });
			});
		}

		/// <summary>Ustawia opis towaru pozycji (TowarSimple) z towaru; bez towaru go usuwa.</summary>
		public static void UstawTowarSimple(IPozycjaDokumentu pozycja, towTowar towar)
		{
			if (towar == null)
			{
				pozycja.TowarSimple = null;
				return;
			}
			towJednostkaMiary jednostka = towar.towJednostkaMiary;
			pozycja.TowarSimple = new TowarSimple()
			{
				IdTowaru = towar.IdTowaru,
				Nazwa = towar.Nazwa,
				Indeks = towar.Indeks,
				Rodzaj = towar.Rodzaj ?? 0,
				IdJednostkiPodstawowej = towar.IdJednostkiPodstawowej ?? 0,
				IdJednostkiSprzedazy = towar.IdJednostkiSprzedazy,
				IdJednostkiZakupu = towar.IdJednostkiZakupu,
				NazwaJednostkiPodstawowej = jednostka == null ? null : jednostka.IdS,
				CzyPojedynczaPartia = towar.CzyPojedynczaPartia,
				CzyWariantWymagany = towar.CzyWariantWymagany ?? false,
				parKategoria = towar.parKategoria,
			};
		}

		/// <summary>
		/// Zapis roboczy pozycji: zakłada zapis roboczy dokumentu (po jego GUID), jeśli go nie ma, dodaje albo
		/// zmienia wiersz pozycji (po jej GUID) i odczytuje go po zapisie.
		/// </summary>
		[Serializable]
		public class ZapiszPozycjeTymczasowaCommand : CommandBase
		{
			public ZapiszPozycjeTymczasowaCommand(IPozycjaDokumentu pozycja)
			{
				IDokument dokument = pozycja.IDokument;
				UIDPozycjiDokumentu = pozycja.GUID;
				UIDDokumentu = dokument.GUID;
				IdTypuDokumentu = dokument.IdTypuDokumentu;
				IdLokalizacji = pozycja.IdLokalizacjiMagazynu;
				IdTowaru = pozycja.IdTowaru;
				IdPartii = pozycja.IdPartii;
				Ilosc = pozycja.IloscDoRezerwacji;
				UIDSesji = Ops.CurrentSession.SessionId;
				IdUzytkownika = Ops.CurrentSession.UserIdInt;
				using (var dane = new MemoryStream())
				{
					new BinaryFormatter().Serialize(dane, pozycja);
					Dane = dane.ToArray();
				}
			}

			public Guid UIDPozycjiDokumentu { get; private set; }
			public Guid UIDDokumentu { get; private set; }
			public int? IdTypuDokumentu { get; private set; }
			public long? IdLokalizacji { get; private set; }
			public long IdTowaru { get; private set; }
			public long? IdPartii { get; private set; }
			public decimal Ilosc { get; private set; }
			public Guid UIDSesji { get; private set; }
			public long IdUzytkownika { get; private set; }
			/// <summary>Pozycja zserializowana (kolumna Dane).</summary>
			public byte[] Dane { get; private set; }

			/// <summary>Zapis roboczy pozycji odczytany po zapisie.</summary>
			public wspPozycjaDokumentuEdytowanego Wynik { get; private set; }

			protected override void DataPortal_Execute()
			{
				int idUzytkownikaSys = Ops.CurrentSession.UserIdInt;
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					if (!ctx.wspDokumentEdytowanys.Any(d => d.UIDDokumentu == UIDDokumentu))
					{
						DateTime teraz = DateTime.Now;
						long? idDokumentu = null;
						ctx.addwspDokumentEdytowany(UIDDokumentu, UIDSesji, null, IdTypuDokumentu, teraz, teraz, 0, IdUzytkownika, ref idDokumentu, idUzytkownikaSys);
					}
					DAL.wspPozycjaDokumentuEdytowanego wiersz = ctx.wspPozycjaDokumentuEdytowanegos.FirstOrDefault(p => p.UIDPozycjiDokumentu == UIDPozycjiDokumentu);
					if (wiersz == null)
					{
						long? idRekordu = null;
						ctx.addwspPozycjaDokumentuEdytowanego(UIDPozycjiDokumentu, UIDDokumentu, new System.Data.Linq.Binary(Dane), false, IdLokalizacji, IdTowaru, IdPartii, Ilosc, ref idRekordu, idUzytkownikaSys);
					}
					else
						ctx.updatewspPozycjaDokumentuEdytowanego(UIDPozycjiDokumentu, UIDDokumentu, new System.Data.Linq.Binary(Dane), false, IdLokalizacji, IdTowaru, IdPartii, Ilosc, wiersz.IdRekordu, idUzytkownikaSys);
				}
				// Odczyt nowym kontekstem: ilość zapisana przez bazę, nie ta z pamięci podręcznej kontekstu.
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					Wynik = wspPozycjaDokumentuEdytowanego.Get(ctx.wspPozycjaDokumentuEdytowanegos.Single(p => p.UIDPozycjiDokumentu == UIDPozycjiDokumentu));
			}
		}
	}
}
