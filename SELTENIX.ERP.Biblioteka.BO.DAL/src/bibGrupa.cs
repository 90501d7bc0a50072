/*
 * Maps the dbo.bibGrupa table for LINQ to SQL change tracking: an identity key IdGrupy, a Nazwa
 * column, and a one-to-many set of bibElement rows joined on IdGrupy. Each scalar setter raises
 * PropertyChanging before and PropertyChanged after a real change. The element set is built with
 * attach and detach callbacks that set or clear each element's bibGrupa reference as items enter
 * or leave it.
 */
#pragma warning disable 1591

namespace SELTENIX.ERP.Biblioteka.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using SELTENIX.ERP.Biblioteka.Interfaces;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[bibGrupa]")]
	public class bibGrupa : INotifyPropertyChanging, INotifyPropertyChanged, IbibGrupaDal
	{
		
		/// <summary>
		/// One shared instance with an empty property name; the changing notification only signals
		/// that this object is about to change, so nothing per property is needed.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdGrupy;
		
		private string _Nazwa;
		
		private EntitySet<bibElement> _bibElements;
		
    public bibGrupa()
		{
			this._bibElements = new EntitySet<bibElement>(new Action<bibElement>(this.attach_bibElements), new Action<bibElement>(this.detach_bibElements));
    }

    /// <summary>
    /// The database assigns this value, and AutoSync.OnInsert copies it back after an insert;
    /// UpdateCheck.Never keeps it out of concurrency checks on update.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdGrupy", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdGrupy
		{
			get
			{
				return this._IdGrupy;
			}
			set
			{
				// Assigning the current value raises no events, so the entity is not reported as
				// changing.
				if ((this._IdGrupy != value))
				{
					this.SendPropertyChanging();
					this._IdGrupy = value;
					this.SendPropertyChanged("IdGrupy");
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
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="bibGrupa_bibElement", Storage="_bibElements", ThisKey="IdGrupy", OtherKey="IdGrupy")]
		public EntitySet<bibElement> bibElements
		{
			get
			{
				return this._bibElements;
			}
			set
			{
				// Assign refills the existing set rather than replacing it, so the attach and
				// detach callbacks wired in the constructor stay in place.
				this._bibElements.Assign(value);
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
		/// Runs when an element is added to bibElements; pointing the element back at this group
		/// keeps both sides of the association in step.
		/// </summary>
		private void attach_bibElements(bibElement entity)
		{
			this.SendPropertyChanging();
			entity.bibGrupa = this;
		}
		
		/// <summary>
		/// Runs when an element leaves bibElements and clears its reference to this group.
		/// </summary>
		private void detach_bibElements(bibElement entity)
		{
			this.SendPropertyChanging();
			entity.bibGrupa = null;
		}
	}
}
#pragma warning restore 1591
