namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// Row of [dbo].[prdPlan] as the other entities of this context join to it: its key, the keys it
	/// points through, and the associations those entities keep in step.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.prdPlan")]
	public partial class prdPlan : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _IdPlanu;
		private EntitySet<prdZlecenie> _prdZlecenies;

		public prdPlan()
		{
			this._prdZlecenies = new EntitySet<prdZlecenie>(new Action<prdZlecenie>(this.attach_prdZlecenies), new Action<prdZlecenie>(this.detach_prdZlecenies));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPlanu", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdPlanu
		{
			get
			{
				return this._IdPlanu;
			}
			set
			{
				if ((this._IdPlanu != value))
				{
					this.SendPropertyChanging();
					this._IdPlanu = value;
					this.SendPropertyChanged("IdPlanu");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="prdPlan_prdZlecenie", Storage="_prdZlecenies", ThisKey="IdPlanu", OtherKey="IdPlanu")]
		public EntitySet<prdZlecenie> prdZlecenies
		{
			get
			{
				return this._prdZlecenies;
			}
			set
			{
				this._prdZlecenies.Assign(value);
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

		private void attach_prdZlecenies(prdZlecenie entity)
		{
			this.SendPropertyChanging();
			entity.prdPlan = this;
		}

		private void detach_prdZlecenies(prdZlecenie entity)
		{
			this.SendPropertyChanging();
			entity.prdPlan = null;
		}
	}
}
