using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magPozycjaDokumentuMagazynowego
	{
		/// <summary>Powód wyłączenia edycji ilości: ilość pozycji wyliczają jej partie (specyfikacja partii).</summary>
		public static LocalizationKey lkIloscWyliczonaPrzezPartie = new LocalizationKey("SELTENIX.ERP.Mag.BO")
		{
			PurposeEnum = LocalizationPurposeEnum.UiBusiness,
			Key = "IloscWyliczonaPrzezPartie",
			PL = "Ilość wyliczona przez partie"
		};

		/// <summary>Typ ceny, w którym pozycja pobrała cenę (na nowej pozycji - typ ceny dokumentu); nie zapisywany.</summary>
		public int IdTypuCeny
		{
			get { return GetProperty<int>(IdTypuCenyProperty); }
			set { SetProperty<int>(IdTypuCenyProperty, value); }
		}
		public static BusinessPropertyInfo<int> IdTypuCenyProperty = RegisterBusinessProperty<int>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<int>("IdTypuCeny"));

		/// <summary>Nazwa typu ceny pozycji; nie zapisywana.</summary>
		public string NazwaTypuCeny
		{
			get { return GetProperty<string>(NazwaTypuCenyProperty); }
			set { SetProperty<string>(NazwaTypuCenyProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaTypuCenyProperty = RegisterBusinessProperty<string>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<string>("NazwaTypuCeny"));

		[NotUndoable]
		private wspPozycjaDokumentuEdytowanego _PozycjaEdytowana;
		/// <summary>Zapis roboczy pozycji w edycji (rezerwacja jej towaru), jeśli jest; nie zapisywany z pozycją.</summary>
		public wspPozycjaDokumentuEdytowanego PozycjaEdytowana
		{
			get { return _PozycjaEdytowana; }
			set { _PozycjaEdytowana = value; }
		}
	
		[NotUndoable]
		private bool _CzyWyszczegolnicPartieOld;
		/// <summary>Czy pozycja wyszczególniała partie, gdy ją ostatnio zapisano (nowa i odczytana: nie).</summary>
		public bool CzyWyszczegolnicPartieOld
		{
			get { return _CzyWyszczegolnicPartieOld; }
			set { _CzyWyszczegolnicPartieOld = value; }
		}

		/// <summary>Nowa pozycja dokumentu magazynowego (poza jego listą pozycji, do edycji w oknie pozycji).</summary>
		[Serializable]
		public class DokumentMagazynowyCriteria
		{
			public DokumentMagazynowyCriteria(magDokumentMagazynowy dokument)
			{
				Dokument = dokument;
			}

			public magDokumentMagazynowy Dokument { get; private set; }
		}

		/// <summary>Nowa pozycja-dziecko dokumentu: wskazuje dokument (i jego identyfikator), nie należąc jeszcze do jego listy pozycji.</summary>
		public static magPozycjaDokumentuMagazynowego NewChild(DokumentMagazynowyCriteria criteria)
		{
			magPozycjaDokumentuMagazynowego obj = NewChild();
			obj.LoadProperty<long>(IdDokumentuMagazynowegoProperty, criteria.Dokument.IdDokumentu);
			obj.LoadProperty<magDokumentMagazynowy>(DokumentMagazynowyProperty, criteria.Dokument);
			return obj;
		}
	}
}
