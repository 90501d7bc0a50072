/*
 * Maps one row of the magStatusRemanentu table, a status with an id, a name and a description, and
 * exposes the magRemanent rows that point at it. The constructor wires the magRemanents set to two
 * callbacks, so adding a remanent to the set points its magStatusRemanentu back at this status and
 * removing it clears that reference. Property setters follow the same changing/changed
 * notification pattern, skipping unchanged values.
 */
using System;
using System.Data.Linq.Mapping;
using SELTENIX.ERP.Mag.Interfaces;
using System.Data.Linq;
using System.ComponentModel;

namespace SELTENIX.ERP.Mag.BO.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[magStatusRemanentu]")]
	public class magStatusRemanentu : INotifyPropertyChanging, INotifyPropertyChanged, ImagStatusRemanentuDal
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdStatusu;
		
		private string _Nazwa;
		
		private string _Opis;
		
		private EntitySet<magRemanent> _magRemanents;
		
		#region Konstruktor

		public magStatusRemanentu()
		{
			this._magRemanents = new EntitySet<magRemanent>(new Action<magRemanent>(this.attach_magRemanents), new Action<magRemanent>(this.detach_magRemanents));
		}
		#endregion

		/// <summary>
		/// The key is not marked as database generated, so the caller supplies IdStatusu before
		/// insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdStatusu", Storage="_IdStatusu", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int IdStatusu
		{
			get
			{
				return this._IdStatusu;
			}
			set
			{
				if ((this._IdStatusu != value))
				{
					this.SendPropertyChanging();
					this._IdStatusu = value;
					this.SendPropertyChanged("IdStatusu");
				}
			}
		}
		
		/// <summary>
		/// Nullable VarChar(50); string inequality compares contents, so assigning an equal string
		/// raises no notifications.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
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
		
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="magStatusRemanentu_magRemanent", Storage="_magRemanents", ThisKey="IdStatusu", OtherKey="IdStatusu")]
		public EntitySet<magRemanent> magRemanents
		{
			get
			{
				return this._magRemanents;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of the set itself, so
				// the attach and detach callbacks wired in the constructor stay in effect.
				this._magRemanents.Assign(value);
			}
		}
		
		private void attach_magRemanents(magRemanent entity)
		{
			// The status is reported as changing before the remanent's back reference is pointed
			// at it.
			this.SendPropertyChanging();
			entity.magStatusRemanentu = this;
		}
		
		private void detach_magRemanents(magRemanent entity)
		{
			// Removing a remanent from the set leaves it with no status reference.
			this.SendPropertyChanging();
			entity.magStatusRemanentu = null;
		}

		#region Property Changing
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
		#endregion
	}
}
#pragma warning restore 1591
