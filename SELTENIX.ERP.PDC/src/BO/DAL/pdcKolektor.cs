/*
 * Maps one row of dbo.pdcKolektor for LINQ to SQL and ties it to its owning pdcDefinicjaKolektora
 * through IdDefinicjiKolektora. Scalar setters use the same sequence as the definition class:
 * compare, hook, notify, assign, notify, hook. The pdcDefinicjaKolektora setter and the
 * definition's pdcKolektors set call into each other, so the reference, the foreign key and the
 * parent's collection stay in agreement whichever side is changed.
 */
#pragma warning disable 1591

namespace SELTENIX.ERP.PDC.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using SELTENIX.ERP.PDC.Interfaces;

	[Table(Name="[dbo].[pdcKolektor]")]
	public partial class pdcKolektor : INotifyPropertyChanging, INotifyPropertyChanged, IpdcKolektorDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _IdKolektora;

		/// <summary>
		/// Foreign key to pdcDefinicjaKolektora.IdDefinicji. Once the parent reference has been
		/// loaded or assigned, this key can only change through that reference.
		/// </summary>
		private int _IdDefinicjiKolektora;

		private string _Nazwa;

		private System.Nullable<int> _NrPortu;

		private System.Nullable<int> _SzybkoscTransmisji;

		private System.Nullable<int> _IdUzytkownika;

		private EntityRef<pdcDefinicjaKolektora> _pdcDefinicjaKolektora;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIdKolektoraChanging(int value);
		partial void OnIdKolektoraChanged();
		partial void OnIdDefinicjiKolektoraChanging(int value);
		partial void OnIdDefinicjiKolektoraChanged();
		partial void OnNazwaChanging(string value);
		partial void OnNazwaChanged();
		partial void OnNrPortuChanging(System.Nullable<int> value);
		partial void OnNrPortuChanged();
		partial void OnSzybkoscTransmisjiChanging(System.Nullable<int> value);
		partial void OnSzybkoscTransmisjiChanged();
		partial void OnIdUzytkownikaChanging(System.Nullable<int> value);
		partial void OnIdUzytkownikaChanged();
		#endregion

		public pdcKolektor()
		{
			// Starting from the default EntityRef leaves HasLoadedOrAssignedValue false. The key
			// setter can therefore change IdDefinicjiKolektora freely until a parent is loaded or
			// assigned.
			this._pdcDefinicjaKolektora = default(EntityRef<pdcDefinicjaKolektora>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKolektora", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdKolektora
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDefinicjiKolektora", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int IdDefinicjiKolektora
		{
			get
			{
				return this._IdDefinicjiKolektora;
			}
			set
			{
				if ((this._IdDefinicjiKolektora != value))
				{
					// Changing the key while a parent object is present would leave the key and
					// the reference disagreeing, so the setter throws instead. Set
					// pdcDefinicjaKolektora to move the row to another definition.
					if (this._pdcDefinicjaKolektora.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdDefinicjiKolektoraChanging(value);
					this.SendPropertyChanging();
					this._IdDefinicjiKolektora = value;
					this.SendPropertyChanged("IdDefinicjiKolektora");
					this.OnIdDefinicjiKolektoraChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnNazwaChanging(value);
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
					this.OnNazwaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NrPortu", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> NrPortu
		{
			get
			{
				return this._NrPortu;
			}
			set
			{
				if ((this._NrPortu != value))
				{
					this.OnNrPortuChanging(value);
					this.SendPropertyChanging();
					this._NrPortu = value;
					this.SendPropertyChanged("NrPortu");
					this.OnNrPortuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SzybkoscTransmisji", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> SzybkoscTransmisji
		{
			get
			{
				return this._SzybkoscTransmisji;
			}
			set
			{
				if ((this._SzybkoscTransmisji != value))
				{
					this.OnSzybkoscTransmisjiChanging(value);
					this.SendPropertyChanging();
					this._SzybkoscTransmisji = value;
					this.SendPropertyChanged("SzybkoscTransmisji");
					this.OnSzybkoscTransmisjiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdUzytkownika", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="pdcDefinicjaKolektora_pdcKolektor", Storage="_pdcDefinicjaKolektora", ThisKey="IdDefinicjiKolektora", OtherKey="IdDefinicji", IsForeignKey=true)]
		public pdcDefinicjaKolektora pdcDefinicjaKolektora
		{
			get
			{
				return this._pdcDefinicjaKolektora.Entity;
			}
			set
			{
				pdcDefinicjaKolektora previousValue = this._pdcDefinicjaKolektora.Entity;
				// Proceeds when the parent differs, or when nothing was ever loaded or assigned,
				// so even a first assignment of null is recorded as an assigned value.
				if (((previousValue != value) 
							|| (this._pdcDefinicjaKolektora.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old link is cleared before Remove. When detach_pdcKolektors then
						// sets this reference to null, the setter finds it already null and stops.
						this._pdcDefinicjaKolektora.Entity = null;
						previousValue.pdcKolektors.Remove(this);
					}
					// Assigned before Add for the same reason: when attach_pdcKolektors sets this
					// reference to value, the setter finds it equal and stops.
					this._pdcDefinicjaKolektora.Entity = value;
					if ((value != null))
					{
						value.pdcKolektors.Add(this);
						// The key is copied at assignment time and written to the field directly,
						// so no IdDefinicjiKolektora hooks or events fire. For example, a parent
						// with IdDefinicji 7 gives 7, while a parent not yet inserted still gives
						// 0.
						this._IdDefinicjiKolektora = value.IdDefinicji;
					}
					else
					{
						// With no parent, the key becomes 0, the default int.
						this._IdDefinicjiKolektora = default(int);
					}
					this.SendPropertyChanged("pdcDefinicjaKolektora");
				}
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
