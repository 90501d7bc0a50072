/*
 * Maps one row of the dbo.konfRepozytorium table for LINQ to SQL, holding a binary element with
 * its path, user id, module and machine names, modification date and version filters. Every
 * property setter does nothing when the value is unchanged. Otherwise it calls the partial
 * Changing hook, raises PropertyChanging, stores the field, raises PropertyChanged, then calls the
 * partial Changed hook, so the DataContext can track the edit. The two binary columns are also
 * exposed as byte arrays through explicit IkonfRepozytoriumDal members that share the same fields
 * and notifications. Each column has UpdateCheck.Never, so only the rowversion column guards
 * concurrent updates.
 */
namespace SELTENIX.ERP.Konfiguracje.BO.DAL {
	using System.Data.Linq.Mapping;
	using System.Data.Linq;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using SELTENIX.ERP.Konfiguracje.Interfaces;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[konfRepozytorium]")]
	public partial class konfRepozytorium : INotifyPropertyChanging, INotifyPropertyChanged, IkonfRepozytoriumDal {
		
		/// <summary>
		/// One shared instance with an empty property name is passed for every PropertyChanging
		/// event, so listeners cannot tell from the arguments which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdElementu;
		
		private string _PelnaSciezka;
		
		private System.Nullable<int> _IdUzytkownika;
		
		private string _NazwaModulu;
		
		private string _NazwaMaszyny;
		
		private Binary _Element;
		
		private System.Nullable<System.DateTime> _DataModyfikacji;
		
		private Binary _ZnacznikModyfikacji;

		private System.Nullable<bool> _TylkoDlaAktualnejWersji;

		private string _TylkoDlaWersji;

		#region Extensibility Method Definitions
		/// <summary>
		/// A partial method with no body in another part of the class is removed by the compiler
		/// together with its calls, so these hooks cost nothing unless some part implements them.
		/// </summary>
		partial void OnIdElementuChanging(int value);
		partial void OnIdElementuChanged();
		partial void OnPelnaSciezkaChanging(string value);
		partial void OnPelnaSciezkaChanged();
		partial void OnIdUzytkownikaChanging(System.Nullable<int> value);
		partial void OnIdUzytkownikaChanged();
		partial void OnNazwaModuluChanging(string value);
		partial void OnNazwaModuluChanged();
		partial void OnNazwaMaszynyChanging(string value);
		partial void OnNazwaMaszynyChanged();
		partial void OnElementChanging(Binary value);
		partial void OnElementChanged();
		partial void OnDataModyfikacjiChanging(System.Nullable<System.DateTime> value);
		partial void OnDataModyfikacjiChanged();
		partial void OnZnacznikModyfikacjiChanging(Binary value);
		partial void OnZnacznikModyfikacjiChanged();
		partial void OnTylkoDlaAktualnejWersjiChanging(System.Nullable<bool> value);
		partial void OnTylkoDlaAktualnejWersjiChanged();
		partial void OnTylkoDlaWersjiChanging(string value);
		partial void OnTylkoDlaWersjiChanged();
		#endregion
		
		public konfRepozytorium() 
		{
		}
		
