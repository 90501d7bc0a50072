/*
 * Maps rows of the [dbo].[rapTypRaportu] table to objects for LINQ to SQL and exposes the
 * IrapTypRaportuDal interface. Each setter raises PropertyChanging before writing and
 * PropertyChanged after, and only when the value actually differs. The rapRaports collection is
 * linked back to its owner through attach and detach callbacks.
 */
#pragma warning disable 1591

namespace SELTENIX.ERP.Report.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[rapTypRaportu]")]
	public class rapTypRaportu : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Report.Interfaces.IrapTypRaportuDal
	{
		/// <summary>
		/// One shared instance with an empty property name is sent for every PropertyChanging
		/// event, so handlers cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdTypuRaportu;
		
		private string _Nazwa;
		
		private EntitySet<rapRaport> _rapRaports;

        public rapTypRaportu()
		{
			// The set calls attach_rapRaports when a rapRaport is added and detach_rapRaports when
			// one is removed.
			this._rapRaports = new EntitySet<rapRaport>(new Action<rapRaport>(this.attach_rapRaports), new Action<rapRaport>(this.detach_rapRaports));
		}

        /// <summary>
        /// The database generates this identity value and it is copied back after insert;
        /// UpdateCheck.Never leaves it out of concurrency checks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuRaportu", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdTypuRaportu
		{
			get
			{
				return this._IdTypuRaportu;
			}
			set
			{
				if ((this._IdTypuRaportu != value))
				{
					this.SendPropertyChanging();
					this._IdTypuRaportu = value;
					this.SendPropertyChanged("IdTypuRaportu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(150)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="rapTypRaportu_rapRaport", Storage="_rapRaports", ThisKey="IdTypuRaportu", OtherKey="IdTypuRaportu")]
		public EntitySet<rapRaport> rapRaports
		{
			get
			{
				return this._rapRaports;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than swapping in the
				// given instance.
				this._rapRaports.Assign(value);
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
		
		private void attach_rapRaports(rapRaport entity)
		{
			this.SendPropertyChanging();
			// Setting the child's reference here keeps both sides of the association in step;
			// detach sets it to null.
			entity.rapTypRaportu = this;
		}
		
		private void detach_rapRaports(rapRaport entity)
		{
			this.SendPropertyChanging();
			entity.rapTypRaportu = null;
		}
	}
}
#pragma warning restore 1591
