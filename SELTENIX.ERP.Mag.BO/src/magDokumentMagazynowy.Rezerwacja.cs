using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magDokumentMagazynowy
	{
		/// <summary>
		/// Nowy dokument magazynowy danego typu, liczony wg podanego sposobu liczenia cen (od netto / od brutto).
		/// </summary>
		[Serializable]
		public class TypDokumentuSposobLiczeniaCenCriteria : TypDokumentuCriteria
		{
			public SposobLiczeniaCenEnum SposobLiczeniaCen { get; private set; }

			public TypDokumentuSposobLiczeniaCenCriteria(TypDokumentuEnum typ, SposobLiczeniaCenEnum sposobLiczeniaCen)
				: base(typ)
			{
				SposobLiczeniaCen = sposobLiczeniaCen;
			}
		}

		/// <summary>
		/// Tworzy nowy dokument magazynowy typu i sposobu liczenia cen z kryteriów.
		/// </summary>
		public static magDokumentMagazynowy New(TypDokumentuSposobLiczeniaCenCriteria criteria)
		{
			return New((TypDokumentuCriteria)criteria);
		}

		private void DataPortal_Create(TypDokumentuSposobLiczeniaCenCriteria criteria)
		{
			DataPortal_Create((TypDokumentuCriteria)criteria);
			SposobWyliczaniaDokumentu = (byte)criteria.SposobLiczeniaCen;
		}

		/// <summary>
		/// Czy towary dokumentu są rezerwowane już przy jego edycji; dopóki nie ustawione - wg konfiguracji
		/// (Konfig.CzyRezerwacjiPrzyEdycji). Nie zapisywane.
		/// </summary>
		public bool CzyRezerwacjaPrzyEdycji
		{
			get { return GetProperty(CzyRezerwacjaPrzyEdycjiProperty) ?? Konfig.CzyRezerwacjiPrzyEdycji; }
			set { SetProperty<bool?>(CzyRezerwacjaPrzyEdycjiProperty, value); }
		}
		public static BusinessPropertyInfo<bool?> CzyRezerwacjaPrzyEdycjiProperty = RegisterBusinessProperty<bool?>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<bool?>("CzyRezerwacjaPrzyEdycji"));

		/// <summary>
		/// Czy towary dokumentu zostały już zarezerwowane (przy edycji jego pozycji). Nie zapisywane.
		/// </summary>
		public bool CzyRezerwowano
		{
			get { return GetProperty(CzyRezerwowanoProperty); }
			set { SetProperty(CzyRezerwowanoProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyRezerwowanoProperty = RegisterBusinessProperty<bool>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<bool>("CzyRezerwowano"));
	}
}
