using System;
using System.Linq.Expressions;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;

namespace SELTENIX.ERP.Mag.BO.DAL
{
	public class getmagDokumentMagazynowyResult
	{
		
		private long _IdDokumentu;
		
		private string _Numer;
		
		private System.Nullable<System.DateTime> _DataWystawienia;
		
		private string _MiejsceWystawienia;
		
		private System.Nullable<int> _IdTypuDokumentu;
		
		private System.Nullable<long> _IdKontrahenta;
		
		private System.Nullable<long> _IdDokumentuHandlowego;
		
		private byte _SposobWyliczaniaDokumentu;
		
		private decimal _WartoscNetto;
		
		private decimal _WartoscBrutto;
		
		private string _NazwaKontrahenta;
		
		private string _NipKontrahenta;
		
		private string _UlicaLokalKontrahenta;
		
		private string _MiejscowoscKontrahenta;
		
		private string _KodPocztowyKontrahenta;
		
		private string _WojewodztwoKontrahenta;
		
		private string _KodKrajuKontrahenta;
		
		private string _UlicaLokalDostawy;
		
		private string _MiejscowoscDostawy;
		
		private string _KodPocztowyDostawy;
		
		private string _WojewodztwoDostawy;
		
		private string _KodKrajuDostawy;
		
		private System.Nullable<long> _IdLokalizacji;
		
		private System.Nullable<long> _Z_IdLokalizacji;
		
		private System.Nullable<long> _DoIdLokalizacji;
		
		private System.Nullable<long> _Z_IdDokumentu;
		
		private string _Wydal;
		
		private string _Odebral;
		
		private System.Nullable<System.DateTime> _DataTransakcji;
		
		private string _Wystawil;
		
		private string _Uwagi;
		
		private System.Data.Linq.Binary _WersjaRekordu;
		
		private System.Nullable<long> _IdZamowienia;
		
		private int _TypIdentVATKontrahenta;
		
		private System.Nullable<long> _IdZlecenia;
		
		private System.Nullable<int> _IdWaluty;
		
		private System.Nullable<decimal> _KursWaluty;
		
		private System.Nullable<decimal> _WartoscNettoBazowa;
		
		private System.Nullable<decimal> _WartoscBruttoBazowa;
		
		private System.Nullable<decimal> _WagaBrutto;
		
		private System.Nullable<long> _IdOpiekuna;
		
		private System.Nullable<System.DateTime> _DataDostawy;
		
		private System.Nullable<decimal> _KursDoVAT;
		
		public getmagDokumentMagazynowyResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDokumentu", Storage="_IdDokumentu", DbType="BigInt NOT NULL IDENTITY")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Numer", Storage="_Numer", DbType="VarChar(50)")]
		public string Numer
		{
			get
			{
				return this._Numer;
			}
			set
			{
				if ((this._Numer != value))
				{
					this._Numer = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataWystawienia", Storage="_DataWystawienia", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataWystawienia
		{
			get
			{
				return this._DataWystawienia;
			}
			set
			{
				if ((this._DataWystawienia != value))
				{
					this._DataWystawienia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MiejsceWystawienia", Storage="_MiejsceWystawienia", DbType="VarChar(50)")]
		public string MiejsceWystawienia
		{
			get
			{
				return this._MiejsceWystawienia;
			}
			set
			{
				if ((this._MiejsceWystawienia != value))
				{
					this._MiejsceWystawienia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuDokumentu", Storage="_IdTypuDokumentu", DbType="Int")]
		public System.Nullable<int> IdTypuDokumentu
		{
			get
			{
				return this._IdTypuDokumentu;
			}
			set
			{
				if ((this._IdTypuDokumentu != value))
				{
					this._IdTypuDokumentu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKontrahenta", Storage="_IdKontrahenta", DbType="BigInt")]
		public System.Nullable<long> IdKontrahenta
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDokumentuHandlowego", Storage="_IdDokumentuHandlowego", DbType="BigInt")]
		public System.Nullable<long> IdDokumentuHandlowego
		{
			get
			{
				return this._IdDokumentuHandlowego;
			}
			set
			{
				if ((this._IdDokumentuHandlowego != value))
				{
					this._IdDokumentuHandlowego = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SposobWyliczaniaDokumentu", Storage="_SposobWyliczaniaDokumentu", DbType="TinyInt NOT NULL")]
		public byte SposobWyliczaniaDokumentu
		{
			get
			{
				return this._SposobWyliczaniaDokumentu;
			}
			set
			{
				if ((this._SposobWyliczaniaDokumentu != value))
				{
					this._SposobWyliczaniaDokumentu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscNetto", Storage="_WartoscNetto", DbType="Decimal(18,6) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscBrutto", Storage="_WartoscBrutto", DbType="Decimal(18,6) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaKontrahenta", Storage="_NazwaKontrahenta", DbType="NvarChar(200)")]
		public string NazwaKontrahenta
		{
			get
			{
				return this._NazwaKontrahenta;
			}
			set
			{
				if ((this._NazwaKontrahenta != value))
				{
					this._NazwaKontrahenta = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NipKontrahenta", Storage="_NipKontrahenta", DbType="VarChar(20)")]
		public string NipKontrahenta
		{
			get
			{
				return this._NipKontrahenta;
			}
			set
			{
				if ((this._NipKontrahenta != value))
				{
					this._NipKontrahenta = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UlicaLokalKontrahenta", Storage="_UlicaLokalKontrahenta", DbType="NvarChar(100)")]
		public string UlicaLokalKontrahenta
		{
			get
			{
				return this._UlicaLokalKontrahenta;
			}
			set
			{
				if ((this._UlicaLokalKontrahenta != value))
				{
					this._UlicaLokalKontrahenta = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MiejscowoscKontrahenta", Storage="_MiejscowoscKontrahenta", DbType="NvarChar(100)")]
		public string MiejscowoscKontrahenta
		{
			get
			{
				return this._MiejscowoscKontrahenta;
			}
			set
			{
				if ((this._MiejscowoscKontrahenta != value))
				{
					this._MiejscowoscKontrahenta = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KodPocztowyKontrahenta", Storage="_KodPocztowyKontrahenta", DbType="VarChar(50)")]
		public string KodPocztowyKontrahenta
		{
			get
			{
				return this._KodPocztowyKontrahenta;
			}
			set
			{
				if ((this._KodPocztowyKontrahenta != value))
				{
					this._KodPocztowyKontrahenta = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WojewodztwoKontrahenta", Storage="_WojewodztwoKontrahenta", DbType="NvarChar(100)")]
		public string WojewodztwoKontrahenta
		{
			get
			{
				return this._WojewodztwoKontrahenta;
			}
			set
			{
				if ((this._WojewodztwoKontrahenta != value))
				{
					this._WojewodztwoKontrahenta = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KodKrajuKontrahenta", Storage="_KodKrajuKontrahenta", DbType="VarChar(50)")]
		public string KodKrajuKontrahenta
		{
			get
			{
				return this._KodKrajuKontrahenta;
			}
			set
			{
				if ((this._KodKrajuKontrahenta != value))
				{
					this._KodKrajuKontrahenta = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UlicaLokalDostawy", Storage="_UlicaLokalDostawy", DbType="NvarChar(100)")]
		public string UlicaLokalDostawy
		{
			get
			{
				return this._UlicaLokalDostawy;
			}
			set
			{
				if ((this._UlicaLokalDostawy != value))
				{
					this._UlicaLokalDostawy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MiejscowoscDostawy", Storage="_MiejscowoscDostawy", DbType="NvarChar(100)")]
		public string MiejscowoscDostawy
		{
			get
			{
				return this._MiejscowoscDostawy;
			}
			set
			{
				if ((this._MiejscowoscDostawy != value))
				{
					this._MiejscowoscDostawy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KodPocztowyDostawy", Storage="_KodPocztowyDostawy", DbType="VarChar(50)")]
		public string KodPocztowyDostawy
		{
			get
			{
				return this._KodPocztowyDostawy;
			}
			set
			{
				if ((this._KodPocztowyDostawy != value))
				{
					this._KodPocztowyDostawy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WojewodztwoDostawy", Storage="_WojewodztwoDostawy", DbType="NvarChar(100)")]
		public string WojewodztwoDostawy
		{
			get
			{
				return this._WojewodztwoDostawy;
			}
			set
			{
				if ((this._WojewodztwoDostawy != value))
				{
					this._WojewodztwoDostawy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KodKrajuDostawy", Storage="_KodKrajuDostawy", DbType="VarChar(10)")]
		public string KodKrajuDostawy
		{
			get
			{
				return this._KodKrajuDostawy;
			}
			set
			{
				if ((this._KodKrajuDostawy != value))
				{
					this._KodKrajuDostawy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdLokalizacji", Storage="_IdLokalizacji", DbType="BigInt")]
		public System.Nullable<long> IdLokalizacji
		{
			get
			{
				return this._IdLokalizacji;
			}
			set
			{
				if ((this._IdLokalizacji != value))
				{
					this._IdLokalizacji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Z_IdLokalizacji", Storage="_Z_IdLokalizacji", DbType="BigInt")]
		public System.Nullable<long> Z_IdLokalizacji
		{
			get
			{
				return this._Z_IdLokalizacji;
			}
			set
			{
				if ((this._Z_IdLokalizacji != value))
				{
					this._Z_IdLokalizacji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DoIdLokalizacji", Storage="_DoIdLokalizacji", DbType="BigInt")]
		public System.Nullable<long> DoIdLokalizacji
		{
			get
			{
				return this._DoIdLokalizacji;
			}
			set
			{
				if ((this._DoIdLokalizacji != value))
				{
					this._DoIdLokalizacji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Z_IdDokumentu", Storage="_Z_IdDokumentu", DbType="BigInt")]
		public System.Nullable<long> Z_IdDokumentu
		{
			get
			{
				return this._Z_IdDokumentu;
			}
			set
			{
				if ((this._Z_IdDokumentu != value))
				{
					this._Z_IdDokumentu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wydal", Storage="_Wydal", DbType="VarChar(100)")]
		public string Wydal
		{
			get
			{
				return this._Wydal;
			}
			set
			{
				if ((this._Wydal != value))
				{
					this._Wydal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Odebral", Storage="_Odebral", DbType="VarChar(100)")]
		public string Odebral
		{
			get
			{
				return this._Odebral;
			}
			set
			{
				if ((this._Odebral != value))
				{
					this._Odebral = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataTransakcji", Storage="_DataTransakcji", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataTransakcji
		{
			get
			{
				return this._DataTransakcji;
			}
			set
			{
				if ((this._DataTransakcji != value))
				{
					this._DataTransakcji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wystawil", Storage="_Wystawil", DbType="VarChar(50)")]
		public string Wystawil
		{
			get
			{
				return this._Wystawil;
			}
			set
			{
				if ((this._Wystawil != value))
				{
					this._Wystawil = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Uwagi", Storage="_Uwagi", DbType="NvarChar(2000)")]
		public string Uwagi
		{
			get
			{
				return this._Uwagi;
			}
			set
			{
				if ((this._Uwagi != value))
				{
					this._Uwagi = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WersjaRekordu", Storage="_WersjaRekordu", DbType="rowversion")]
		public System.Data.Linq.Binary WersjaRekordu
		{
			get
			{
				return this._WersjaRekordu;
			}
			set
			{
				if ((this._WersjaRekordu != value))
				{
					this._WersjaRekordu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdZamowienia", Storage="_IdZamowienia", DbType="BigInt")]
		public System.Nullable<long> IdZamowienia
		{
			get
			{
				return this._IdZamowienia;
			}
			set
			{
				if ((this._IdZamowienia != value))
				{
					this._IdZamowienia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TypIdentVATKontrahenta", Storage="_TypIdentVATKontrahenta", DbType="Int NOT NULL")]
		public int TypIdentVATKontrahenta
		{
			get
			{
				return this._TypIdentVATKontrahenta;
			}
			set
			{
				if ((this._TypIdentVATKontrahenta != value))
				{
					this._TypIdentVATKontrahenta = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdZlecenia", Storage="_IdZlecenia", DbType="BigInt")]
		public System.Nullable<long> IdZlecenia
		{
			get
			{
				return this._IdZlecenia;
			}
			set
			{
				if ((this._IdZlecenia != value))
				{
					this._IdZlecenia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWaluty", Storage="_IdWaluty", DbType="Int")]
		public System.Nullable<int> IdWaluty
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KursWaluty", Storage="_KursWaluty", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> KursWaluty
		{
			get
			{
				return this._KursWaluty;
			}
			set
			{
				if ((this._KursWaluty != value))
				{
					this._KursWaluty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscNettoBazowa", Storage="_WartoscNettoBazowa", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> WartoscNettoBazowa
		{
			get
			{
				return this._WartoscNettoBazowa;
			}
			set
			{
				if ((this._WartoscNettoBazowa != value))
				{
					this._WartoscNettoBazowa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscBruttoBazowa", Storage="_WartoscBruttoBazowa", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> WartoscBruttoBazowa
		{
			get
			{
				return this._WartoscBruttoBazowa;
			}
			set
			{
				if ((this._WartoscBruttoBazowa != value))
				{
					this._WartoscBruttoBazowa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WagaBrutto", Storage="_WagaBrutto", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> WagaBrutto
		{
			get
			{
				return this._WagaBrutto;
			}
			set
			{
				if ((this._WagaBrutto != value))
				{
					this._WagaBrutto = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdOpiekuna", Storage="_IdOpiekuna", DbType="BigInt")]
		public System.Nullable<long> IdOpiekuna
		{
			get
			{
				return this._IdOpiekuna;
			}
			set
			{
				if ((this._IdOpiekuna != value))
				{
					this._IdOpiekuna = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataDostawy", Storage="_DataDostawy", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataDostawy
		{
			get
			{
				return this._DataDostawy;
			}
			set
			{
				if ((this._DataDostawy != value))
				{
					this._DataDostawy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KursDoVAT", Storage="_KursDoVAT", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> KursDoVAT
		{
			get
			{
				return this._KursDoVAT;
			}
			set
			{
				if ((this._KursDoVAT != value))
				{
					this._KursDoVAT = value;
				}
			}
		}
	}
}
