#pragma warning disable 1591

namespace SELTENIX.ERP.Uprawnienia.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class getuprDostepRoliResult
	{
		
		private int _Id;
		
		private System.Nullable<int> _IdRoli;
		
		private System.Nullable<int> _IdKontekstu;
		
		private System.Nullable<int> _IdAkcji;
		
		private System.Nullable<int> _IdUprawnienia;
		
		private System.Nullable<long> _IdWartosci;
		
		private System.Nullable<int> _IdWlasciwosci;
		
		private System.Nullable<int> _IdZestawuDanych;
		
		public getuprDostepRoliResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL IDENTITY")]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRoli", DbType="Int")]
		public System.Nullable<int> IdRoli
		{
			get
			{
				return this._IdRoli;
			}
			set
			{
				if ((this._IdRoli != value))
				{
					this._IdRoli = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKontekstu", DbType="Int")]
		public System.Nullable<int> IdKontekstu
		{
			get
			{
				return this._IdKontekstu;
			}
			set
			{
				if ((this._IdKontekstu != value))
				{
					this._IdKontekstu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdAkcji", DbType="Int")]
		public System.Nullable<int> IdAkcji
		{
			get
			{
				return this._IdAkcji;
			}
			set
			{
				if ((this._IdAkcji != value))
				{
					this._IdAkcji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdUprawnienia", DbType="Int")]
		public System.Nullable<int> IdUprawnienia
		{
			get
			{
				return this._IdUprawnienia;
			}
			set
			{
				if ((this._IdUprawnienia != value))
				{
					this._IdUprawnienia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdWartosci", DbType="BigInt")]
		public System.Nullable<long> IdWartosci
		{
			get
			{
				return this._IdWartosci;
			}
			set
			{
				if ((this._IdWartosci != value))
				{
					this._IdWartosci = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdWlasciwosci", DbType="Int")]
		public System.Nullable<int> IdWlasciwosci
		{
			get
			{
				return this._IdWlasciwosci;
			}
			set
			{
				if ((this._IdWlasciwosci != value))
				{
					this._IdWlasciwosci = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdZestawuDanych", DbType="Int")]
		public System.Nullable<int> IdZestawuDanych
		{
			get
			{
				return this._IdZestawuDanych;
			}
			set
			{
				if ((this._IdZestawuDanych != value))
				{
					this._IdZestawuDanych = value;
				}
			}
		}
	}

	public class getuprInterKontekstAkcjaResult
	{
		
		private int _IdKontekstuAkcji;
		
		private System.Nullable<int> _IdKontekstu;
		
		private System.Nullable<int> _IdAkcji;
		
		public getuprInterKontekstAkcjaResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKontekstuAkcji", DbType="Int NOT NULL IDENTITY")]
		public int IdKontekstuAkcji
		{
			get
			{
				return this._IdKontekstuAkcji;
			}
			set
			{
				if ((this._IdKontekstuAkcji != value))
				{
					this._IdKontekstuAkcji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKontekstu", DbType="Int")]
		public System.Nullable<int> IdKontekstu
		{
			get
			{
				return this._IdKontekstu;
			}
			set
			{
				if ((this._IdKontekstu != value))
				{
					this._IdKontekstu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdAkcji", DbType="Int")]
		public System.Nullable<int> IdAkcji
		{
			get
			{
				return this._IdAkcji;
			}
			set
			{
				if ((this._IdAkcji != value))
				{
					this._IdAkcji = value;
				}
			}
		}
	}

	public class getuprInterRolaUzytkownikResult
	{
		
		private int _IdRoliUzytkownika;
		
		private System.Nullable<int> _IdRoli;
		
		private System.Nullable<int> _IdUzytkownika;
		
		public getuprInterRolaUzytkownikResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRoliUzytkownika", DbType="Int NOT NULL IDENTITY")]
		public int IdRoliUzytkownika
		{
			get
			{
				return this._IdRoliUzytkownika;
			}
			set
			{
				if ((this._IdRoliUzytkownika != value))
				{
					this._IdRoliUzytkownika = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRoli", DbType="Int")]
		public System.Nullable<int> IdRoli
		{
			get
			{
				return this._IdRoli;
			}
			set
			{
				if ((this._IdRoli != value))
				{
					this._IdRoli = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdUzytkownika", DbType="Int")]
		public System.Nullable<int> IdUzytkownika
		{
			get
			{
				return this._IdUzytkownika;
			}
			set
			{
				if ((this._IdUzytkownika != value))
				{
					this._IdUzytkownika = value;
				}
			}
		}
	}

	public class getuprKontekstResult
	{
		
		private int _IdKontekstu;
		
		private string _Nazwa;
		
		private System.Nullable<bool> _CzyTypBo;
		
		private string _AppVars;
		
		private string _Grupa;
		
		public getuprKontekstResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKontekstu", DbType="Int NOT NULL IDENTITY")]
		public int IdKontekstu
		{
			get
			{
				return this._IdKontekstu;
			}
			set
			{
				if ((this._IdKontekstu != value))
				{
					this._IdKontekstu = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyTypBo", DbType="Bit")]
		public System.Nullable<bool> CzyTypBo
		{
			get
			{
				return this._CzyTypBo;
			}
			set
			{
				if ((this._CzyTypBo != value))
				{
					this._CzyTypBo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppVars", DbType="VarChar(200)")]
		public string AppVars
		{
			get
			{
				return this._AppVars;
			}
			set
			{
				if ((this._AppVars != value))
				{
					this._AppVars = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Grupa", DbType="VarChar(100)")]
		public string Grupa
		{
			get
			{
				return this._Grupa;
			}
			set
			{
				if ((this._Grupa != value))
				{
					this._Grupa = value;
				}
			}
		}
	}

	public class getuprRolaResult
	{
		
		private int _IdRoli;
		
		private string _Nazwa;
		
		private string _Opis;
		
		public getuprRolaResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRoli", DbType="Int NOT NULL IDENTITY")]
		public int IdRoli
		{
			get
			{
				return this._IdRoli;
			}
			set
			{
				if ((this._IdRoli != value))
				{
					this._IdRoli = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="NvarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="VarChar(2000)")]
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

	public class getuprStrukturaKontekstuResult
	{
		
		private int _IdStrukturyKOntekstu;
		
		private System.Nullable<int> _IdKontekstu;
		
		private System.Nullable<int> _IdNadKontekstu;
		
		private string _NazwaNadrzednejWlasciwosci;
		
		public getuprStrukturaKontekstuResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdStrukturyKOntekstu", DbType="Int NOT NULL IDENTITY")]
		public int IdStrukturyKOntekstu
		{
			get
			{
				return this._IdStrukturyKOntekstu;
			}
			set
			{
				if ((this._IdStrukturyKOntekstu != value))
				{
					this._IdStrukturyKOntekstu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKontekstu", DbType="Int")]
		public System.Nullable<int> IdKontekstu
		{
			get
			{
				return this._IdKontekstu;
			}
			set
			{
				if ((this._IdKontekstu != value))
				{
					this._IdKontekstu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdNadKontekstu", DbType="Int")]
		public System.Nullable<int> IdNadKontekstu
		{
			get
			{
				return this._IdNadKontekstu;
			}
			set
			{
				if ((this._IdNadKontekstu != value))
				{
					this._IdNadKontekstu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaNadrzednejWlasciwosci", DbType="VarChar(50)")]
		public string NazwaNadrzednejWlasciwosci
		{
			get
			{
				return this._NazwaNadrzednejWlasciwosci;
			}
			set
			{
				if ((this._NazwaNadrzednejWlasciwosci != value))
				{
					this._NazwaNadrzednejWlasciwosci = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
