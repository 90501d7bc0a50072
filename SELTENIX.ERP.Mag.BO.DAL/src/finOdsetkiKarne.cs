/*
 * LINQ to SQL entity for the table dbo.finOdsetkiKarne, where each row stores a rate Stopa, an
 * optional start date DataOd and the key IdTabeli of the finTabelaOdsetekKarnych it belongs to.
 * Every mapped setter does nothing when the value is unchanged. Otherwise it raises
 * PropertyChanging, stores the field and then raises PropertyChanged with the property name, so
 * change tracking sees each edit. IdTabeli and the finTabelaOdsetekKarnych reference are kept in
 * step: assigning the reference copies its key, and changing the key once the reference is set
 * throws.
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
	using System.Xml.Linq;
	using SELTENIX.ERP.Mag.Interfaces;


	/// <summary>
	/// Stopy odsetek karnych
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[finOdsetkiKarne]")]
	public class finOdsetkiKarne : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.IfinOdsetkiKarneDal
	{
		
		/// <summary>
		/// PropertyChanging is always raised with this one shared instance, which carries an empty
		/// property name, so it is not allocated per call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<System.DateTime> _DataOd;
		
		private int _IdTabeli;
		
		private decimal _Stopa;
		
		private EntityRef<finTabelaOdsetekKarnych> _finTabelaOdsetekKarnych;
		
		#region Konstruktory
		public finOdsetkiKarne()
		{
			// A default EntityRef has no loaded or assigned value, so IdTabeli may still be set
			// directly until the reference is touched.
			this._finTabelaOdsetekKarnych = default(EntityRef<finTabelaOdsetekKarnych>);
		}
		#endregion
		
		
		/// <summary>
		/// The database generates this identity key on insert, and AutoSync.OnInsert copies it back
		/// into the object after the insert. UpdateCheck.Never, used on every column here, leaves
		/// the column out of the optimistic concurrency check on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataOd", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataOd
		{
			get
			{
				return this._DataOd;
			}
			set
			{
				if ((this._DataOd != value))
				{
					this.SendPropertyChanging();
					this._DataOd = value;
					this.SendPropertyChanged("DataOd");
				}
			}
		}
		
		/// <summary>
		/// The business objects read an empty DataOd (a rate with no start date) as DateTime.MinValue.
		/// </summary>
		System.DateTime IfinOdsetkiKarneDal.DataOd
		{
			get { return this.DataOd.GetValueOrDefault(); }
			// The DateTime converts implicitly to a nullable value, so a write through the
			// interface always stores a date and never null.
			set { this.DataOd = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTabeli", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int IdTabeli
		{
			get
			{
				return this._IdTabeli;
			}
			set
			{
				if ((this._IdTabeli != value))
				{
					// Once the reference is loaded or assigned, the key can change only through
					// finTabelaOdsetekKarnych, so a direct key change throws rather than let key
					// and reference disagree.
					if (this._finTabelaOdsetekKarnych.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdTabeli = value;
					this.SendPropertyChanged("IdTabeli");
				}
			}
		}
		
		/// <summary>
		/// Decimal(8,4) gives four digits before and four after the point, for example 1234.5678.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stopa", DbType="Decimal(8,4) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Stopa
		{
			get
			{
				return this._Stopa;
			}
			set
			{
				if ((this._Stopa != value))
				{
					this.SendPropertyChanging();
					this._Stopa = value;
					this.SendPropertyChanged("Stopa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finTabelaOdsetekKarnych_finOdsetkiKarne", Storage="_finTabelaOdsetekKarnych", ThisKey="IdTabeli", OtherKey="IdTabeliOdsetek", IsForeignKey=true)]
		public finTabelaOdsetekKarnych finTabelaOdsetekKarnych
		{
			get
			{
				return this._finTabelaOdsetekKarnych.Entity;
			}
			set
			{
				finTabelaOdsetekKarnych previousValue = this._finTabelaOdsetekKarnych.Entity;
				// The body also runs when the reference was never loaded or assigned, even for the
				// same value, so that a first assignment of null still marks it as assigned.
				if (((previousValue != value) 
							|| (this._finTabelaOdsetekKarnych.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._finTabelaOdsetekKarnych.Entity = null;
						previousValue.finOdsetkiKarnes.Remove(this);
					}
					this._finTabelaOdsetekKarnych.Entity = value;
					if ((value != null))
					{
						value.finOdsetkiKarnes.Add(this);
						// The field is written directly because the IdTabeli setter would now
						// throw. For example, a table with IdTabeliOdsetek 5 sets IdTabeli to 5,
						// and null resets it to 0.
						this._IdTabeli = value.IdTabeliOdsetek;
					}
					else
					{
						this._IdTabeli = default(int);
					}
					this.SendPropertyChanged("finTabelaOdsetekKarnych");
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
