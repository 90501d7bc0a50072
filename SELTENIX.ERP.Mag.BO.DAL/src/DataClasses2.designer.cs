namespace SELTENIX.ERP.Mag.BO.DAL
{
	public class getwspSlownikResult
	{
		
		private long _IdSlownika;
		
		private int _IdTabeli;
		
		private long _IdRekordu;
		
		private long? _IdRekorduS;
		
		private long? _IdRekorduT;
		
		private System.Guid _UID;
		
		private System.Nullable<System.Guid> _UIDSesjiZakladaSemafor;
		
		private System.Nullable<System.DateTime> _DataZakladaniaSemafor;
		
		private System.Nullable<System.DateTime> _DataWygasnieciaSemafor;
		
		private System.Nullable<System.DateTime> _DataUtworzenia;
		
		private System.Nullable<System.DateTime> _DataOstatniejModyfikacji;
		
		private int? _KtoWprowadzil;
		
		private int? _KtoZmodyfikowal;
		
		private string _IdS;
		
		private bool? _CzyUsuniety;
		
		public getwspSlownikResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdSlownika", DbType="BigInt NOT NULL IDENTITY")]
		public long IdSlownika
		{
			get
			{
				return this._IdSlownika;
			}
			set
			{
				if ((this._IdSlownika != value))
				{
					this._IdSlownika = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTabeli", DbType="Int NOT NULL")]
		public int IdTabeli
		{
			get
			{
				return this._IdTabeli;
			}
			set
			{
				if ((this._IdTabeli != value))
				{
					this._IdTabeli = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRekordu", DbType="BigInt NOT NULL")]
		public long IdRekordu
		{
			get
			{
				return this._IdRekordu;
			}
			set
			{
				if ((this._IdRekordu != value))
				{
					this._IdRekordu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRekorduS", DbType="BigInt")]
		public long? IdRekorduS
		{
			get
			{
				return this._IdRekorduS;
			}
			set
			{
				if ((this._IdRekorduS != value))
				{
					this._IdRekorduS = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRekorduT", DbType="BigInt")]
		public long? IdRekorduT
		{
			get
			{
				return this._IdRekorduT;
			}
			set
			{
				if ((this._IdRekorduT != value))
				{
					this._IdRekorduT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid UID
		{
			get
			{
				return this._UID;
			}
			set
			{
				if ((this._UID != value))
				{
					this._UID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIDSesjiZakladaSemafor", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> UIDSesjiZakladaSemafor
		{
			get
			{
				return this._UIDSesjiZakladaSemafor;
			}
			set
			{
				if ((this._UIDSesjiZakladaSemafor != value))
				{
					this._UIDSesjiZakladaSemafor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataZakladaniaSemafor", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataZakladaniaSemafor
		{
			get
			{
				return this._DataZakladaniaSemafor;
			}
			set
			{
				if ((this._DataZakladaniaSemafor != value))
				{
					this._DataZakladaniaSemafor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataWygasnieciaSemafor", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataWygasnieciaSemafor
		{
			get
			{
				return this._DataWygasnieciaSemafor;
			}
			set
			{
				if ((this._DataWygasnieciaSemafor != value))
				{
					this._DataWygasnieciaSemafor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataUtworzenia", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataUtworzenia
		{
			get
			{
				return this._DataUtworzenia;
			}
			set
			{
				if ((this._DataUtworzenia != value))
				{
					this._DataUtworzenia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataOstatniejModyfikacji", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataOstatniejModyfikacji
		{
			get
			{
				return this._DataOstatniejModyfikacji;
			}
			set
			{
				if ((this._DataOstatniejModyfikacji != value))
				{
					this._DataOstatniejModyfikacji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KtoWprowadzil", DbType="Int")]
		public int? KtoWprowadzil
		{
			get
			{
				return this._KtoWprowadzil;
			}
			set
			{
				if ((this._KtoWprowadzil != value))
				{
					this._KtoWprowadzil = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KtoZmodyfikowal", DbType="Int")]
		public int? KtoZmodyfikowal
		{
			get
			{
				return this._KtoZmodyfikowal;
			}
			set
			{
				if ((this._KtoZmodyfikowal != value))
				{
					this._KtoZmodyfikowal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdS", DbType="VarChar(40)")]
		public string IdS
		{
			get
			{
				return this._IdS;
			}
			set
			{
				if ((this._IdS != value))
				{
					this._IdS = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyUsuniety", DbType="Bit")]
		public bool? CzyUsuniety
		{
			get
			{
				return this._CzyUsuniety;
			}
			set
			{
				if ((this._CzyUsuniety != value))
				{
					this._CzyUsuniety = value;
				}
			}
		}
	}
}
namespace SELTENIX.ERP.Mag.BO.DAL
{
	public class getprdInterZlecenieElementyResult
	{
		
		private long _IdIntersekcji;
		
		private long _IdPozycjiZlecenia;
		
		private long _IdPozycjiRw;
		
		private long _IdPozycjiPw;
		
		private long _IdPozycjiReceptury;
		
		public getprdInterZlecenieElementyResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdIntersekcji", DbType="BigInt NOT NULL IDENTITY")]
		public long IdIntersekcji
		{
			get
			{
				return this._IdIntersekcji;
			}
			set
			{
				if ((this._IdIntersekcji != value))
				{
					this._IdIntersekcji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycjiZlecenia", DbType="BigInt NOT NULL")]
		public long IdPozycjiZlecenia
		{
			get
			{
				return this._IdPozycjiZlecenia;
			}
			set
			{
				if ((this._IdPozycjiZlecenia != value))
				{
					this._IdPozycjiZlecenia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycjiRw", DbType="BigInt NOT NULL")]
		public long IdPozycjiRw
		{
			get
			{
				return this._IdPozycjiRw;
			}
			set
			{
				if ((this._IdPozycjiRw != value))
				{
					this._IdPozycjiRw = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycjiPw", DbType="BigInt NOT NULL")]
		public long IdPozycjiPw
		{
			get
			{
				return this._IdPozycjiPw;
			}
			set
			{
				if ((this._IdPozycjiPw != value))
				{
					this._IdPozycjiPw = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycjiReceptury", DbType="BigInt NOT NULL")]
		public long IdPozycjiReceptury
		{
			get
			{
				return this._IdPozycjiReceptury;
			}
			set
			{
				if ((this._IdPozycjiReceptury != value))
				{
					this._IdPozycjiReceptury = value;
				}
			}
		}
	}
}
namespace SELTENIX.ERP.Mag.BO.DAL
{
	public class getprdInterKosztPozycjiZleceniaResult
	{
		
		private long _IdIntersekcji;
		
		private long? _IdRecepturaPozycja;
		
		private long? _IdZleceniePozycja;
		
		private System.Nullable<decimal> _Koszt;
		
		public getprdInterKosztPozycjiZleceniaResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdIntersekcji", DbType="BigInt NOT NULL IDENTITY")]
		public long IdIntersekcji
		{
			get
			{
				return this._IdIntersekcji;
			}
			set
			{
				if ((this._IdIntersekcji != value))
				{
					this._IdIntersekcji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRecepturaPozycja", DbType="BigInt")]
		public long? IdRecepturaPozycja
		{
			get
			{
				return this._IdRecepturaPozycja;
			}
			set
			{
				if ((this._IdRecepturaPozycja != value))
				{
					this._IdRecepturaPozycja = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdZleceniePozycja", DbType="BigInt")]
		public long? IdZleceniePozycja
		{
			get
			{
				return this._IdZleceniePozycja;
			}
			set
			{
				if ((this._IdZleceniePozycja != value))
				{
					this._IdZleceniePozycja = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Koszt", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> Koszt
		{
			get
			{
				return this._Koszt;
			}
			set
			{
				if ((this._Koszt != value))
				{
					this._Koszt = value;
				}
			}
		}
	}
}
namespace SELTENIX.ERP.Mag.BO.DAL
{
	public class getsloMetodaPlatnosciResult
	{
		
		private int _IdMetody;
		
		private string _Nazwa;
		
		private string _Opis;
		
		public getsloMetodaPlatnosciResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdMetody", DbType="Int NOT NULL IDENTITY")]
		public int IdMetody
		{
			get
			{
				return this._IdMetody;
			}
			set
			{
				if ((this._IdMetody != value))
				{
					this._IdMetody = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(100)")]
		public string Nazwa
		{
			get
			{
				return this._Nazwa;
			}
			set
			{
				if ((this._Nazwa != value))
				{
					this._Nazwa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="VarChar(MAX)")]
		public string Opis
		{
			get
			{
				return this._Opis;
			}
			set
			{
				if ((this._Opis != value))
				{
					this._Opis = value;
				}
			}
		}
	}
}
namespace SELTENIX.ERP.Mag.BO.DAL
{
	public class getsloSposobDostawyResult
	{
		
		private int _IdSposobu;
		
		private string _Nazwa;
		
		private string _Opis;
		
		public getsloSposobDostawyResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdSposobu", DbType="Int NOT NULL IDENTITY")]
		public int IdSposobu
		{
			get
			{
				return this._IdSposobu;
			}
			set
			{
				if ((this._IdSposobu != value))
				{
					this._IdSposobu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(100)")]
		public string Nazwa
		{
			get
			{
				return this._Nazwa;
			}
			set
			{
				if ((this._Nazwa != value))
				{
					this._Nazwa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="VarChar(MAX)")]
		public string Opis
		{
			get
			{
				return this._Opis;
			}
			set
			{
				if ((this._Opis != value))
				{
					this._Opis = value;
				}
			}
		}
	}
}
namespace SELTENIX.ERP.Mag.BO.DAL
{
	public class getfinKursWalutResult
	{
		
		private long? _IdBanku;
		
		private int _IdWaluty;
		
		private System.Nullable<System.DateTime> _Data;
		
		private System.Nullable<decimal> _KursZakupu;
		
		private System.Nullable<decimal> _KursSredni;
		
		private System.Nullable<decimal> _KursSprzedazy;
		
		private long _IdKursu;
		
		private long _IdTabeli;
		
		public getfinKursWalutResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdBanku", DbType="BigInt")]
		public long? IdBanku
		{
			get
			{
				return this._IdBanku;
			}
			set
			{
				if ((this._IdBanku != value))
				{
					this._IdBanku = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdWaluty", DbType="Int NOT NULL")]
		public int IdWaluty
		{
			get
			{
				return this._IdWaluty;
			}
			set
			{
				if ((this._IdWaluty != value))
				{
					this._IdWaluty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				if ((this._Data != value))
				{
					this._Data = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KursZakupu", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> KursZakupu
		{
			get
			{
				return this._KursZakupu;
			}
			set
			{
				if ((this._KursZakupu != value))
				{
					this._KursZakupu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KursSredni", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> KursSredni
		{
			get
			{
				return this._KursSredni;
			}
			set
			{
				if ((this._KursSredni != value))
				{
					this._KursSredni = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KursSprzedazy", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> KursSprzedazy
		{
			get
			{
				return this._KursSprzedazy;
			}
			set
			{
				if ((this._KursSprzedazy != value))
				{
					this._KursSprzedazy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKursu", DbType="BigInt NOT NULL IDENTITY")]
		public long IdKursu
		{
			get
			{
				return this._IdKursu;
			}
			set
			{
				if ((this._IdKursu != value))
				{
					this._IdKursu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTabeli", DbType="BigInt NOT NULL")]
		public long IdTabeli
		{
			get
			{
				return this._IdTabeli;
			}
			set
			{
				if ((this._IdTabeli != value))
				{
					this._IdTabeli = value;
				}
			}
		}
	}
}
namespace SELTENIX.ERP.Mag.BO.DAL
{
	public class getfinStanKasyResult
	{
		
		private long _IdKasy;
		
		private int _IdWaluty;
		
		private decimal _Wartosc;
		
		private long _IdRekordu;
		
		private decimal _WartoscBazowa;
		
		private System.Nullable<decimal> _KwotaBO;
		
		private System.Nullable<decimal> _KwotaBOBazowa;
		
		public getfinStanKasyResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKasy", DbType="BigInt NOT NULL")]
		public long IdKasy
		{
			get
			{
				return this._IdKasy;
			}
			set
			{
				if ((this._IdKasy != value))
				{
					this._IdKasy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdWaluty", DbType="Int NOT NULL")]
		public int IdWaluty
		{
			get
			{
				return this._IdWaluty;
			}
			set
			{
				if ((this._IdWaluty != value))
				{
					this._IdWaluty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wartosc", DbType="Decimal(18,6) NOT NULL")]
		public decimal Wartosc
		{
			get
			{
				return this._Wartosc;
			}
			set
			{
				if ((this._Wartosc != value))
				{
					this._Wartosc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRekordu", DbType="BigInt NOT NULL IDENTITY")]
		public long IdRekordu
		{
			get
			{
				return this._IdRekordu;
			}
			set
			{
				if ((this._IdRekordu != value))
				{
					this._IdRekordu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscBazowa", DbType="Decimal(18,6) NOT NULL")]
		public decimal WartoscBazowa
		{
			get
			{
				return this._WartoscBazowa;
			}
			set
			{
				if ((this._WartoscBazowa != value))
				{
					this._WartoscBazowa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KwotaBO", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> KwotaBO
		{
			get
			{
				return this._KwotaBO;
			}
			set
			{
				if ((this._KwotaBO != value))
				{
					this._KwotaBO = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KwotaBOBazowa", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> KwotaBOBazowa
		{
			get
			{
				return this._KwotaBOBazowa;
			}
			set
			{
				if ((this._KwotaBOBazowa != value))
				{
					this._KwotaBOBazowa = value;
				}
			}
		}
	}
}
namespace SELTENIX.ERP.Mag.BO.DAL
{
	public class gethanDodatkowyKosztResult
	{
		
		private long _IdKosztu;
		
		private long _IdDokumentuKosztowego;
		
		private long? _IdPozycjiDokumentuKosztowego;
		
		private long _IdDokumentuZakupowego;
		
		private long? _IdPozycjiDokumentuZakupowego;
		
		private decimal _WartoscNetto;
		
		private decimal _WartoscBrutto;
		
		public gethanDodatkowyKosztResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKosztu", DbType="BigInt NOT NULL IDENTITY")]
		public long IdKosztu
		{
			get
			{
				return this._IdKosztu;
			}
			set
			{
				if ((this._IdKosztu != value))
				{
					this._IdKosztu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentuKosztowego", DbType="BigInt NOT NULL")]
		public long IdDokumentuKosztowego
		{
			get
			{
				return this._IdDokumentuKosztowego;
			}
			set
			{
				if ((this._IdDokumentuKosztowego != value))
				{
					this._IdDokumentuKosztowego = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycjiDokumentuKosztowego", DbType="BigInt")]
		public long? IdPozycjiDokumentuKosztowego
		{
			get
			{
				return this._IdPozycjiDokumentuKosztowego;
			}
			set
			{
				if ((this._IdPozycjiDokumentuKosztowego != value))
				{
					this._IdPozycjiDokumentuKosztowego = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentuZakupowego", DbType="BigInt NOT NULL")]
		public long IdDokumentuZakupowego
		{
			get
			{
				return this._IdDokumentuZakupowego;
			}
			set
			{
				if ((this._IdDokumentuZakupowego != value))
				{
					this._IdDokumentuZakupowego = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycjiDokumentuZakupowego", DbType="BigInt")]
		public long? IdPozycjiDokumentuZakupowego
		{
			get
			{
				return this._IdPozycjiDokumentuZakupowego;
			}
			set
			{
				if ((this._IdPozycjiDokumentuZakupowego != value))
				{
					this._IdPozycjiDokumentuZakupowego = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscNetto", DbType="Decimal(18,6) NOT NULL")]
		public decimal WartoscNetto
		{
			get
			{
				return this._WartoscNetto;
			}
			set
			{
				if ((this._WartoscNetto != value))
				{
					this._WartoscNetto = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscBrutto", DbType="Decimal(18,6) NOT NULL")]
		public decimal WartoscBrutto
		{
			get
			{
				return this._WartoscBrutto;
			}
			set
			{
				if ((this._WartoscBrutto != value))
				{
					this._WartoscBrutto = value;
				}
			}
		}
	}
}
namespace SELTENIX.ERP.Mag.BO.DAL
{
	public class getkonKontrahentDaneFKResult
	{
		
		private long _IdKontrahenta;
		
		private string _RaksKontoOdbiorcy;
		
		private string _RaksKontoDostawcy;
		
		public getkonKontrahentDaneFKResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKontrahenta", DbType="BigInt NOT NULL")]
		public long IdKontrahenta
		{
			get
			{
				return this._IdKontrahenta;
			}
			set
			{
				if ((this._IdKontrahenta != value))
				{
					this._IdKontrahenta = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RaksKontoOdbiorcy", DbType="VarChar(30)")]
		public string RaksKontoOdbiorcy
		{
			get
			{
				return this._RaksKontoOdbiorcy;
			}
			set
			{
				if ((this._RaksKontoOdbiorcy != value))
				{
					this._RaksKontoOdbiorcy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RaksKontoDostawcy", DbType="VarChar(30)")]
		public string RaksKontoDostawcy
		{
			get
			{
				return this._RaksKontoDostawcy;
			}
			set
			{
				if ((this._RaksKontoDostawcy != value))
				{
					this._RaksKontoDostawcy = value;
				}
			}
		}
	}
}
namespace SELTENIX.ERP.Mag.BO.DAL
{
	public class gethanOdpisNaFunduszPromocjiResult
	{
		
		private long _IdOdpisu;
		
		private long _IdDokumentu;
		
		private int _IdFunduszu;
		
		private System.Nullable<decimal> _Wartosc;
		
		private System.Nullable<decimal> _PodstawaJm;
		
		private System.Nullable<decimal> _PodstawaNetto;
		
		private string _Nazwa;
		
		private System.Nullable<decimal> _StawkaNaliczenia;
		
		private int _SposobNaliczania;
		
		public gethanOdpisNaFunduszPromocjiResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdOdpisu", DbType="BigInt NOT NULL IDENTITY")]
		public long IdOdpisu
		{
			get
			{
				return this._IdOdpisu;
			}
			set
			{
				if ((this._IdOdpisu != value))
				{
					this._IdOdpisu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentu", DbType="BigInt NOT NULL")]
		public long IdDokumentu
		{
			get
			{
				return this._IdDokumentu;
			}
			set
			{
				if ((this._IdDokumentu != value))
				{
					this._IdDokumentu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdFunduszu", DbType="Int NOT NULL")]
		public int IdFunduszu
		{
			get
			{
				return this._IdFunduszu;
			}
			set
			{
				if ((this._IdFunduszu != value))
				{
					this._IdFunduszu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wartosc", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> Wartosc
		{
			get
			{
				return this._Wartosc;
			}
			set
			{
				if ((this._Wartosc != value))
				{
					this._Wartosc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PodstawaJm", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> PodstawaJm
		{
			get
			{
				return this._PodstawaJm;
			}
			set
			{
				if ((this._PodstawaJm != value))
				{
					this._PodstawaJm = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PodstawaNetto", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> PodstawaNetto
		{
			get
			{
				return this._PodstawaNetto;
			}
			set
			{
				if ((this._PodstawaNetto != value))
				{
					this._PodstawaNetto = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(100)")]
		public string Nazwa
		{
			get
			{
				return this._Nazwa;
			}
			set
			{
				if ((this._Nazwa != value))
				{
					this._Nazwa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StawkaNaliczenia", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> StawkaNaliczenia
		{
			get
			{
				return this._StawkaNaliczenia;
			}
			set
			{
				if ((this._StawkaNaliczenia != value))
				{
					this._StawkaNaliczenia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SposobNaliczania", DbType="Int NOT NULL")]
		public int SposobNaliczania
		{
			get
			{
				return this._SposobNaliczania;
			}
			set
			{
				if ((this._SposobNaliczania != value))
				{
					this._SposobNaliczania = value;
				}
			}
		}
	}
}
