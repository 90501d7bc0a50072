/*
 * LINQ to SQL entity for one row of [dbo].[towPozycjaTabeliCenDlaGrupy], holding a Rabat value
 * tied to a required towTabelaCen and an optional towGrupaTowaru and towTypCeny. Each link is
 * stored twice: as a raw key field and as an EntityRef. The association setters keep both in step
 * and update the parent's towPozycjaTabeliCenDlaGrupys collection. Every effective setter raises
 * PropertyChanging before the write and PropertyChanged after it, so a DataContext can track the
 * change. Once a related entity is loaded or assigned, its key can only change through the
 * association property.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SELTENIX.ERP.Mag.BO.DAL {
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[towPozycjaTabeliCenDlaGrupy]")]
	public class towPozycjaTabeliCenDlaGrupy : object, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.ItowPozycjaTabeliCenDlaGrupyDal {
		/// <summary>
		/// One instance with an empty property name is reused for every PropertyChanging event, so
		/// no object is allocated per edit.
		/// </summary>
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		private long _IdPozycji;
		private int _IdTabeli;
		private int? _IdGrupy;
		private int? _IdTypuCeny;
		private decimal? _Rabat;
		/// <summary>
		/// A default EntityRef has nothing loaded or assigned, so the key setters may still change
		/// IdGrupy, IdTabeli and IdTypuCeny on a new row.
		/// </summary>
		private EntityRef<towGrupaTowaru> _towGrupaTowaru;
		private EntityRef<towTabelaCen> _towTabelaCen;
		private EntityRef<towTypCeny> _towTypCeny;

		public towPozycjaTabeliCenDlaGrupy() {
			this._towGrupaTowaru = default(EntityRef<towGrupaTowaru>);
			this._towTabelaCen = default(EntityRef<towTabelaCen>);
			this._towTypCeny = default(EntityRef<towTypCeny>);
		}
		
		/// <summary>
		/// The identity value comes from the database and is read back after insert. Setting it by
		/// hand does not control the stored key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycji", Storage="_IdPozycji", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdPozycji {
			get {
				return this._IdPozycji;
			}
			set {
				// Assigning the current value raises no events and leaves the row unchanged for
				// tracking.
				if ((this._IdPozycji != value)) {
					this.SendPropertyChanging();
					this._IdPozycji = value;
					this.SendPropertyChanged("IdPozycji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTabeli", Storage="_IdTabeli", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int IdTabeli {
			get {
				return this._IdTabeli;
			}
			set {
				if ((this._IdTabeli != value)) {
					// Once the table entity is loaded or assigned, changing only the key would
					// make it disagree with the reference, so this throws instead. Change the
					// table through towTabelaCen in that case.
					if (this._towTabelaCen.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdTabeli = value;
					this.SendPropertyChanged("IdTabeli");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdGrupy", Storage="_IdGrupy", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? IdGrupy {
			get {
				return this._IdGrupy;
			}
			set {
				if ((this._IdGrupy != value)) {
					if (this._towGrupaTowaru.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdGrupy = value;
					this.SendPropertyChanged("IdGrupy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuCeny", Storage="_IdTypuCeny", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? IdTypuCeny {
			get {
				return this._IdTypuCeny;
			}
			set {
				if ((this._IdTypuCeny != value)) {
					if (this._towTypCeny.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdTypuCeny = value;
					this.SendPropertyChanged("IdTypuCeny");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,6) allows 12 digits before the point and 6 after, e.g. 123456789012.123456.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Rabat", Storage="_Rabat", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public decimal? Rabat {
			get {
				return this._Rabat;
			}
			set {
				if ((this._Rabat != value)) {
					this.SendPropertyChanging();
					this._Rabat = value;
					this.SendPropertyChanged("Rabat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towGrupaTowaru_towPozycjaTabeliCenDlaGrupy", Storage="_towGrupaTowaru", ThisKey="IdGrupy", OtherKey="IdGrupy", IsForeignKey=true)]
		public towGrupaTowaru towGrupaTowaru {
			get {
				return this._towGrupaTowaru.Entity;
			}
			set {
				towGrupaTowaru previousValue = this._towGrupaTowaru.Entity;
				// The body also runs when the same value is given but nothing was loaded or
				// assigned yet. For example, assigning null to an unset reference marks it as
				// assigned and clears IdGrupy.
				if (((previousValue != value) 
							|| (this._towGrupaTowaru.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// The old reference is cleared before this row is removed from the
						// previous parent's collection, so the row no longer points to that parent
						// during removal.
						this._towGrupaTowaru.Entity = null;
						previousValue.towPozycjaTabeliCenDlaGrupys.Remove(this);
					}
					this._towGrupaTowaru.Entity = value;
					if ((value != null)) {
						value.towPozycjaTabeliCenDlaGrupys.Add(this);
						// The key is written to the field, not through IdGrupy, because that
						// setter would throw now that the reference has a value.
						this._IdGrupy = value.IdGrupy;
					}
					else {
						this._IdGrupy = default(Nullable<int>);
					}
					this.SendPropertyChanged("towGrupaTowaru");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTabelaCen_towPozycjaTabeliCenDlaGrupy", Storage="_towTabelaCen", ThisKey="IdTabeli", OtherKey="IdTabeli", IsForeignKey=true)]
		public towTabelaCen towTabelaCen {
			get {
				return this._towTabelaCen.Entity;
			}
			set {
				towTabelaCen previousValue = this._towTabelaCen.Entity;
				if (((previousValue != value) 
							|| (this._towTabelaCen.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._towTabelaCen.Entity = null;
						previousValue.towPozycjaTabeliCenDlaGrupys.Remove(this);
					}
					this._towTabelaCen.Entity = value;
					if ((value != null)) {
						value.towPozycjaTabeliCenDlaGrupys.Add(this);
						this._IdTabeli = value.IdTabeli;
					}
					else {
						// IdTabeli is a non-nullable int, so detaching the table leaves 0 rather
						// than null.
						this._IdTabeli = default(int);
					}
					this.SendPropertyChanged("towTabelaCen");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTypCeny_towPozycjaTabeliCenDlaGrupy", Storage="_towTypCeny", ThisKey="IdTypuCeny", OtherKey="IdTypuCeny", IsForeignKey=true)]
		public towTypCeny towTypCeny {
			get {
				return this._towTypCeny.Entity;
			}
			set {
				towTypCeny previousValue = this._towTypCeny.Entity;
				if (((previousValue != value) 
							|| (this._towTypCeny.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._towTypCeny.Entity = null;
						previousValue.towPozycjaTabeliCenDlaGrupys.Remove(this);
					}
					this._towTypCeny.Entity = value;
					if ((value != null)) {
						value.towPozycjaTabeliCenDlaGrupys.Add(this);
						this._IdTypuCeny = value.IdTypuCeny;
					}
					else {
						// Removing the price type clears the nullable key to null.
						this._IdTypuCeny = default(Nullable<int>);
					}
					this.SendPropertyChanged("towTypCeny");
				}
			}
		}
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Subscribers receive the shared empty-name args, so they learn that a change is coming
		/// but not which property.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Association setters pass the association name, e.g. "towTypCeny", not the name of the
		/// key they also changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
