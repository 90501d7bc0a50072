using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPozycjaDokumentuHandlowego
	{
		[NotUndoable]
		private bool _CzyWyszczegolnicPartieOld;
		/// <summary>Czy specyfikacja partii pozycji była już wczytana przed bieżącą edycją pozycji.</summary>
		public bool CzyWyszczegolnicPartieOld
		{
			get { return _CzyWyszczegolnicPartieOld; }
			set { _CzyWyszczegolnicPartieOld = value; }
		}

		[NotUndoable]
		private long _IdDokumentuMagazynowego;
		/// <summary>Dokument, z którego pozycję przepisano (-1: dokument jeszcze nie zapisany); nie zapisywany z pozycją.</summary>
		public long IdDokumentuMagazynowego
		{
			get { return _IdDokumentuMagazynowego; }
			set { _IdDokumentuMagazynowego = value; }
		}

		/// <summary>Zapis roboczy pozycji w edycji (rezerwacja jej towaru), jeśli jest; nie zapisywany z pozycją.</summary>
		public wspPozycjaDokumentuEdytowanego PozycjaEdytowana
		{
			get { return GetProperty<wspPozycjaDokumentuEdytowanego>(PozycjaEdytowanaProperty); }
			set { SetProperty<wspPozycjaDokumentuEdytowanego>(PozycjaEdytowanaProperty, value); }
		}
		public static BusinessPropertyInfo<wspPozycjaDokumentuEdytowanego> PozycjaEdytowanaProperty = RegisterBusinessProperty<wspPozycjaDokumentuEdytowanego>(typeof(hanPozycjaDokumentuHandlowego), new BusinessPropertyInfo<wspPozycjaDokumentuEdytowanego>("PozycjaEdytowana"));

		/// <summary>Fundusz promocji pozycji; ustawienie przepisuje jego identyfikator na pozycję.</summary>
		public sloFunduszPromocji sloFunduszPromocji
		{
			get { return GetProperty(sloFunduszPromocjiProperty); }
			set
			{
				SetProperty(sloFunduszPromocjiProperty, value);
				IdFunduszuPromocji = value == null ? (int?)null : value.IdFunduszu;
			}
		}
		public static BusinessPropertyInfo<sloFunduszPromocji> sloFunduszPromocjiProperty = RegisterBusinessProperty<sloFunduszPromocji>(typeof(hanPozycjaDokumentuHandlowego), new BusinessPropertyInfo<sloFunduszPromocji>("sloFunduszPromocji"));

		[NotUndoable]
		private System.Collections.Generic.List<magPozycjaRozliczeniaOpakowan> _PozycjeRozliczeniaOpakowan;
		/// <summary>Pozycje rozliczenia opakowań dokumentu należące do tej pozycji (null: jeszcze nie dobrane).</summary>
		public System.Collections.Generic.List<magPozycjaRozliczeniaOpakowan> PozycjeRozliczeniaOpakowan
		{
			get { return _PozycjeRozliczeniaOpakowan; }
			set { _PozycjeRozliczeniaOpakowan = value; }
		}

		/// <summary>Po zmianie stawki VAT: przelicza ceny i wartości pozycji z nową stawką.</summary>
		public void ZmianaStawkiVat()
		{
			ObliczWartosciPozycji();
		}

		/// <summary>Po zmianie rabatu: przelicza ceny po rabacie i wartości pozycji.</summary>
		public void ZmianaRabatu()
		{
			ObliczWartosciPozycji();
		}

		/// <summary>Czy pozycja sprzedaje poniżej kosztu: jej wartość netto jest mniejsza od kosztu (wartości zakupu) jej partii.</summary>
		public bool CzyCenaPonizejKosztu()
		{
			return Koszt.HasValue && (WartoscNetto ?? 0) < Koszt.Value;
		}

		/// <summary>Usuwa specyfikację partii pozycji i jej partię (np. po zmianie towaru pozycji).</summary>
		public void WyczyscPartie()
		{
			magSpecyfikacjaPartiiDokumentus specyfikacja = ReadProperty(magSpecyfikacjaPartiiDokumentusProperty);
			if (specyfikacja != null)
				specyfikacja.Clear();
			IdPartii = null;
			NumerPartii = null;
			DataWaznosci = null;
		}

		/// <summary>
		/// Wczytuje do pozycji kolumny towaru, ilości, cen i wartości innej pozycji (bez jej identyfikatorów, dokumentu,
		/// numeru i powiązań z innymi pozycjami), bez sprawdzania reguł.
		/// </summary>
		public void LoadProperties(hanPozycjaDokumentuHandlowego zrodlo)
		{
			LoadProperty(IdTowaruProperty, zrodlo.ReadProperty(IdTowaruProperty));
			LoadProperty(NazwaProperty, zrodlo.ReadProperty(NazwaProperty));
			LoadProperty(RodzajTowaruProperty, zrodlo.ReadProperty(RodzajTowaruProperty));
			LoadProperty(OpisProperty, zrodlo.ReadProperty(OpisProperty));
			LoadProperty(CenaNettoProperty, zrodlo.ReadProperty(CenaNettoProperty));
			LoadProperty(CenaBruttoProperty, zrodlo.ReadProperty(CenaBruttoProperty));
			LoadProperty(RabatProperty, zrodlo.ReadProperty(RabatProperty));
			LoadProperty(RabatDokumentuProperty, zrodlo.ReadProperty(RabatDokumentuProperty));
			LoadProperty(CenaNettoPoRabacieProperty, zrodlo.ReadProperty(CenaNettoPoRabacieProperty));
			LoadProperty(CenaBruttoPoRabacieProperty, zrodlo.ReadProperty(CenaBruttoPoRabacieProperty));
			LoadProperty(IdStawkiVatProperty, zrodlo.ReadProperty(IdStawkiVatProperty));
			LoadProperty(WartoscStawkiVatProperty, zrodlo.ReadProperty(WartoscStawkiVatProperty));
			LoadProperty(IdJednostkiMiaryProperty, zrodlo.ReadProperty(IdJednostkiMiaryProperty));
			LoadProperty(IloscProperty, zrodlo.ReadProperty(IloscProperty));
			LoadProperty(PrzelicznikProperty, zrodlo.ReadProperty(PrzelicznikProperty));
			LoadProperty(IloscWJednostcePodstawowejProperty, zrodlo.ReadProperty(IloscWJednostcePodstawowejProperty));
			LoadProperty(IdLokalizacjiMagazynuProperty, zrodlo.ReadProperty(IdLokalizacjiMagazynuProperty));
			LoadProperty(IdPartiiProperty, zrodlo.ReadProperty(IdPartiiProperty));
			LoadProperty(IdMetodyWydawaniaTowaruProperty, zrodlo.ReadProperty(IdMetodyWydawaniaTowaruProperty));
			LoadProperty(CenaBruttoZakupuProperty, zrodlo.ReadProperty(CenaBruttoZakupuProperty));
			LoadProperty(IndeksProperty, zrodlo.ReadProperty(IndeksProperty));
			LoadProperty(WartoscNettoProperty, zrodlo.ReadProperty(WartoscNettoProperty));
			LoadProperty(WartoscBruttoProperty, zrodlo.ReadProperty(WartoscBruttoProperty));
			LoadProperty(WartoscNettoBazowaProperty, zrodlo.ReadProperty(WartoscNettoBazowaProperty));
			LoadProperty(WartoscBruttoBazowaProperty, zrodlo.ReadProperty(WartoscBruttoBazowaProperty));
			LoadProperty(CzyPozycjaKosztowaProperty, zrodlo.ReadProperty(CzyPozycjaKosztowaProperty));
			LoadProperty(IdFunduszuPromocjiProperty, zrodlo.ReadProperty(IdFunduszuPromocjiProperty));
			LoadProperty(WagaBruttoProperty, zrodlo.ReadProperty(WagaBruttoProperty));
			LoadProperty(KodPromocjiProperty, zrodlo.ReadProperty(KodPromocjiProperty));
		}
	}
}
