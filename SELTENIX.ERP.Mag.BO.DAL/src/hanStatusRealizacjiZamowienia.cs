/*
 * LINQ to SQL entity for one row of the [dbo].[hanStatusRealizacjiZamowienia] table, with change
 * notification and a one-to-many link to hanZamowienie orders. Each column setter acts only when
 * the value differs: it raises PropertyChanging before storing and PropertyChanged, with the
 * property name, after. The constructor builds the order set with attach and detach callbacks that
 * keep each order's back-reference to this status in step with the set.
 */
#pragma warning disable 1591

namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[hanStatusRealizacjiZamowienia]")]
	public class hanStatusRealizacjiZamowienia : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.IhanStatusRealizacjiZamowieniaDal
	{
		
		/// <summary>
		/// One shared instance with an empty property name is sent on every PropertyChanging, so no
		/// new arguments are allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdStatusuRealizacji;
		
		private string _Nazwa;
		
		private string _Opis;
		
		private bool _CzyDorealizacji;
		
		private EntitySet<hanZamowienie> _hanZamowienies;

        public hanStatusRealizacjiZamowienia()
		{
			// Built here so hanZamowienies is never null; the two callbacks run as orders are
			// added to or removed from the set.
			this._hanZamowienies = new EntitySet<hanZamowienie>(new Action<hanZamowienie>(this.attach_hanZamowienies), new Action<hanZamowienie>(this.detach_hanZamowienies));
		}

		/// <summary>
		/// The database generates the identity key, and AutoSync.OnInsert reads it back after
		/// insert. UpdateCheck.Never keeps this and every other column out of optimistic
		/// concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdStatusuRealizacji", Storage="_IdStatusuRealizacji", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdStatusuRealizacji
		{
			get
			{
				return this._IdStatusuRealizacji;
			}
			set
			{
				// Assigning the current value raises no events, so the entity is not marked as
				// changed.
				if ((this._IdStatusuRealizacji != value))
				{
					this.SendPropertyChanging();
					this._IdStatusuRealizacji = value;
					this.SendPropertyChanged("IdStatusuRealizacji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(1000)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Opis = value;
					this.SendPropertyChanged("Opis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyDorealizacji", Storage="_CzyDorealizacji", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyDorealizacji
		{
			get
			{
				return this._CzyDorealizacji;
			}
			set
			{
				if ((this._CzyDorealizacji != value))
				{
					this.SendPropertyChanging();
					this._CzyDorealizacji = value;
					this.SendPropertyChanged("CzyDorealizacji");
				}
			}
		}
		
		/// <summary>
		/// Orders are joined to this status where their IdStatusuRealizacji equals this one's.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanStatusRealizacjiZamowienia_hanZamowienie", Storage="_hanZamowienies", ThisKey="IdStatusuRealizacji", OtherKey="IdStatusuRealizacji")]
		public EntitySet<hanZamowienie> hanZamowienies
		{
			get
			{
				return this._hanZamowienies;
			}
			set
			{
				// Assign loads the given items into the existing set instead of replacing the
				// field, so the attach and detach callbacks stay wired.
				this._hanZamowienies.Assign(value);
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
		
		private void attach_hanZamowienies(hanZamowienie entity)
		{
			this.SendPropertyChanging();
			// Points the added order back at this status.
			entity.hanStatusRealizacjiZamowienia = this;
		}
		
		private void detach_hanZamowienies(hanZamowienie entity)
		{
			this.SendPropertyChanging();
			// Clears the removed order's link to this status.
			entity.hanStatusRealizacjiZamowienia = null;
		}
    }
}
#pragma warning restore 1591
