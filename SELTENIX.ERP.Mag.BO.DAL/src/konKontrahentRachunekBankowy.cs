/*
 * Maps one row linking a konKontrahent to a finRachunekBankowy for LINQ to SQL, keyed jointly by
 * both ids, with a CzyPodstawowy flag. Each key id and its entity reference are kept in step.
 * Setting a reference copies that entity's id into the key field and moves this row between the
 * parents' konKontrahentRachunekBankowys collections. Setting an id directly is refused once the
 * matching reference has been loaded or assigned. Every setter that writes raises PropertyChanging
 * before the write and PropertyChanged after it.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[konKontrahentRachunekBankowy]")]
	public class konKontrahentRachunekBankowy : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.IkonKontrahentRachunekBankowyDal
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every changing
		/// notification, so no new arguments object is built on each set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdKontrahenta;
		
		private long _IdRachunku;
		
		private bool _CzyPodstawowy;
		
		/// <summary>
		/// Holds the associated row; HasLoadedOrAssignedValue stays false until the reference is
		/// loaded or assigned.
		/// </summary>
		private EntityRef<finRachunekBankowy> _finRachunekBankowy;
		
		private EntityRef<konKontrahent> _konKontrahent;
		
		public konKontrahentRachunekBankowy()
		{
			// Default references have nothing loaded or assigned, so the id setters may still
			// change the keys at this point.
			this._finRachunekBankowy = default(EntityRef<finRachunekBankowy>);
			this._konKontrahent = default(EntityRef<konKontrahent>);
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKontrahenta", Storage="_IdKontrahenta", DbType="BigInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public long IdKontrahenta
		{
			get
			{
				return this._IdKontrahenta;
			}
			set
			{
				// Assigning the current value returns without raising either event.
				if ((this._IdKontrahenta != value))
				{
					// Once the konKontrahent reference is loaded or assigned, the id must change
					// through that reference; a direct change would leave key and reference out of
					// step.
					if (this._konKontrahent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdKontrahenta = value;
					this.SendPropertyChanged("IdKontrahenta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRachunku", Storage="_IdRachunku", DbType="BigInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public long IdRachunku
		{
			get
			{
				return this._IdRachunku;
			}
			set
			{
				if ((this._IdRachunku != value))
				{
					// Same rule as for IdKontrahenta, guarded by the finRachunekBankowy reference.
					if (this._finRachunekBankowy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdRachunku = value;
					this.SendPropertyChanged("IdRachunku");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this column out of optimistic concurrency checks on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyPodstawowy", Storage="_CzyPodstawowy", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyPodstawowy
		{
			get
			{
				return this._CzyPodstawowy;
			}
			set
			{
				if ((this._CzyPodstawowy != value))
				{
					this.SendPropertyChanging();
					this._CzyPodstawowy = value;
					this.SendPropertyChanged("CzyPodstawowy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finRachunekBankowy_konKontrahentRachunekBankowy", Storage="_finRachunekBankowy", ThisKey="IdRachunku", OtherKey="IdRachunku", IsForeignKey=true)]
		public finRachunekBankowy finRachunekBankowy
		{
			get
			{
				return this._finRachunekBankowy.Entity;
			}
			set
			{
				finRachunekBankowy previousValue = this._finRachunekBankowy.Entity;
				// Also proceeds when nothing is loaded yet, even if value equals the current
				// entity (for example null to null), so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._finRachunekBankowy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._finRachunekBankowy.Entity = null;
						previousValue.konKontrahentRachunekBankowys.Remove(this);
					}
					this._finRachunekBankowy.Entity = value;
					if ((value != null))
					{
						value.konKontrahentRachunekBankowys.Add(this);
						// Writes the backing field rather than IdRachunku, whose setter would
						// throw now that the reference is assigned; no separate IdRachunku event
						// is raised.
						this._IdRachunku = value.IdRachunku;
					}
					else
					{
						// Clearing the reference resets the key to 0.
						this._IdRachunku = default(long);
					}
					this.SendPropertyChanged("finRachunekBankowy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_konKontrahentRachunekBankowy", Storage="_konKontrahent", ThisKey="IdKontrahenta", OtherKey="IdKontrahenta", IsForeignKey=true)]
		public konKontrahent konKontrahent
		{
			get
			{
				return this._konKontrahent.Entity;
			}
			set
			{
				konKontrahent previousValue = this._konKontrahent.Entity;
				// Mirrors the finRachunekBankowy setter, acting on the konKontrahent collection
				// and IdKontrahenta.
				if (((previousValue != value) 
							|| (this._konKontrahent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._konKontrahent.Entity = null;
						previousValue.konKontrahentRachunekBankowys.Remove(this);
					}
					this._konKontrahent.Entity = value;
					if ((value != null))
					{
						value.konKontrahentRachunekBankowys.Add(this);
						// Bypasses the IdKontrahenta setter for the same reason as IdRachunku
						// above.
						this._IdKontrahenta = value.IdKontrahenta;
					}
					else
					{
						this._IdKontrahenta = default(long);
					}
					this.SendPropertyChanged("konKontrahent");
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
				// A new arguments object carries the name of the property that changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