		/// <summary>
		/// An identity primary key: LINQ to SQL leaves it out of the INSERT and reads the generated
		/// value back into this property after the insert, because of IsDbGenerated and
		/// AutoSync.OnInsert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdElementu", Storage="_IdElementu", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdElementu
		{
			get
			{
				return this._IdElementu;
			}
			set
			{
				// Assigning the current value raises no events and does not mark the entity as
				// changed.
				if ((this._IdElementu != value))
				{
					this.OnIdElementuChanging(value);
					this.SendPropertyChanging();
					this._IdElementu = value;
					this.SendPropertyChanged("IdElementu");
					this.OnIdElementuChanged();
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 300 characters, and the setter does not check the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PelnaSciezka", Storage="_PelnaSciezka", DbType="VarChar(300)", UpdateCheck=UpdateCheck.Never)]
		public string PelnaSciezka
		{
			get
			{
				return this._PelnaSciezka;
			}
			set
			{
				if ((this._PelnaSciezka != value))
				{
					this.OnPelnaSciezkaChanging(value);
					this.SendPropertyChanging();
					this._PelnaSciezka = value;
					this.SendPropertyChanged("PelnaSciezka");
					this.OnPelnaSciezkaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdUzytkownika", Storage="_IdUzytkownika", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					this.OnIdUzytkownikaChanging(value);
					this.SendPropertyChanging();
					this._IdUzytkownika = value;
					this.SendPropertyChanged("IdUzytkownika");
					this.OnIdUzytkownikaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaModulu", Storage="_NazwaModulu", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string NazwaModulu
		{
			get
			{
				return this._NazwaModulu;
			}
			set
			{
				if ((this._NazwaModulu != value))
				{
					this.OnNazwaModuluChanging(value);
					this.SendPropertyChanging();
					this._NazwaModulu = value;
					this.SendPropertyChanged("NazwaModulu");
					this.OnNazwaModuluChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaMaszyny", Storage="_NazwaMaszyny", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string NazwaMaszyny
		{
			get
			{
				return this._NazwaMaszyny;
			}
			set
			{
				if ((this._NazwaMaszyny != value))
				{
					this.OnNazwaMaszynyChanging(value);
					this.SendPropertyChanging();
					this._NazwaMaszyny = value;
					this.SendPropertyChanged("NazwaMaszyny");
					this.OnNazwaMaszynyChanged();
				}
			}
		}
		
		/// <summary>
		/// Holds the stored payload as VarBinary(MAX).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Element", Storage="_Element", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public Binary Element
		{
			get
			{
				return this._Element;
			}
			set
			{
				// Binary defines == and != by comparing contents, so assigning a different Binary
				// instance with the same bytes is treated as no change.
				if ((this._Element != value))
				{
					this.OnElementChanging(value);
					this.SendPropertyChanging();
					this._Element = value;
					this.SendPropertyChanged("Element");
					this.OnElementChanged();
				}
			}
		}
		/// <summary>
		/// Byte-array view of the same _Element field for the interface. The getter returns null
		/// for a null field and otherwise the bytes from ToArray. The setter converts the array to
		/// Binary and runs the same hooks and notifications under the name "Element", so writes
		/// through the interface are tracked like direct ones.
		/// </summary>
		byte[] IkonfRepozytoriumDal.Element
		{
			get { return (this._Element == null)?null:this._Element.ToArray(); }
			set { if (this._Element != (Binary)value) { this.OnElementChanging(value); this.SendPropertyChanging(); this._Element = (Binary)value; this.SendPropertyChanged("Element"); this.OnElementChanged(); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataModyfikacji", Storage="_DataModyfikacji", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataModyfikacji
		{
			get
			{
				return this._DataModyfikacji;
			}
			set
			{
				if ((this._DataModyfikacji != value))
				{
					this.OnDataModyfikacjiChanging(value);
					this.SendPropertyChanging();
					this._DataModyfikacji = value;
					this.SendPropertyChanged("DataModyfikacji");
					this.OnDataModyfikacjiChanged();
				}
			}
		}
		
		/// <summary>
		/// A rowversion column that the database sets on every insert and update. AutoSync.Always
		/// reloads it after each submit. IsVersion makes LINQ to SQL include it in the WHERE clause
		/// of updates and deletes, so a row changed elsewhere since loading fails with a change
		/// conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ZnacznikModyfikacji", Storage="_ZnacznikModyfikacji", AutoSync=AutoSync.Always, DbType="rowversion", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public Binary ZnacznikModyfikacji
		{
			get
			{
				return this._ZnacznikModyfikacji;
			}
			set
			{
				if ((this._ZnacznikModyfikacji != value))
				{
					this.OnZnacznikModyfikacjiChanging(value);
					this.SendPropertyChanging();
					this._ZnacznikModyfikacji = value;
					this.SendPropertyChanged("ZnacznikModyfikacji");
					this.OnZnacznikModyfikacjiChanged();
				}
			}
		}
		/// <summary>
		/// Same byte-array bridge as the Element one, backed by the concurrency token. Writing a
		/// value here replaces the version that the next update or delete is checked against.
		/// </summary>
		byte[] IkonfRepozytoriumDal.ZnacznikModyfikacji
		{
			get { return (this._ZnacznikModyfikacji == null)?null:this._ZnacznikModyfikacji.ToArray(); }
			set { if (this._ZnacznikModyfikacji != (Binary)value) { this.OnZnacznikModyfikacjiChanging(value); this.SendPropertyChanging(); this._ZnacznikModyfikacji = (Binary)value; this.SendPropertyChanged("ZnacznikModyfikacji"); this.OnZnacznikModyfikacjiChanged(); } }
		}
		
		/// <summary>
		/// A nullable Bit column, so it has three states: null, true and false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TylkoDlaAktualnejWersji", Storage="_TylkoDlaAktualnejWersji", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> TylkoDlaAktualnejWersji
		{
			get
			{
				return this._TylkoDlaAktualnejWersji;
			}
			set
			{
				if ((this._TylkoDlaAktualnejWersji != value))
				{
					this.OnTylkoDlaAktualnejWersjiChanging(value);
					this.SendPropertyChanging();
					this._TylkoDlaAktualnejWersji = value;
					this.SendPropertyChanged("TylkoDlaAktualnejWersji");
					this.OnTylkoDlaAktualnejWersjiChanged();
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 15 characters, and the setter does not enforce that limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TylkoDlaWersji", Storage="_TylkoDlaWersji", DbType="VarChar(15)", UpdateCheck=UpdateCheck.Never)]
		public string TylkoDlaWersji
		{
			get
			{
				return this._TylkoDlaWersji;
			}
			set
			{
				if ((this._TylkoDlaWersji != value))
				{
					this.OnTylkoDlaWersjiChanging(value);
					this.SendPropertyChanging();
					this._TylkoDlaWersji = value;
					this.SendPropertyChanged("TylkoDlaWersji");
					this.OnTylkoDlaWersjiChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before the field is overwritten, which lets a tracking DataContext record the
		/// original values before the edit.
		/// </summary>
		protected virtual void SendPropertyChanging() 
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the field is stored, with a fresh argument object that carries the name of
		/// the changed property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) 
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
