#pragma warning disable 1591

namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	
	
	public class getkonKontaktResult
	{
		
		private long _IdKontaktu;
		
		private System.Nullable<long> _IdPodmiotu;
		
		private string _Nazwa;
		
		private string _Imie;
		
		private string _Nazwisko;
		
		private System.Data.Linq.Binary _Zdjecie;
		
		private string _Stanowisko;
		
		private string _Dzial;
		
		private string _Uwagi;
		
		private string _IdS;
		
		public getkonKontaktResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKontaktu", DbType="BigInt NOT NULL IDENTITY")]
		public long IdKontaktu
		{
			get
			{
				return this._IdKontaktu;
			}
			set
			{
				if ((this._IdKontaktu != value))
				{
					this._IdKontaktu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPodmiotu", DbType="BigInt")]
		public System.Nullable<long> IdPodmiotu
		{
			get
			{
				return this._IdPodmiotu;
			}
			set
			{
				if ((this._IdPodmiotu != value))
				{
					this._IdPodmiotu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Imie", DbType="VarChar(50)")]
		public string Imie
		{
			get
			{
				return this._Imie;
			}
			set
			{
				if ((this._Imie != value))
				{
					this._Imie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwisko", DbType="VarChar(50)")]
		public string Nazwisko
		{
			get
			{
				return this._Nazwisko;
			}
			set
			{
				if ((this._Nazwisko != value))
				{
					this._Nazwisko = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zdjecie", DbType="Image")]
		public System.Data.Linq.Binary Zdjecie
		{
			get
			{
				return this._Zdjecie;
			}
			set
			{
				if ((this._Zdjecie != value))
				{
					this._Zdjecie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stanowisko", DbType="VarChar(50)")]
		public string Stanowisko
		{
			get
			{
				return this._Stanowisko;
			}
			set
			{
				if ((this._Stanowisko != value))
				{
					this._Stanowisko = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dzial", DbType="VarChar(100)")]
		public string Dzial
		{
			get
			{
				return this._Dzial;
			}
			set
			{
				if ((this._Dzial != value))
				{
					this._Dzial = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uwagi", DbType="VarChar(2000)")]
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
	}
}
#pragma warning restore 1591
