/*
 * Maps one row of the dbo.pdcBuforNaglowek table to an object that LINQ to SQL can load, track and
 * save, and holds its pdcBuforPozycja rows in an EntitySet joined on IdNaglowka. Every column
 * setter uses the same order: return if the value is unchanged, call the partial Changing hook,
 * raise PropertyChanging, store the field, raise PropertyChanged, then call the Changed hook. The
 * constructor wires the EntitySet to attach and detach callbacks that set or clear each item's
 * back-reference. This keeps the collection on this side and pdcBuforPozycja.pdcBuforNaglowek on
 * the other side pointing at each other.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using SELTENIX.ERP.PDC.Interfaces;

namespace SELTENIX.ERP.PDC.BO.DAL
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[pdcBuforNaglowek]")]
    public partial class pdcBuforNaglowek : INotifyPropertyChanging, INotifyPropertyChanged, IpdcBuforNaglowekDal
    {
		
		/// <summary>
		/// Shared by every instance and every property, so PropertyChanging always arrives with an
		/// empty property name. Listeners learn only that some value on this entity is about to
		/// change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key filled by the database identity column. On a new entity it stays 0 until an
		/// insert writes back the generated value (AutoSync.OnInsert).
		/// </summary>
		private long _IdNaglowka;
		
		private int _Status;
		
		private string _Numer;
		
		/// <summary>
		/// Nullable to match the nullable DateTime column, though the Data property exposes it as a
		/// plain DateTime.
		/// </summary>
		private System.Nullable<System.DateTime> _Data;
		
		private System.Nullable<System.DateTime> _DataDokumentu;
		
		private System.Nullable<int> _IdKolektora;
		
		private string _NazwaTerminala;
		
		private System.Nullable<int> _IdUzytkownika;
		
		/// <summary>
		/// Holds the child rows whose IdNaglowka equals this header's key. It is created once in
		/// the constructor and never replaced, because the property setter only reassigns its
		/// contents.
		/// </summary>
		private EntitySet<pdcBuforPozycja> _pdcBuforPozycjas;
		
		/// <summary>
		/// Each Changing hook sees the incoming value before anything is stored, and each Changed
		/// hook runs after PropertyChanged. Calling a partial method that no part of the class
		/// implements has no effect.
		/// </summary>
		partial void OnCreated();
		partial void OnIdNaglowkaChanging(long value);
		partial void OnIdNaglowkaChanged();
		partial void OnStatusChanging(int value);
		partial void OnStatusChanged();
		partial void OnNumerChanging(string value);
		partial void OnNumerChanged();
		partial void OnDataChanging(System.DateTime value);
		partial void OnDataChanged();
		partial void OnDataDokumentuChanging(System.Nullable<System.DateTime> value);
		partial void OnDataDokumentuChanged();
		partial void OnIdKolektoraChanging(System.Nullable<int> value);
		partial void OnIdKolektoraChanged();
		partial void OnNazwaTerminalaChanging(string value);
		partial void OnNazwaTerminalaChanged();
		partial void OnIdUzytkownikaChanging(System.Nullable<int> value);
		partial void OnIdUzytkownikaChanged();
    
		public pdcBuforNaglowek()
		{
			// The callbacks run when an item is added to or removed from the set, so adding a
			// child here also points the child at this header.
			this._pdcBuforPozycjas = new EntitySet<pdcBuforPozycja>(new Action<pdcBuforPozycja>(this.attach_pdcBuforPozycjas), new Action<pdcBuforPozycja>(this.detach_pdcBuforPozycjas));
			OnCreated();
		}
		
		/// <summary>
		/// UpdateCheck.Never, here and on every other column, keeps the column out of the WHERE
		/// clause LINQ to SQL builds for updates and deletes. As a result, edits are not checked
		/// against concurrent changes to the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdNaglowka", Storage="_IdNaglowka", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdNaglowka
		{
			get
			{
				return this._IdNaglowka;
			}
			set
			{
				// An equal value returns early, so no hook or event fires and the change tracker
				// records no edit.
				if ((this._IdNaglowka != value))
				{
					this.OnIdNaglowkaChanging(value);
					// Raised before the field changes so a change tracker can copy the old values
					// first. Moving it after the assignment would let the new value be recorded as
					// the original.
					this.SendPropertyChanging();
					this._IdNaglowka = value;
					this.SendPropertyChanged("IdNaglowka");
					this.OnIdNaglowkaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Status", Storage="_Status", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Status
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
		
		/// <summary>
		/// The setter does not check length; only the VarChar(50) column limits it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Numer", Storage="_Numer", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnNumerChanging(value);
					this.SendPropertyChanging();
					this._Numer = value;
					this.SendPropertyChanged("Numer");
					this.OnNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Data", Storage="_Data", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime Data
		{
			get
			{
				// A null column reads back as DateTime.MinValue, so through this property a null
				// cannot be told apart from that value.
				return this._Data.GetValueOrDefault();
			}
			set
			{
				// The comparison is lifted: while the field is null, any incoming date counts as a
				// change. Because the parameter is a non-nullable DateTime, null cannot be written
				// through this property.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataDokumentu", Storage="_DataDokumentu", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataDokumentu
		{
			get
			{
				return this._DataDokumentu;
			}
			set
			{
				if ((this._DataDokumentu != value))
				{
					this.OnDataDokumentuChanging(value);
					this.SendPropertyChanging();
					this._DataDokumentu = value;
					this.SendPropertyChanged("DataDokumentu");
					this.OnDataDokumentuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKolektora", Storage="_IdKolektora", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdKolektora
		{
			get
			{
				return this._IdKolektora;
			}
			set
			{
				if ((this._IdKolektora != value))
				{
					this.OnIdKolektoraChanging(value);
					this.SendPropertyChanging();
					this._IdKolektora = value;
					this.SendPropertyChanged("IdKolektora");
					this.OnIdKolektoraChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaTerminala", Storage="_NazwaTerminala", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string NazwaTerminala
		{
			get
			{
				return this._NazwaTerminala;
			}
			set
			{
				if ((this._NazwaTerminala != value))
				{
					this.OnNazwaTerminalaChanging(value);
					this.SendPropertyChanging();
					this._NazwaTerminala = value;
					this.SendPropertyChanged("NazwaTerminala");
					this.OnNazwaTerminalaChanged();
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
		
		/// <summary>
		/// Same association name as the reference on pdcBuforPozycja; both sides join IdNaglowka to
		/// IdNaglowka.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="pdcBuforNaglowek_pdcBuforPozycja", Storage="_pdcBuforPozycjas", ThisKey="IdNaglowka", OtherKey="IdNaglowka")]
		public EntitySet<pdcBuforPozycja> pdcBuforPozycjas
		{
			get
			{
				return this._pdcBuforPozycjas;
			}
			set
			{
				// Assign copies the given items into the existing set instead of storing the
				// passed object, so the field stays wired to the attach and detach callbacks.
				this._pdcBuforPozycjas.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing event, this one names the property and allocates fresh args
				// on each call.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// PropertyChanging is raised on this header before the link changes. Setting the child's
		/// reference then makes the child copy this header's current IdNaglowka into its own key.
		/// </summary>
		private void attach_pdcBuforPozycjas(pdcBuforPozycja entity)
		{
			this.SendPropertyChanging();
			entity.pdcBuforNaglowek = this;
		}
		
		/// <summary>
		/// Clearing the child's reference also resets the child's IdNaglowka to 0, via the child's
		/// reference setter.
		/// </summary>
		private void detach_pdcBuforPozycjas(pdcBuforPozycja entity)
		{
			this.SendPropertyChanging();
			entity.pdcBuforNaglowek = null;
		}
    }
}
