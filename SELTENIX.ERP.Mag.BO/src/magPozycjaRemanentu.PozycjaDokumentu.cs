using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magPozycjaRemanentu
	{
		long IPozycjaDokumentu.IdTowaru
		{
			get { return IdTowaru ?? 0; }
			set { IdTowaru = value; }
		}

		[NotUndoable]
		private Guid _GUID;
		/// <summary>Identyfikator pozycji w edycji; nadawany przy pierwszym odczycie.</summary>
		public Guid GUID
		{
			get
			{
				if (_GUID == Guid.Empty) _GUID = Guid.NewGuid();
				return _GUID;
			}
		}

		/// <summary>Ilość pozycji remanentu: ilość stwierdzona (policzona).</summary>
		decimal? IPozycjaDokumentu.Ilosc
		{
			get { return IloscStwierdzona; }
			set { IloscStwierdzona = value; }
		}

		/// <summary>Pozycja remanentu rozpisuje partie w magPartiaRemanentus: sama nie ma partii.</summary>
		long? IPozycjaDokumentu.IdPartii
		{
			get { return null; }
			set { }
		}

		string IPozycjaDokumentu.NumerPartii
		{
			get { return null; }
			set { }
		}

		DateTime? IPozycjaDokumentu.DataWaznosci
		{
			get { return null; }
			set { }
		}

		/// <summary>Magazyn pozycji: magazyn jej remanentu.</summary>
		long? IPozycjaDokumentu.IdLokalizacjiMagazynu
		{
			get
			{
				magRemanent remanent = GetParentmagRemanent();
				return remanent == null ? null : remanent.IdLokalizacji;
			}
			set { }
		}

		string IPozycjaDokumentu.SymbolMagazynu
		{
			get
			{
				magRemanent remanent = GetParentmagRemanent();
				return remanent == null ? null : remanent.NazwaMagazynu;
			}
			set { }
		}

		int IPozycjaDokumentu.IdMetodyWydawaniaTowaru
		{
			get { return IdMetodyWydawaniaTowaru ?? 0; }
			set { IdMetodyWydawaniaTowaru = value; }
		}

		[NotUndoable]
		private bool? _CzyPodzielna;
		/// <summary>Czy jednostka miary pozycji dopuszcza ilości ułamkowe (ustawia je wybór jednostki); bez niej - tak.</summary>
		public bool CzyPodzielna
		{
			get { return _CzyPodzielna ?? true; }
			set { _CzyPodzielna = value; }
		}

		/// <summary>Pozycja remanentu nie ma opisu ani wagi.</summary>
		string IPozycjaDokumentu.Opis
		{
			get { return null; }
			set { }
		}

		decimal? IPozycjaDokumentu.WagaBrutto
		{
			get { return null; }
			set { }
		}

		/// <summary>Rodzaj towaru pozycji (z opisu towaru); ustawienie go nie zmienia niczego poza towarem.</summary>
		byte? IPozycjaDokumentu.RodzajTowaru
		{
			get { return TowarSimple == null ? (byte?)null : (byte)TowarSimple.Rodzaj; }
			set { }
		}

		/// <summary>Ilość policzona w jednostce podstawowej (ilość stwierdzona razy przelicznik).</summary>
		decimal? IPozycjaDokumentu.IloscWJednostcePodstawowej
		{
			get { return IloscStwierdzona == null ? (decimal?)null : IloscStwierdzona.Value * (Przelicznik ?? 1); }
		}

		/// <summary>Pozycja remanentu nie ma rabatu: jej cena netto.</summary>
		decimal? IPozycjaDokumentu.CenaNettoPoRabacie
		{
			get { return CenaNetto; }
		}

		/// <summary>Wartość netto ilości policzonej w cenie wyceny pozycji.</summary>
		decimal IPozycjaDokumentu.WartoscNetto
		{
			get { return Math.Round(IloscPoliczona * CenaWyceny, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero); }
		}

		/// <summary>Remanent nie rezerwuje towaru: do rezerwacji nie ma nic.</summary>
		decimal IPozycjaDokumentu.IloscDoRezerwacji
		{
			get { return 0; }
			set { }
		}
	}
}
