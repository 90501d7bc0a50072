/*
 * Maps one row of dbo.hanLogFiskalizacji to a LINQ to SQL entity and exposes it through
 * IhanLogFiskalizacjiDal. The row records the date, the document id, type and number, an amount, a
 * status, an error code and text, and a user. It has no associations, so each property stands
 * alone. Every setter follows the same pattern: skip equal values, then Changing hook,
 * PropertyChanging, store, PropertyChanged, Changed hook. A DataContext subscribed to the two
 * events learns which rows to write back.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using SELTENIX.ERP.Mag.Interfaces;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[hanLogFiskalizacji]")]
	public partial class hanLogFiskalizacji : INotifyPropertyChanging, INotifyPropertyChanged, IhanLogFiskalizacjiDal
	{
		
		/// <summary>
		/// Shared across all instances and every change: the empty name tells listeners only that
		/// some property of the object is about to change, and no argument object is allocated per
		/// call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdLogu;
		
		private System.DateTime _Data;
		
		private System.Nullable<long> _IdDokumentu;
		
		private System.Nullable<int> _IdTypuDokumentu;
		
		private string _NumerDokumentu;
		
		private System.Nullable<decimal> _Kwota;
		
		private string _Status;
		
		private string _KodBledu;
		
		private string _OpisBledu;
		
		private string _Uzytkownik;

    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hooks that a second part of this partial class may implement to validate or react to
    /// a change. If no part implements one, C# removes the call entirely, so the setters cost
    /// nothing extra.
    /// </summary>
    partial void OnCreated();
    partial void OnIdLoguChanging(long value);
    partial void OnIdLoguChanged();
    partial void OnDataChanging(System.DateTime value);
    partial void OnDataChanged();
    partial void OnIdDokumentuChanging(System.Nullable<long> value);
    partial void OnIdDokumentuChanged();
    partial void OnIdTypuDokumentuChanging(System.Nullable<int> value);
    partial void OnIdTypuDokumentuChanged();
    partial void OnNumerDokumentuChanging(string value);
    partial void OnNumerDokumentuChanged();
    partial void OnKwotaChanging(System.Nullable<decimal> value);
    partial void OnKwotaChanged();
    partial void OnStatusChanging(string value);
    partial void OnStatusChanged();
    partial void OnKodBleduChanging(string value);
    partial void OnKodBleduChanged();
    partial void OnOpisBleduChanging(string value);
    partial void OnOpisBleduChanged();
    partial void OnUzytkownikChanging(string value);
    partial void OnUzytkownikChanged();
    #endregion

		public hanLogFiskalizacji()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Key assigned by the database IDENTITY. Because of AutoSync.OnInsert, LINQ to SQL copies
		/// the new value into this property after the insert. Until then it holds its default, 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdLogu", Storage="_IdLogu", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdLogu
		{
			get
			{
				return this._IdLogu;
			}
			set
			{
				// Equal values return at once, so rewriting the current value raises no events and
				// does not mark the row as changed.
				if ((this._IdLogu != value))
				{
					this.OnIdLoguChanging(value);
					this.SendPropertyChanging();
					this._IdLogu = value;
					this.SendPropertyChanged("IdLogu");
					this.OnIdLoguChanged();
				}
			}
		}
		
		/// <summary>
		/// The CLR type is a non-nullable DateTime, so an unset value reads as DateTime.MinValue,
		/// not null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Data", Storage="_Data", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				if ((this._Data != value))
				{
					this.OnDataChanging(value);
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
					this.OnDataChanged();
				}
			}
		}
		
		/// <summary>
		/// The nullable document fields can stay null for a log entry that is not tied to a
		/// document.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDokumentu", Storage="_IdDokumentu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdDokumentu
		{
			get
			{
				return this._IdDokumentu;
			}
			set
			{
				if ((this._IdDokumentu != value))
				{
					this.OnIdDokumentuChanging(value);
					this.SendPropertyChanging();
					this._IdDokumentu = value;
					this.SendPropertyChanged("IdDokumentu");
					this.OnIdDokumentuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuDokumentu", Storage="_IdTypuDokumentu", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					this.OnIdTypuDokumentuChanging(value);
					this.SendPropertyChanging();
					this._IdTypuDokumentu = value;
					this.SendPropertyChanged("IdTypuDokumentu");
					this.OnIdTypuDokumentuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NumerDokumentu", Storage="_NumerDokumentu", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string NumerDokumentu
		{
			get
			{
				return this._NumerDokumentu;
			}
			set
			{
				if ((this._NumerDokumentu != value))
				{
					this.OnNumerDokumentuChanging(value);
					this.SendPropertyChanging();
					this._NumerDokumentu = value;
					this.SendPropertyChanged("NumerDokumentu");
					this.OnNumerDokumentuChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,6) holds up to 12 digits before the point and 6 after. For example,
		/// 123.456789 fits exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Kwota", Storage="_Kwota", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Kwota
		{
			get
			{
				return this._Kwota;
			}
			set
			{
				if ((this._Kwota != value))
				{
					this.OnKwotaChanging(value);
					this.SendPropertyChanging();
					this._Kwota = value;
					this.SendPropertyChanged("Kwota");
					this.OnKwotaChanged();
				}
			}
		}
		
		/// <summary>
		/// Status and KodBledu are VarChar(10) columns, so each stored value holds at most 10
		/// characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Status", Storage="_Status", DbType="VarChar(10)", UpdateCheck=UpdateCheck.Never)]
		public string Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.OnStatusChanging(value);
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
					this.OnStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KodBledu", Storage="_KodBledu", DbType="VarChar(10)", UpdateCheck=UpdateCheck.Never)]
		public string KodBledu
		{
			get
			{
				return this._KodBledu;
			}
			set
			{
				if ((this._KodBledu != value))
				{
					this.OnKodBleduChanging(value);
					this.SendPropertyChanging();
					this._KodBledu = value;
					this.SendPropertyChanged("KodBledu");
					this.OnKodBleduChanged();
				}
			}
		}
		
		/// <summary>
		/// At most 2000 characters of error text fit in the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="OpisBledu", Storage="_OpisBledu", DbType="VarChar(2000)", UpdateCheck=UpdateCheck.Never)]
		public string OpisBledu
		{
			get
			{
				return this._OpisBledu;
			}
			set
			{
				if ((this._OpisBledu != value))
				{
					this.OnOpisBleduChanging(value);
					this.SendPropertyChanging();
					this._OpisBledu = value;
					this.SendPropertyChanged("OpisBledu");
					this.OnOpisBleduChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Uzytkownik", Storage="_Uzytkownik", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Uzytkownik
		{
			get
			{
				return this._Uzytkownik;
			}
			set
			{
				if ((this._Uzytkownik != value))
				{
					this.OnUzytkownikChanging(value);
					this.SendPropertyChanging();
					this._Uzytkownik = value;
					this.SendPropertyChanged("Uzytkownik");
					this.OnUzytkownikChanged();
				}
			}
		}

    #region INotifyPropertyChanging Members
		
		public event PropertyChangingEventHandler PropertyChanging;
    #endregion
    #region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;
    #endregion
		
		/// <summary>
		/// Checks for subscribers first, because invoking a null event delegate would throw a
		/// NullReferenceException.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this builds new arguments each call, because listeners need
		/// the name of the property that changed.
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
