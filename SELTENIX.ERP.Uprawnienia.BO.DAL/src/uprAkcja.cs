/*
 * Maps each row of the uprAkcja table to an object for LINQ to SQL, with its identity key, a name
 * column and two child collections of uprDostepRoli and uprInterKontekstAkcja rows joined on
 * IdAkcji. Scalar setters raise PropertyChanging before storing a new value and PropertyChanged
 * after it, so a tracking DataContext can snapshot the old state first. Adding a child to or
 * removing it from either collection runs the attach or detach hook, which sets the child's Akcja
 * back-reference to keep both sides of the link in step.
 */
namespace SELTENIX.ERP.Uprawnienia.BO.DAL
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using SELTENIX.ERP.Uprawnienia.Interfaces;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[uprAkcja]")]
	public class uprAkcja : INotifyPropertyChanging, INotifyPropertyChanged, IuprAkcjaDal
	{

		/// <summary>
		/// One shared instance is reused for every changing notification, so no event args are
		/// allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _IdAkcji;

		private string _Nazwa;

		/// <summary>
		/// Holds the uprDostepRoli rows whose IdAkcji equals this row's key, as declared on the
		/// DostepRolis association.
		/// </summary>
		private EntitySet<uprDostepRoli> _DostepRolis;

		private EntitySet<uprInterKontekstAkcja> _InterKontekstAkcjas;

		public uprAkcja()
		{
			// The attach and detach hooks must be bound here, before any child is added, or the
			// children's back-references would not follow the collection.
			this._DostepRolis = new EntitySet<uprDostepRoli>(new Action<uprDostepRoli>(this.attach_DostepRolis), new Action<uprDostepRoli>(this.detach_DostepRolis));
			this._InterKontekstAkcjas = new EntitySet<uprInterKontekstAkcja>(new Action<uprInterKontekstAkcja>(this.attach_InterKontekstAkcjas), new Action<uprInterKontekstAkcja>(this.detach_InterKontekstAkcjas));
		}

		/// <summary>
		/// The database generates the key, and AutoSync.OnInsert reads it back into this property
		/// after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdAkcji", Storage="_IdAkcji", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdAkcji
		{
			get
			{
				return this._IdAkcji;
			}
			set
			{
				if ((this._IdAkcji != value))
				{
					this.SendPropertyChanging();
					this._IdAkcji = value;
					this.SendPropertyChanged("IdAkcji");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="NvarChar(50)", UpdateCheck=UpdateCheck.Never)]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="uprAkcja_uprDostepRoli", Storage="_DostepRolis", ThisKey="IdAkcji", OtherKey="IdAkcji")]
		public EntitySet<uprDostepRoli> DostepRolis
		{
			get
			{
				return this._DostepRolis;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the
				// instance, so the hooks bound in the constructor stay in place.
				this._DostepRolis.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="uprAkcja_uprInterKontekstAkcja", Storage="_InterKontekstAkcjas", ThisKey="IdAkcji", OtherKey="IdAkcji")]
		public EntitySet<uprInterKontekstAkcja> InterKontekstAkcjas
		{
			get
			{
				return this._InterKontekstAkcjas;
			}
			set
			{
				this._InterKontekstAkcjas.Assign(value);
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

		/// <summary>
		/// For uprDostepRoli, the Akcja setter also copies this row's IdAkcji into the child's key.
		/// </summary>
		private void attach_DostepRolis(uprDostepRoli entity)
		{
			this.SendPropertyChanging();
			entity.Akcja = this;
		}

		/// <summary>
		/// For uprDostepRoli, setting Akcja to null also resets the child's IdAkcji to null.
		/// </summary>
		private void detach_DostepRolis(uprDostepRoli entity)
		{
			this.SendPropertyChanging();
			entity.Akcja = null;
		}

		private void attach_InterKontekstAkcjas(uprInterKontekstAkcja entity)
		{
			this.SendPropertyChanging();
			entity.Akcja = this;
		}

		private void detach_InterKontekstAkcjas(uprInterKontekstAkcja entity)
		{
			this.SendPropertyChanging();
			entity.Akcja = null;
		}
	}
}
#pragma warning restore 1591
