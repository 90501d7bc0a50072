/*
 * Maps one row of dbo.wspTypElementuKontaktu, an id and a name, to a LINQ to SQL entity exposed
 * through IwspTypElementuKontaktuDal. The entity is the parent side of two one-to-many links, both
 * keyed by IdTypu: wspElementKontaktu and wspPodtypElementuKontaktu. The constructor gives each
 * child set attach and detach callbacks that set or clear the child's wspTypElementuKontaktu
 * reference. Column setters skip equal values and otherwise raise the changing and changed
 * notifications around the store.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[wspTypElementuKontaktu]")]
	public partial class wspTypElementuKontaktu : INotifyPropertyChanging, INotifyPropertyChanged, IwspTypElementuKontaktuDal
	{
		
		/// <summary>
		/// A single empty-name instance is reused for every PropertyChanging event, so no arguments
		/// are allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdTypu;
		
		private string _Nazwa;
		
		private EntitySet<wspElementKontaktu> _wspElementKontaktus;
		
		private EntitySet<wspPodtypElementuKontaktu> _wspPodtypElementuKontaktus;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdTypuChanging(int value);
    partial void OnIdTypuChanged();
    partial void OnNazwaChanging(string value);
    partial void OnNazwaChanged();
    #endregion

		/// <summary>
		/// Both sets must exist before any child is added, because their callbacks keep each
		/// child's back reference in step with membership.
		/// </summary>
		public wspTypElementuKontaktu()
		{
			this._wspElementKontaktus = new EntitySet<wspElementKontaktu>(new Action<wspElementKontaktu>(this.attach_wspElementKontaktus), new Action<wspElementKontaktu>(this.detach_wspElementKontaktus));
			this._wspPodtypElementuKontaktus = new EntitySet<wspPodtypElementuKontaktu>(new Action<wspPodtypElementuKontaktu>(this.attach_wspPodtypElementuKontaktus), new Action<wspPodtypElementuKontaktu>(this.detach_wspPodtypElementuKontaktus));
			OnCreated();
		}
		
		/// <summary>
		/// IDENTITY key that the database fills in, and AutoSync.OnInsert copies it back after
		/// insert. Children link to this value through their own IdTypu.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypu", Storage="_IdTypu", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdTypu
		{
			get
			{
				return this._IdTypu;
			}
			set
			{
				if ((this._IdTypu != value))
				{
					this.OnIdTypuChanging(value);
					this.SendPropertyChanging();
					this._IdTypu = value;
					this.SendPropertyChanged("IdTypu");
					this.OnIdTypuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Nazwa
		{
			get
			{
				return this._Nazwa;
			}
			set
			{
				// A value equal to the current one is ignored, so no notifications fire.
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
		
		/// <summary>
		/// Assign replaces the contents of the existing set, so the attach and detach callbacks
		/// given in the constructor keep running.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspTypElementuKontaktu_wspElementKontaktu", Storage="_wspElementKontaktus", ThisKey="IdTypu", OtherKey="IdTypu")]
		public EntitySet<wspElementKontaktu> wspElementKontaktus
		{
			get
			{
				return this._wspElementKontaktus;
			}
			set
			{
				this._wspElementKontaktus.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspTypElementuKontaktu_wspPodtypElementuKontaktu", Storage="_wspPodtypElementuKontaktus", ThisKey="IdTypu", OtherKey="IdTypu")]
		public EntitySet<wspPodtypElementuKontaktu> wspPodtypElementuKontaktus
		{
			get
			{
				return this._wspPodtypElementuKontaktus;
			}
			set
			{
				this._wspPodtypElementuKontaktus.Assign(value);
			}
		}

    #region INotifyPropertyChanging Members
		
		public event PropertyChangingEventHandler PropertyChanging;
    #endregion
    #region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;
    #endregion
		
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
		/// Runs when an element is added to the set; setting its reference to this object keeps
		/// both ends of the link consistent.
		/// </summary>
		private void attach_wspElementKontaktus(wspElementKontaktu entity)
		{
			this.SendPropertyChanging();
			entity.wspTypElementuKontaktu = this;
		}
		
		/// <summary>
		/// Runs on removal and sets the child's reference to null, so the child no longer points at
		/// this type.
		/// </summary>
		private void detach_wspElementKontaktus(wspElementKontaktu entity)
		{
			this.SendPropertyChanging();
			entity.wspTypElementuKontaktu = null;
		}

		/// <summary>
		/// Does the same for subtypes, so each of the two child sets keeps its members' references
		/// pointing at this object.
		/// </summary>
		private void attach_wspPodtypElementuKontaktus(wspPodtypElementuKontaktu entity)
		{
			this.SendPropertyChanging();
			entity.wspTypElementuKontaktu = this;
		}
		
		private void detach_wspPodtypElementuKontaktus(wspPodtypElementuKontaktu entity)
		{
			this.SendPropertyChanging();
			entity.wspTypElementuKontaktu = null;
		}
	}
}
