/*
 * Holds one row of a result set that LINQ to SQL builds from the database. Each Column attribute
 * binds a database column to a backing field through Storage, so LINQ to SQL fills the fields
 * directly rather than going through the setters. The properties expose those values, and each
 * setter assigns only when the new value differs, without raising any change notification.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace SELTENIX.ADM.BO.DAL
{
	public partial class getadmKontaktResult
	{
		private System.Guid _IdKontaktu;
		/// <summary>
		/// Nullable because the IdPodmiotu column allows NULL, unlike the NOT NULL IdKontaktu
		/// column above.
		/// </summary>
		private System.Nullable<System.Guid> _IdPodmiotu;
		private string _Typ;
		private string _Kontakt;
		private bool _ZgodaNaOtrzymanieInfo;
		public getadmKontaktResult()
		{
		}
		[Column(Name="IdKontaktu", Storage="_IdKontaktu", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid IdKontaktu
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
		[Column(Name="IdPodmiotu", Storage="_IdPodmiotu", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> IdPodmiotu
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
		[Column(Name = "Typ", Storage = "_Typ", DbType = "VarChar(100)")]
		public string Typ
		{
			get
			{
				return this._Typ;
			}
			set
			{
				if ((this._Typ != value))
				{
					this._Typ = value;
				}
			}
		}
		[Column(Name="Kontakt", Storage="_Kontakt", DbType="VarChar(200)")]
		public string Kontakt
		{
			get
			{
				return this._Kontakt;
			}
			set
			{
				if ((this._Kontakt != value))
				{
					this._Kontakt = value;
				}
			}
		}
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, while the VarChar columns above allow NULL and map to
		/// string.
		/// </summary>
		[Column(Name="ZgodaNaOtrzymanieInfo", Storage="_ZgodaNaOtrzymanieInfo", DbType="Bit NOT NULL")]
		public bool ZgodaNaOtrzymanieInfo
		{
			get
			{
				return this._ZgodaNaOtrzymanieInfo;
			}
			set
			{
				if ((this._ZgodaNaOtrzymanieInfo != value))
				{
					this._ZgodaNaOtrzymanieInfo = value;
				}
			}
		}
	}
}
