/*
 * Maps one row of the dbo.towTabelaCen table to an object for LINQ to SQL: a price table with a
 * generated key and a name. The object owns three child collections that all refer back to it
 * through its key: contractors, price table items and per-group price table items. Each column
 * setter raises PropertyChanging before the write and PropertyChanged after, but only when the
 * value actually changes. Adding a child to any of the collections runs a callback that points the
 * child at this table, and removing it clears that reference, so the two sides of each relation
 * stay consistent for the change tracker.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;
using System.Linq.Expressions;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[towTabelaCen]")]
	public class towTabelaCen : INotifyPropertyChanging, INotifyPropertyChanged, ItowTabelaCenDal
	{
		/// <summary>
		/// One instance is shared by all objects of this class, because every changing notice
		/// carries an empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public towTabelaCen()
		{
			// Each EntitySet gets a pair of callbacks; they fire when an item joins or leaves the
			// set and keep the child's reference to this table in step.
			this._konKontrahents = new EntitySet<konKontrahent>(new Action<konKontrahent>(this.attach_konKontrahents), new Action<konKontrahent>(this.detach_konKontrahents));
			this._towPozycjaTabeliCens = new EntitySet<towPozycjaTabeliCen>(new Action<towPozycjaTabeliCen>(this.attach_towPozycjaTabeliCens), new Action<towPozycjaTabeliCen>(this.detach_towPozycjaTabeliCens));
			this._towPozycjaTabeliCenDlaGrupys = new EntitySet<towPozycjaTabeliCenDlaGrupy>(new Action<towPozycjaTabeliCenDlaGrupy>(this.attach_towPozycjaTabeliCenDlaGrupys), new Action<towPozycjaTabeliCenDlaGrupy>(this.detach_towPozycjaTabeliCenDlaGrupys));
		}

		private int _IdTabeli;

		private string _Nazwa;

		private EntitySet<konKontrahent> _konKontrahents;

		private EntitySet<towPozycjaTabeliCen> _towPozycjaTabeliCens;

		private EntitySet<towPozycjaTabeliCenDlaGrupy> _towPozycjaTabeliCenDlaGrupys;


		/// <summary>
		/// IdTabeli is an identity column generated by the database; AutoSync.OnInsert copies the
		/// new value back after an insert, so a new object reads 0 until it is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTabeli", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdTabeli
		{
			get
			{
				return this._IdTabeli;
			}
			set
			{
				// The equality check skips both events when the same id is assigned again, so no
				// change is recorded.
				if ((this._IdTabeli != value))
				{
					this.SendPropertyChanging();
					this._IdTabeli = value;
					this.SendPropertyChanged("IdTabeli");
				}
			}
		}

		/// <summary>
		/// VarChar(50) without NOT NULL, so the name may be null; longer text will not fit the
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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

		/// <summary>
		/// The contractor side uses a differently named key: IdTabeli here matches IdTabeliCen on
		/// konKontrahent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTabelaCen_konKontrahent", Storage="_konKontrahents", ThisKey="IdTabeli", OtherKey="IdTabeliCen")]
		public EntitySet<konKontrahent> konKontrahents
		{
			get
			{
				return this._konKontrahents;
			}
			set
			{
				// Assign swaps in the given contractors, running detach for the ones removed and
				// attach for the ones added.
				this._konKontrahents.Assign(value);
			}
		}
		
		/// <summary>
		/// Both item collections join on IdTabeli, the same column name on both sides.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTabelaCen_towPozycjaTabeliCen", Storage="_towPozycjaTabeliCens", ThisKey="IdTabeli", OtherKey="IdTabeli")]
		public EntitySet<towPozycjaTabeliCen> towPozycjaTabeliCens
		{
			get
			{
				return this._towPozycjaTabeliCens;
			}
			set
			{
				this._towPozycjaTabeliCens.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTabelaCen_towPozycjaTabeliCenDlaGrupy", Storage="_towPozycjaTabeliCenDlaGrupys", ThisKey="IdTabeli", OtherKey="IdTabeli")]
		public EntitySet<towPozycjaTabeliCenDlaGrupy> towPozycjaTabeliCenDlaGrupys
		{
			get
			{
				return this._towPozycjaTabeliCenDlaGrupys;
			}
			set
			{
				this._towPozycjaTabeliCenDlaGrupys.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before a value changes, even from the collection callbacks, so a tracker can
		/// capture the original state first.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Sends the exact property name, unlike the changing notice, so bound listeners can
		/// refresh just that value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// The changing notice comes before the child's reference is set to this table, which also
		/// gives it this table's key.
		/// </summary>
		private void attach_konKontrahents(konKontrahent entity)
		{
			this.SendPropertyChanging();
			entity.towTabelaCen = this;
		}

		/// <summary>
		/// Clearing the reference breaks the link; what happens to the child's key depends on the
		/// konKontrahent side.
		/// </summary>
		private void detach_konKontrahents(konKontrahent entity)
		{
			this.SendPropertyChanging();
			entity.towTabelaCen = null;
		}

		private void attach_towPozycjaTabeliCens(towPozycjaTabeliCen entity)
		{
			this.SendPropertyChanging();
			entity.towTabelaCen = this;
		}

		private void detach_towPozycjaTabeliCens(towPozycjaTabeliCen entity)
		{
			this.SendPropertyChanging();
			entity.towTabelaCen = null;
		}

		/// <summary>
		/// The per-group items follow the same attach and detach pattern as the other two
		/// collections.
		/// </summary>
		private void attach_towPozycjaTabeliCenDlaGrupys(towPozycjaTabeliCenDlaGrupy entity)
		{
			this.SendPropertyChanging();
			entity.towTabelaCen = this;
		}

		private void detach_towPozycjaTabeliCenDlaGrupys(towPozycjaTabeliCenDlaGrupy entity)
		{
			this.SendPropertyChanging();
			entity.towTabelaCen = null;
		}
	}
}
