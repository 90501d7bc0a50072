using System;
using System.Linq.Expressions;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;

namespace SELTENIX.ERP.Mag.BO.DAL
{
	public class getmagLokalizacjaResult
	{
		
		private long _IdLokalizacji;
		
		private string _Nazwa;
		
		private string _Symbol;
		
		private System.Nullable<long> _IdNadlokalizacji;
		
		private string _SciezkaDrzewka;
		
		private System.Nullable<int> _IdStatusu;
		
		private System.Nullable<long> _IdAdresu;
		
		private string _Opis;
		
		private System.Data.Linq.Binary _WersjaRekordu;
		
		private string _IdS;
		
		private System.Nullable<System.Guid> _IdSesji;
		
		private System.Nullable<long> _IdLokalizacjiHandlowej;
		
		public getmagLokalizacjaResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdLokalizacji", Storage="_IdLokalizacji", DbType="BigInt NOT NULL IDENTITY")]
		public long IdLokalizacji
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Symbol", Storage="_Symbol", DbType="VarChar(10)")]
		public string Symbol
		{
			get
			{
				return this._Symbol;
			}
			set
			{
				if ((this._Symbol != value))
				{
					this._Symbol = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdNadlokalizacji", Storage="_IdNadlokalizacji", DbType="BigInt")]
		public System.Nullable<long> IdNadlokalizacji
		{
			get
			{
				return this._IdNadlokalizacji;
			}
			set
			{
				if ((this._IdNadlokalizacji != value))
				{
					this._IdNadlokalizacji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SciezkaDrzewka", Storage="_SciezkaDrzewka", DbType="VarChar(MAX)")]
		public string SciezkaDrzewka
		{
			get
			{
				return this._SciezkaDrzewka;
			}
			set
			{
				if ((this._SciezkaDrzewka != value))
				{
					this._SciezkaDrzewka = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdStatusu", Storage="_IdStatusu", DbType="Int")]
		public System.Nullable<int> IdStatusu
		{
			get
			{
				return this._IdStatusu;
			}
			set
			{
				if ((this._IdStatusu != value))
				{
					this._IdStatusu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdAdresu", Storage="_IdAdresu", DbType="BigInt")]
		public System.Nullable<long> IdAdresu
		{
			get
			{
				return this._IdAdresu;
			}
			set
			{
				if ((this._IdAdresu != value))
				{
					this._IdAdresu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(400)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdS", Storage="_IdS", DbType="VarChar(40)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdSesji", Storage="_IdSesji", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> IdSesji
		{
			get
			{
				return this._IdSesji;
			}
			set
			{
				if ((this._IdSesji != value))
				{
					this._IdSesji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdLokalizacjiHandlowej", Storage="_IdLokalizacjiHandlowej", DbType="BigInt")]
		public System.Nullable<long> IdLokalizacjiHandlowej
		{
			get
			{
				return this._IdLokalizacjiHandlowej;
			}
			set
			{
				if ((this._IdLokalizacjiHandlowej != value))
				{
					this._IdLokalizacjiHandlowej = value;
				}
			}
		}
	}
}
