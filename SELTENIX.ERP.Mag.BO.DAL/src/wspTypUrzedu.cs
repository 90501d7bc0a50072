/*
 * Maps one row of dbo.wspTypUrzedu, an id and a name, to a LINQ to SQL entity exposed through
 * IwspTypUrzeduDal. It is the parent of a one-to-many link to sloUrzad, matched on IdTypuUrzedu.
 * Attach and detach callbacks on that child set keep each child's wspTypUrzedu reference in step
 * with membership.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[wspTypUrzedu]")]
	public partial class wspTypUrzedu : INotifyPropertyChanging, INotifyPropertyChanged, IwspTypUrzeduDal
	{
		
		/// <summary>
		/// One empty-name instance serves every PropertyChanging event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdTypuUrzedu;
		
		private string _Nazwa;
		
		private EntitySet<sloUrzad> _sloUrzads;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdTypuUrzeduChanging(int value);
    partial void OnIdTypuUrzeduChanged();
    partial void OnNazwaChanging(string value);
    partial void OnNazwaChanged();
    #endregion

		public wspTypUrzedu()
		{
			// The callbacks passed here set or clear each child's reference as it joins or leaves
			// the set.
			this._sloUrzads = new EntitySet<sloUrzad>(new Action<sloUrzad>(this.attach_sloUrzads), new Action<sloUrzad>(this.detach_sloUrzads));
			OnCreated();
		}
		
		/// <summary>
		/// Unlike the other keys in these tables, this one is not database generated, so the caller
		/// must set a unique value before inserting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuUrzedu", Storage="_IdTypuUrzedu", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int IdTypuUrzedu
		{
			get
			{
				return this._IdTypuUrzedu;
			}
			set
			{
				if ((this._IdTypuUrzedu != value))
				{
					this.OnIdTypuUrzeduChanging(value);
					this.SendPropertyChanging();
					this._IdTypuUrzedu = value;
					this.SendPropertyChanged("IdTypuUrzedu");
					this.OnIdTypuUrzeduChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(30), so a stored name holds at most 30 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string Nazwa
		{
			get
			{
				return this._Nazwa;
			}
			set
			{
				// Equal values are ignored, so no change is reported.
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
		/// Children match when their IdTypuUrzedu equals this one. Assign replaces the contents of
		/// the set, not the set object.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspTypUrzedu_sloUrzad", Storage="_sloUrzads", ThisKey="IdTypuUrzedu", OtherKey="IdTypuUrzedu")]
		public EntitySet<sloUrzad> sloUrzads
		{
			get
			{
				return this._sloUrzads;
			}
			set
			{
				this._sloUrzads.Assign(value);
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
		/// Pointing the added child at this object keeps both sides of the link in agreement;
		/// detach below clears that pointer on removal.
		/// </summary>
		private void attach_sloUrzads(sloUrzad entity)
		{
			this.SendPropertyChanging();
			entity.wspTypUrzedu = this;
		}
		
		private void detach_sloUrzads(sloUrzad entity)
		{
			this.SendPropertyChanging();
			entity.wspTypUrzedu = null;
		}
	}
}
