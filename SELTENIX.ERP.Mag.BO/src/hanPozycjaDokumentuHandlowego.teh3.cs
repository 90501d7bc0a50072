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
	}
}
