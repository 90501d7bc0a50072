using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Pozycja receptury edytowana w edytorze towaru: składnik (towar, jego rodzaj), magazyn i jednostka jako obiekty
	/// (ustawienie zmienia identyfikator i nazwy), wartość zakupu; zapisywana z recepturą procedurami bazy.
	/// </summary>
	public partial class towRecepturaPozycja
	{
		/// <summary>Towar składnika (IdTowaru); ustawienie zmienia IdTowaru, indeks, nazwę i rodzaj składnika.</summary>
		public towTowar towTowar
		{
			get { return GetProperty(towTowarProperty); }
			set
			{
				SetProperty(towTowarProperty, value);
				if (value == null)
					return;
				IdTowaru = value.IdTowaru;
				SetProperty(IndeksTowaruProperty, value.Indeks);
				SetProperty(NazwaTowaruProperty, value.Nazwa);
				IdTypuTowaru = value.IdTypuTowaru;
			}
		}
		public static BusinessPropertyInfo<towTowar> towTowarProperty = RegisterBusinessProperty<towTowar>(typeof(towRecepturaPozycja), new BusinessPropertyInfo<towTowar>("towTowar"));

		/// <summary>Lekki opis towaru składnika (z <see cref="towTowar"/>, gdy ustawiony).</summary>
		public TowarSimple TowarSimple
		{
			get { return towTowar != null ? TowarSimple.FromReal(towTowar) : ReadProperty(TowarSimpleProperty); }
			set { LoadProperty(TowarSimpleProperty, value); }
		}
		public static BusinessPropertyInfo<TowarSimple> TowarSimpleProperty = RegisterBusinessProperty<TowarSimple>(typeof(towRecepturaPozycja), new BusinessPropertyInfo<TowarSimple>("TowarSimple"));

		/// <summary>Typ towaru składnika (nie zapisywany z pozycją).</summary>
		public int IdTypuTowaru
		{
			get { return GetProperty(IdTypuTowaruProperty); }
			set { SetProperty(IdTypuTowaruProperty, value); }
		}
		public static BusinessPropertyInfo<int> IdTypuTowaruProperty = RegisterBusinessProperty<int>(typeof(towRecepturaPozycja), new BusinessPropertyInfo<int>("IdTypuTowaru"));

		/// <summary>Magazyn składnika (IdMagazynu); ustawienie obiektu zmienia IdMagazynu, nazwę i symbol magazynu.</summary>
		public magLokalizacja magLokalizacja
		{
			get { return GetProperty(magLokalizacjaProperty); }
			set
			{
				SetProperty(magLokalizacjaProperty, value);
				if (value == null)
					return;
				IdMagazynu = value.IdLokalizacji;
				NazwaMagazynu = value.Nazwa;
				SymbolMagazynu = value.Symbol;
			}
		}
		public static BusinessPropertyInfo<magLokalizacja> magLokalizacjaProperty = RegisterBusinessProperty<magLokalizacja>(typeof(towRecepturaPozycja), new BusinessPropertyInfo<magLokalizacja>("magLokalizacja"));

		/// <summary>Symbol magazynu składnika.</summary>
		public string SymbolMagazynu
		{
			get { return GetProperty(SymbolMagazynuProperty); }
			set { SetProperty(SymbolMagazynuProperty, value); }
		}
		public static BusinessPropertyInfo<string> SymbolMagazynuProperty = RegisterBusinessProperty<string>(typeof(towRecepturaPozycja), new BusinessPropertyInfo<string>("SymbolMagazynu"));

		/// <summary>Jednostka składnika (IdJednostki); ustawienie obiektu zmienia IdJednostki, nazwę, przelicznik i podzielność.</summary>
		public towJednostkaMiary towJednostkaMiary
		{
			get { return GetProperty(towJednostkaMiaryProperty); }
			set
			{
				SetProperty(towJednostkaMiaryProperty, value);
				if (value == null)
					return;
				IdJednostki = value.IdJednostkiMiary;
				NazwaJednostkiMiary = value.NazwaJednostki;
				Przelicznik = value.Przelicznik;
				CzyJednostkaPodzielna = value.CzyPodzielna;
			}
		}
		public static BusinessPropertyInfo<towJednostkaMiary> towJednostkaMiaryProperty = RegisterBusinessProperty<towJednostkaMiary>(typeof(towRecepturaPozycja), new BusinessPropertyInfo<towJednostkaMiary>("towJednostkaMiary"));

		/// <summary>Czy jednostka składnika jest podzielna.</summary>
		public bool CzyJednostkaPodzielna
		{
			get { return GetProperty(CzyJednostkaPodzielnaProperty); }
			set { SetProperty(CzyJednostkaPodzielnaProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyJednostkaPodzielnaProperty = RegisterBusinessProperty<bool>(typeof(towRecepturaPozycja), new BusinessPropertyInfo<bool>("CzyJednostkaPodzielna"));

		/// <summary>Cena sprzedaży składnika (kolumna CenaSprzedazy).</summary>
		public decimal? CenaSprzedazy
		{
			get { return GetProperty(CenaSprzedazyProperty); }
			set { SetProperty(CenaSprzedazyProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> CenaSprzedazyProperty = RegisterBusinessProperty<decimal?>(typeof(towRecepturaPozycja), new BusinessPropertyInfo<decimal?>("CenaSprzedazy"));

		/// <summary>Wartość zakupu netto składnika: ilość razy cena zakupu netto (w jednostce pozycji).</summary>
		public decimal WartoscZakupuNetto
		{
			get { return (Ilosc ?? 0) * CenaZakupuNetto; }
		}

		/// <summary>Sprawdza reguły pozycji (nowa pozycja pokazuje od razu, czego jej brak).</summary>
		public void CheckRules()
		{
			ValidationRules.CheckRules();
		}

		/// <summary>Kolumny pozycji, których nie czyta wzorzec modułu: cena sprzedaży, symbol magazynu, podzielność jednostki i rodzaj składnika.</summary>
		private void WczytajKolumnyEdycji(DAL.towRecepturaPozycja data)
		{
			LoadProperty(CenaSprzedazyProperty, data.CenaSprzedazy);
			if (data.magLokalizacja != null)
				LoadProperty(SymbolMagazynuProperty, data.magLokalizacja.Symbol);
			if (data.towJednostkaMiary != null)
				LoadProperty(CzyJednostkaPodzielnaProperty, data.towJednostkaMiary.CzyPodzielna);
			if (data.towTowar != null)
				LoadProperty(IdTypuTowaruProperty, data.towTowar.IdTypuTowaru);
		}

		#region DataPortal_xyz

		protected override void DataPortal_Insert()
		{
			System.Nullable<long> id = null;
			_Ctx.addtowRecepturaPozycja(ref id, ReadProperty(IdRecepturyProperty), ReadProperty(IdTowaruProperty), ReadProperty(IloscProperty), ReadProperty(CenaSprzedazyProperty), ReadProperty(IdMagazynuProperty),
				ReadProperty(CenaZakupuNettoProperty), ReadProperty(IdJednostkiProperty), ReadProperty(PrzelicznikProperty), ReadProperty(LpProperty), null, null, Ops.CurrentSession.UserIdInt);
			LoadProperty(IdPozycjiRecepturyProperty, id.Value);
			MarkOld();
		}

		protected override void DataPortal_Update()
		{
			DAL.towRecepturaPozycja r = _Ctx.towRecepturaPozycjas.Where(p => p.IdPozycjiReceptury == IdPozycjiReceptury).Single();
			_Ctx.updatetowRecepturaPozycja(IdPozycjiReceptury, ReadProperty(IdRecepturyProperty), ReadProperty(IdTowaruProperty), ReadProperty(IloscProperty), ReadProperty(CenaSprzedazyProperty), ReadProperty(IdMagazynuProperty),
				ReadProperty(CenaZakupuNettoProperty), ReadProperty(IdJednostkiProperty), ReadProperty(PrzelicznikProperty), ReadProperty(LpProperty), r.IdKoduKreskowego, r.Opis, Ops.CurrentSession.UserIdInt);
			MarkOld();
		}

		protected override void DataPortal_DeleteSelf()
		{
			_Ctx.deletetowRecepturaPozycja(IdPozycjiReceptury);
		}

		/// <summary>Receptura pozycji przed zapisem (nowa receptura ma identyfikator dopiero po swoim zapisie).</summary>
		internal void UstawRecepture(long idReceptury)
		{
			LoadProperty(IdRecepturyProperty, idReceptury);
		}

		#endregion
	}
}
