/*
 * Maps one row of [dbo].[wspPrzedmiot] to a LINQ to SQL entity with change notification and no
 * associations. Each setter ignores equal values. Otherwise it calls the property's Changing hook,
 * raises PropertyChanging with an empty name, writes the field, raises PropertyChanged with the
 * property name, and calls the Changed hook. The key is an identity column that the database fills
 * on insert. The remaining columns are plain values, including the semaphore session and date
 * fields and the audit fields, and no validation or logic is applied to them here.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace SELTENIX.ERP.Mag.BO.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[wspPrzedmiot]")]
	public partial class wspPrzedmiot : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.IwspPrzedmiotDal
	{
		/// <summary>
		/// Shared by all instances, so PropertyChanging subscribers learn that something is
		/// changing but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// Identity primary key; it stays at its default until the database assigns a value on
		/// insert and AutoSync copies it back.
		/// </summary>
		private long _IdPrzedmiotu;
        private System.Nullable<long> _IdTypuPrzedmiotu;
        private System.Nullable<System.Guid> _UID;
        /// <summary>
        /// The three semaphore fields are independent nullable columns, and this class neither
        /// enforces nor checks any relation between them.
        /// </summary>
        private System.Nullable<System.Guid> _UIDSesjiZakladaSemafor;
        private System.Nullable<System.DateTime> _DataZakladaniaSemafor;
        private System.Nullable<System.DateTime> _DataWygasnieciaSemafor;
        private System.Nullable<System.DateTime> _DataUtworzenia;
        private System.Nullable<System.DateTime> _DataOstatniejModyfikacji;
        private System.Nullable<int> _KtoWprowadzil;
        private System.Nullable<int> _KtoZmodyfikowal;
		/// <summary>
		/// Column limit is VarChar(40); the setter does not check length, so longer strings fail
		/// only when written to the database.
		/// </summary>
		private string _IdS;
		/// <summary>
		/// Non-nullable bit column, so new instances start as false.
		/// </summary>
		private bool _CzyUsuniety;
		#region Extensibility Method Definitions
		/// <summary>
		/// Runs once from the constructor; with no implementation, C# removes the call.
		/// </summary>
		partial void OnCreated();
		partial void OnIdPrzedmiotuChanging(long value);
		partial void OnIdPrzedmiotuChanged();
		partial void OnIdTypuPrzedmiotuChanging(System.Nullable<long> value);
		partial void OnIdTypuPrzedmiotuChanged();
		partial void OnUIDChanging(System.Nullable<System.Guid> value);
		partial void OnUIDChanged();
		partial void OnUIDSesjiZakladaSemaforChanging(System.Nullable<System.Guid> value);
		partial void OnUIDSesjiZakladaSemaforChanged();
		partial void OnDataZakladaniaSemaforChanging(System.Nullable<System.DateTime> value);
		partial void OnDataZakladaniaSemaforChanged();
		partial void OnDataWygasnieciaSemaforChanging(System.Nullable<System.DateTime> value);
		partial void OnDataWygasnieciaSemaforChanged();
		partial void OnDataUtworzeniaChanging(System.Nullable<System.DateTime> value);
		partial void OnDataUtworzeniaChanged();
		partial void OnDataOstatniejModyfikacjiChanging(System.Nullable<System.DateTime> value);
		partial void OnDataOstatniejModyfikacjiChanged();
		partial void OnKtoWprowadzilChanging(System.Nullable<int> value);
		partial void OnKtoWprowadzilChanged();
		partial void OnKtoZmodyfikowalChanging(System.Nullable<int> value);
		partial void OnKtoZmodyfikowalChanged();
		partial void OnIdSChanging(string value);
		partial void OnIdSChanged();
		partial void OnCzyUsunietyChanging(bool value);
		partial void OnCzyUsunietyChanged();
		#endregion
		public wspPrzedmiot()
		{
			OnCreated();
		}
		
		#region Scalar Properties
		/// <summary>
		/// IsDbGenerated together with AutoSync.OnInsert means the value is read back after insert;
		/// UpdateCheck.Never keeps it, like every column here, out of conflict detection.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPrzedmiotu", Name="IdPrzedmiotu", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdPrzedmiotu
		{
			get
			{
				return this._IdPrzedmiotu;
			}
			set
			{
				// Guard shared by every setter: an equal value raises no events and no hooks.
				if ((this._IdPrzedmiotu != value))
				{
					this.OnIdPrzedmiotuChanging(value);
					this.SendPropertyChanging();
					this._IdPrzedmiotu = value;
					this.SendPropertyChanged("IdPrzedmiotu");
					this.OnIdPrzedmiotuChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuPrzedmiotu", Name="IdTypuPrzedmiotu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<long> IdTypuPrzedmiotu
		{
			get
			{
				return this._IdTypuPrzedmiotu;
			}
			set
			{
				if ((this._IdTypuPrzedmiotu != value))
				{
					this.OnIdTypuPrzedmiotuChanging(value);
					this.SendPropertyChanging();
					this._IdTypuPrzedmiotu = value;
					this.SendPropertyChanged("IdTypuPrzedmiotu");
					this.OnIdTypuPrzedmiotuChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UID", Name="UID", DbType="UniqueIdentifier", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<System.Guid> UID
		{
			get
			{
				return this._UID;
			}
			set
			{
				// For nullable columns, null to null counts as no change, and null to a value
				// counts as a change.
				if ((this._UID != value))
				{
					this.OnUIDChanging(value);
					this.SendPropertyChanging();
					this._UID = value;
					this.SendPropertyChanged("UID");
					this.OnUIDChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIDSesjiZakladaSemafor", Name="UIDSesjiZakladaSemafor", DbType="UniqueIdentifier", UpdateCheck=UpdateCheck.Never)]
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
					this.OnUIDSesjiZakladaSemaforChanging(value);
					this.SendPropertyChanging();
					this._UIDSesjiZakladaSemafor = value;
					this.SendPropertyChanged("UIDSesjiZakladaSemafor");
					this.OnUIDSesjiZakladaSemaforChanged();
				}
			}
		}
		
        /// <summary>
        /// DateTime columns store only dates from 1753 onward, so a default DateTime value assigned
        /// here fails when saved.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataZakladaniaSemafor", Name="DataZakladaniaSemafor", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
					this.OnDataZakladaniaSemaforChanging(value);
					this.SendPropertyChanging();
					this._DataZakladaniaSemafor = value;
					this.SendPropertyChanged("DataZakladaniaSemafor");
					this.OnDataZakladaniaSemaforChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataWygasnieciaSemafor", Name="DataWygasnieciaSemafor", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
					this.OnDataWygasnieciaSemaforChanging(value);
					this.SendPropertyChanging();
					this._DataWygasnieciaSemafor = value;
					this.SendPropertyChanged("DataWygasnieciaSemafor");
					this.OnDataWygasnieciaSemaforChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataUtworzenia", Name="DataUtworzenia", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
					this.OnDataUtworzeniaChanging(value);
					this.SendPropertyChanging();
					this._DataUtworzenia = value;
					this.SendPropertyChanged("DataUtworzenia");
					this.OnDataUtworzeniaChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataOstatniejModyfikacji", Name="DataOstatniejModyfikacji", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
					this.OnDataOstatniejModyfikacjiChanging(value);
					this.SendPropertyChanging();
					this._DataOstatniejModyfikacji = value;
					this.SendPropertyChanged("DataOstatniejModyfikacji");
					this.OnDataOstatniejModyfikacjiChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KtoWprowadzil", Name="KtoWprowadzil", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> KtoWprowadzil
        {
            get
            {
                return this._KtoWprowadzil;
            }
            set
            {
                if ((this._KtoWprowadzil != value))
                {
                    this.OnKtoWprowadzilChanging(value);
                    this.SendPropertyChanging();
                    this._KtoWprowadzil = value;
                    this.SendPropertyChanged("KtoWprowadzil");
                    this.OnKtoWprowadzilChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KtoZmodyfikowal", Name="KtoZmodyfikowal", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> KtoZmodyfikowal
		{
			get
			{
				return this._KtoZmodyfikowal;
			}
			set
			{
				if ((this._KtoZmodyfikowal != value))
				{
					this.OnKtoZmodyfikowalChanging(value);
					this.SendPropertyChanging();
					this._KtoZmodyfikowal = value;
					this.SendPropertyChanged("KtoZmodyfikowal");
					this.OnKtoZmodyfikowalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdS", Name="IdS", DbType="VarChar(40)", UpdateCheck=UpdateCheck.Never)]
		public string IdS
		{
			get
			{
				return this._IdS;
			}
			set
			{
				// String != compares contents ordinally, so an equal string with different casing
				// still counts as a change.
				if ((this._IdS != value))
				{
					this.OnIdSChanging(value);
					this.SendPropertyChanging();
					this._IdS = value;
					this.SendPropertyChanged("IdS");
					this.OnIdSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyUsuniety", Name="CzyUsuniety", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyUsuniety
		{
			get
			{
				return this._CzyUsuniety;
			}
			set
			{
				if ((this._CzyUsuniety != value))
				{
					this.OnCzyUsunietyChanging(value);
					this.SendPropertyChanging();
					this._CzyUsuniety = value;
					this.SendPropertyChanged("CzyUsuniety");
					this.OnCzyUsunietyChanged();
				}
			}
		}
		#endregion
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// PropertyChanging must fire before the field is written so that change tracking can
		/// record the original value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		/// <summary>
		/// Raised after the field is written, with the property name, so bound views can refresh
		/// that member alone.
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
