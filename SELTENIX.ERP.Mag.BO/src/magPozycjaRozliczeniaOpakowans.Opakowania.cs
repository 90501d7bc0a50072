using System;
using System.Collections.Generic;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magPozycjaRozliczeniaOpakowans
	{
		/// <summary>
		/// Opakowanie zwrotne jednostki miary towaru (wiersz towOpakowanieJednostkiMiary z danymi towaru opakowania):
		/// ile opakowań przypada na jednostkę (Mnoznik) i kaucja za opakowanie (cena bazowa towaru opakowania).
		/// </summary>
		[Serializable]
		public class DALOpakowanie
		{
			/// <summary>Jednostka miary towaru, do której należy opakowanie.</summary>
			public int? IdJednostkiMiaryTowaru { get; set; }
			/// <summary>Pozycja dokumentu magazynowego, dla której opakowanie pobrano (pobranie po pozycjach); inaczej null.</summary>
			public long? IdPozycjiDokumentuMagazynowego { get; set; }
			/// <summary>Ilość towaru pozycji dokumentu magazynowego (pobranie po pozycjach).</summary>
			public decimal? IloscPozycji { get; set; }
			public long? IdTowaru { get; set; }
			public decimal? Mnoznik { get; set; }
			public decimal? Kaucja { get; set; }
			public string NazwaOpakowania { get; set; }
			public string Indeks { get; set; }
			public int? IdJednostkiMiary { get; set; }
			public string NazwaJednostkiMiary { get; set; }
			public int? IdStawkiVat { get; set; }

			internal static DALOpakowanie Z(DAL.towOpakowanieJednostkiMiary o)
			{
				DALOpakowanie op = new DALOpakowanie
				{
					IdJednostkiMiaryTowaru = o.IdJednostkiMiary,
					IdTowaru = o.IdTowaru,
					Mnoznik = o.Ilosc
				};
				DAL.towTowar towar = o.towTowar;
				if (towar != null)
				{
					op.NazwaOpakowania = towar.Nazwa;
					op.Indeks = towar.Indeks;
					op.IdJednostkiMiary = towar.IdJednostkiPodstawowej;
					op.IdStawkiVat = towar.IdStawkiVatSprzedazy;
					op.Kaucja = towar.CenaBazowa;
					if (towar.towJednostkaMiary != null)
						op.NazwaJednostkiMiary = towar.towJednostkaMiary.IdS;
				}
				return op;
			}
		}

		/// <summary>
		/// Opakowania zwrotne jednostek miary: podanych wprost albo jednostek pozycji dokumentu handlowego.
		/// </summary>
		[Serializable]
		public class JednostkiMiaryCommand : CommandBase
		{
			private List<int> _idJednostekMiary;
			private long? _idDokumentuHandlowego;
			private List<DALOpakowanie> _opakowania = new List<DALOpakowanie>();

			/// <summary>Opakowania jednostek miary podanych wprost.</summary>
			public JednostkiMiaryCommand(IEnumerable<int> idJednostekMiary)
			{
				_idJednostekMiary = idJednostekMiary.Distinct().ToList();
			}

			private JednostkiMiaryCommand(long idDokumentuHandlowego)
			{
				_idDokumentuHandlowego = idDokumentuHandlowego;
			}

			/// <summary>Znalezione opakowania (jedno na opakowanie jednostki).</summary>
			public List<DALOpakowanie> Opakowania
			{
				get { return _opakowania; }
			}

			/// <summary>Znalezione opakowania jako pozycje do dodania do rozliczenia.</summary>
			public List<magPozycjaRozliczeniaOpakowanCommand> List
			{
				get { return _opakowania.Select(o => new magPozycjaRozliczeniaOpakowanCommand(o)).ToList(); }
			}

			/// <summary>Pobiera opakowania jednostek miary pozycji dokumentu handlowego.</summary>
			public static void GetAsync(long idDokumentuHandlowego, EventHandler<DataPortalResult<JednostkiMiaryCommand>> handler)
			{
				DataPortal.BeginExecute<JednostkiMiaryCommand>(new JednostkiMiaryCommand(idDokumentuHandlowego), handler);
			}

			protected override void DataPortal_Execute()
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					List<int?> jednostki = _idDokumentuHandlowego.HasValue
						? ctx.hanPozycjaDokumentuHandlowegos.Where(p => p.IdDokumentu == _idDokumentuHandlowego.Value && p.IdJednostkiMiary != null).Select(p => p.IdJednostkiMiary).Distinct().ToList()
						: _idJednostekMiary.Select(i => (int?)i).ToList();
					foreach (DAL.towOpakowanieJednostkiMiary o in ctx.towOpakowanieJednostkiMiarys.Where(o => jednostki.Contains(o.IdJednostkiMiary)))
						_opakowania.Add(DALOpakowanie.Z(o));
				}
			}

			/// <summary>
			/// Dodaje do rozliczenia opakowań dokumentu pozycję opakowania <paramref name="opakowanie"/> należącą do
			/// pozycji dokumentu <paramref name="pozycja"/> i dopisuje ją do opakowań tej pozycji; z
			/// <paramref name="ustawIlosc"/> ilość opakowań (mnożnik razy ilość pozycji) idzie jako wydana na dokumentach
			/// o parzystym typie, a jako przyjęta na pozostałych.
			/// </summary>
			public static magPozycjaRozliczeniaOpakowan DodajPozycjeRozliczeniaOpakowan(DALOpakowanie opakowanie, magRozliczenieOpakowan rozliczenie, hanPozycjaDokumentuHandlowego pozycja, bool ustawIlosc = true)
			{
				magPozycjaRozliczeniaOpakowan poz = rozliczenie.magPozycjaRozliczeniaOpakowans.DodajPozycjeRozliczeniaOpakowan(opakowanie);
				if (!pozycja.IsNew)
					poz.IdPozycjiDokumentuHandlowego = pozycja.IdPozycji;
				poz.IdPozycjiDokumentuMagazynowego = pozycja.IdPozycjiDokumentuMagazynowego;
				poz.IdLokalizacjiMagazynu = pozycja.IdLokalizacjiMagazynu;
				if (ustawIlosc)
				{
					hanDokumentHandlowy dokument = pozycja.GetParenthanDokumentHandlowy();
					decimal ilosc = (poz.Mnoznik ?? 1) * (pozycja.Ilosc ?? 0);
					if (dokument != null && dokument.IdTypuDokumentu % 2 == 0)
						poz.Wydano = ilosc;
					else
						poz.Przyjeto = ilosc;
				}
				if (pozycja.PozycjeRozliczeniaOpakowan == null)
					pozycja.PozycjeRozliczeniaOpakowan = new List<magPozycjaRozliczeniaOpakowan>();
				pozycja.PozycjeRozliczeniaOpakowan.Add(poz);
				return poz;
			}
		}

		/// <summary>
		/// Opakowania zwrotne pozycji dokumentów magazynowych (po jednostkach miary tych pozycji), z ilością pozycji.
		/// </summary>
		[Serializable]
		public class PozycjeDokumentuMagazynowegoCommand : CommandBase
		{
			private List<long> _idPozycji;
			private long? _idDokumentuHandlowego;
			private List<DALOpakowanie> _opakowania = new List<DALOpakowanie>();

			/// <summary>Opakowania podanych pozycji dokumentów magazynowych.</summary>
			public PozycjeDokumentuMagazynowegoCommand(IEnumerable<long> idPozycjiDokumentuMagazynowego)
			{
				_idPozycji = idPozycjiDokumentuMagazynowego.Distinct().ToList();
			}

			private PozycjeDokumentuMagazynowegoCommand(long idDokumentuHandlowego)
			{
				_idDokumentuHandlowego = idDokumentuHandlowego;
			}

			/// <summary>Znalezione opakowania, każde z pozycją dokumentu magazynowego, do której należy.</summary>
			public List<DALOpakowanie> Opakowania
			{
				get { return _opakowania; }
			}

			/// <summary>Znalezione opakowania jako pozycje do dodania do rozliczenia.</summary>
			public List<magPozycjaRozliczeniaOpakowanCommand> List
			{
				get { return _opakowania.Select(o => new magPozycjaRozliczeniaOpakowanCommand(o)).ToList(); }
			}

			/// <summary>Pobiera opakowania pozycji dokumentów magazynowych, z których powstały pozycje dokumentu handlowego.</summary>
			public static void GetAsync(long idDokumentuHandlowego, EventHandler<DataPortalResult<PozycjeDokumentuMagazynowegoCommand>> handler)
			{
				DataPortal.BeginExecute<PozycjeDokumentuMagazynowegoCommand>(new PozycjeDokumentuMagazynowegoCommand(idDokumentuHandlowego), handler);
			}

			protected override void DataPortal_Execute()
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					List<long> idPozycji = _idDokumentuHandlowego.HasValue
						? (from m in ctx.magPozycjaDokumentuMagazynowegos
						   join p in ctx.hanPozycjaDokumentuHandlowegos on m.IdPozycjiDokumentuHandlowego equals p.IdPozycji
						   where p.IdDokumentu == _idDokumentuHandlowego.Value
						   select m.IdPozycji).ToList()
						: _idPozycji;
					foreach (DAL.magPozycjaDokumentuMagazynowego pm in ctx.magPozycjaDokumentuMagazynowegos.Where(m => idPozycji.Contains(m.IdPozycji) && m.IdJednostkiMiary != null))
					{
						int? jednostka = pm.IdJednostkiMiary;
						foreach (DAL.towOpakowanieJednostkiMiary o in ctx.towOpakowanieJednostkiMiarys.Where(o => o.IdJednostkiMiary == jednostka))
						{
							DALOpakowanie op = DALOpakowanie.Z(o);
							op.IdPozycjiDokumentuMagazynowego = pm.IdPozycji;
							op.IloscPozycji = pm.Ilosc;
							_opakowania.Add(op);
						}
					}
				}
			}
		}

		/// <summary>
		/// Dodaje do rozliczenia pozycję opakowania: towar opakowania z jego nazwą, jednostką, stawką VAT, mnożnikiem i kaucją;
		/// opakowanie pobrane dla pozycji dokumentu magazynowego jest z nią powiązane.
		/// </summary>
		public magPozycjaRozliczeniaOpakowan DodajPozycjeRozliczeniaOpakowan(DALOpakowanie opakowanie)
		{
			magPozycjaRozliczeniaOpakowan poz = AddNew();
			poz.IdTowaru = opakowanie.IdTowaru;
			poz.NazwaOpakowania = opakowanie.NazwaOpakowania;
			poz.Indeks = opakowanie.Indeks;
			poz.IdJednostkiMiary = opakowanie.IdJednostkiMiary;
			poz.NazwaJednostkiMiary = opakowanie.NazwaJednostkiMiary;
			poz.IdStawkiVat = opakowanie.IdStawkiVat;
			poz.Mnoznik = opakowanie.Mnoznik;
			poz.Kaucja = opakowanie.Kaucja;
			poz.IdPozycjiDokumentuMagazynowego = opakowanie.IdPozycjiDokumentuMagazynowego;
			return poz;
		}
	}

	/// <summary>
	/// Opakowanie znalezione przez polecenie pobrania opakowań (<see cref="magPozycjaRozliczeniaOpakowans.JednostkiMiaryCommand"/>,
	/// <see cref="magPozycjaRozliczeniaOpakowans.PozycjeDokumentuMagazynowegoCommand"/>) do dodania do rozliczenia.
	/// </summary>
	[Serializable]
	public class magPozycjaRozliczeniaOpakowanCommand
	{
		public magPozycjaRozliczeniaOpakowanCommand(magPozycjaRozliczeniaOpakowans.DALOpakowanie data)
		{
			Data = data;
		}

		/// <summary>Dane opakowania.</summary>
		public magPozycjaRozliczeniaOpakowans.DALOpakowanie Data { get; private set; }
	}

	public partial class magPozycjaRozliczeniaOpakowan
	{
		/// <summary>Pozycja dokumentu handlowego, do której należy opakowanie (IdPozycjiDokumentuHandlowego).</summary>
		public long? IdPozDokHan
		{
			get { return IdPozycjiDokumentuHandlowego; }
		}
	}
}
