/*
 * Maps one row of the dbo.finRachunekBankowy table as a LINQ to SQL entity: scalar columns, a
 * rowversion column, seven child collections and two parent references that share the IdPodmiotu
 * key. Each setter compares the old and new value, raises PropertyChanging before writing and
 * PropertyChanged after, so a DataContext tracking this object sees the change. The constructor
 * wires each EntitySet to attach and detach callbacks, which set or clear the child's
 * back-reference when the collection changes. The parent-reference setters move this object
 * between the old and new parent's finRachunekBankowys collection and copy the parent's key into
 * _IdPodmiotu. The class also implements IfinRachunekBankowyDal and exposes the record version as
 * a byte array for it.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using SELTENIX.ERP.Mag.Interfaces;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[finRachunekBankowy]")]
	public class finRachunekBankowy : INotifyPropertyChanging, INotifyPropertyChanged, IfinRachunekBankowyDal
	{
		
		/// <summary>
		/// Shared by every PropertyChanging call, so listeners are told only that the object is
		/// about to change, never which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdRachunku;
		
		private System.Nullable<long> _IdPodmiotu;
		
		private string _NazwaOddzialuBanku;
		
		private string _NumerKonta;
		
		private System.Nullable<bool> _CzyIBAN;
		
		private Binary _WersjaRekordu;

		private string _SWIFT;
		




		/// <summary>
		/// Created once in the constructor and never replaced; the collection setters below change
		/// only their contents.
		/// </summary>
		private EntitySet<finDokumentWindykacyjny> _finDokumentWindykacyjnys;

		private EntitySet<finDrukBankowy> _finDrukBankowys;

		/// <summary>
		/// A second set of the same child type: finDrukBankowys joins on the child's IdRachunkuDo,
		/// and this one joins on IdRachunkuOd.
		/// </summary>
		private EntitySet<finDrukBankowy> _finDrukBankowy1s;

		private EntitySet<finKasa> _finKasas;

		private EntitySet<hanDokumentHandlowy> _hanDokumentHandlowys;

		private EntitySet<hanZamowienie> _hanZamowienies;

		private EntitySet<konKontrahentRachunekBankowy> _konKontrahentRachunekBankowys;
	
		/// <summary>
		/// Both references are keyed through the same _IdPodmiotu field, against IdKontrahenta and
		/// IdUrzedu respectively; whichever is assigned last decides the stored value.
		/// </summary>
		private EntityRef<konKontrahent> _konKontrahent;
	
		private EntityRef<sloUrzad> _sloUrzad;
		
		/// <summary>
		/// Default EntityRef values hold no loaded or assigned entity, so IdPodmiotu can be set
		/// directly until one of the two references is loaded or assigned.
		/// </summary>
		public finRachunekBankowy()
		{
			this._finDokumentWindykacyjnys = new EntitySet<finDokumentWindykacyjny>(new Action<finDokumentWindykacyjny>(this.attach_finDokumentWindykacyjnys), new Action<finDokumentWindykacyjny>(this.detach_finDokumentWindykacyjnys));
			this._finDrukBankowys = new EntitySet<finDrukBankowy>(new Action<finDrukBankowy>(this.attach_finDrukBankowys), new Action<finDrukBankowy>(this.detach_finDrukBankowys));
			this._finDrukBankowy1s = new EntitySet<finDrukBankowy>(new Action<finDrukBankowy>(this.attach_finDrukBankowy1s), new Action<finDrukBankowy>(this.detach_finDrukBankowy1s));
			this._finKasas = new EntitySet<finKasa>(new Action<finKasa>(this.attach_finKasas), new Action<finKasa>(this.detach_finKasas));
			this._hanDokumentHandlowys = new EntitySet<hanDokumentHandlowy>(new Action<hanDokumentHandlowy>(this.attach_hanDokumentHandlowys), new Action<hanDokumentHandlowy>(this.detach_hanDokumentHandlowys));
			this._hanZamowienies = new EntitySet<hanZamowienie>(new Action<hanZamowienie>(this.attach_hanZamowienies), new Action<hanZamowienie>(this.detach_hanZamowienies));
			this._konKontrahentRachunekBankowys = new EntitySet<konKontrahentRachunekBankowy>(new Action<konKontrahentRachunekBankowy>(this.attach_konKontrahentRachunekBankowys), new Action<konKontrahentRachunekBankowy>(this.detach_konKontrahentRachunekBankowys));
			this._konKontrahent = default(EntityRef<konKontrahent>);
			this._sloUrzad = default(EntityRef<sloUrzad>);
		}
		
		/// <summary>
		/// Identity column: IsDbGenerated keeps the value out of the insert, and AutoSync.OnInsert
		/// reads the generated key back into _IdRachunku afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRachunku", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, Name="IdRachunku")]
		public long IdRachunku
		{
			get
			{
				return this._IdRachunku;
			}
			set
			{
				// Skipping equal values keeps no-op assignments from marking the entity as
				// changed.
				if ((this._IdRachunku != value))
				{
					this.SendPropertyChanging();
					this._IdRachunku = value;
					this.SendPropertyChanged("IdRachunku");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPodmiotu", DbType="BigInt", UpdateCheck=UpdateCheck.Never, Name="IdPodmiotu")]
		public System.Nullable<long> IdPodmiotu
		{
			get
			{
				return _IdPodmiotu;
			}
			set
			{

				// Once konKontrahent or sloUrzad is loaded or assigned, a new value here throws
				// ForeignKeyReferenceAlreadyHasValueException; change the owner through the
				// reference instead.
				if (_IdPodmiotu != value)
				{
					if (this._konKontrahent.HasLoadedOrAssignedValue || this._sloUrzad.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPodmiotu = value;
					this.SendPropertyChanged("IdPodmiotu");
				}
			}
		}
		
		/// <summary>
		/// The setter does not check length against the VarChar(200) column size.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaOddzialuBanku", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never, Name="NazwaOddzialuBanku")]
		public string NazwaOddzialuBanku
		{
			get
			{
				return this._NazwaOddzialuBanku;
			}
			set
			{
				if ((this._NazwaOddzialuBanku != value))
				{
					this.SendPropertyChanging();
					this._NazwaOddzialuBanku = value;
					this.SendPropertyChanged("NazwaOddzialuBanku");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumerKonta", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never, Name="NumerKonta")]
		public string NumerKonta
		{
			get
			{
				return this._NumerKonta;
			}
			set
			{
				if ((this._NumerKonta != value))
				{
					this.SendPropertyChanging();
					this._NumerKonta = value;
					this.SendPropertyChanged("NumerKonta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyIBAN", DbType="Bit", UpdateCheck=UpdateCheck.Never, Name="CzyIBAN")]
		public System.Nullable<bool> CzyIBAN
		{
			get
			{
				return this._CzyIBAN;
			}
			set
			{
				if ((this._CzyIBAN != value))
				{
					this.SendPropertyChanging();
					this._CzyIBAN = value;
					this.SendPropertyChanged("CzyIBAN");
				}
			}
		}
		
		/// <summary>
		/// IsVersion makes this rowversion the column LINQ to SQL compares for optimistic
		/// concurrency on update; every other column has UpdateCheck.Never, so only this one is
		/// checked. AutoSync.Always refreshes it after each insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WersjaRekordu", AutoSync=AutoSync.Always, DbType="rowversion", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never, Name="WersjaRekordu")]
		public Binary WersjaRekordu
			{
			get
			{
				return this._WersjaRekordu;
			}
			set
			{
				if ((this._WersjaRekordu != value))
				{
					this.SendPropertyChanging();
					this._WersjaRekordu = value;
					this.SendPropertyChanged("WersjaRekordu");
				}
			}
		}

		/// <summary>
		/// Explicit implementation for the interface; the getter returns a fresh array from
		/// ToArray, so changing that array leaves the entity's version untouched, and a null
		/// version stays null.
		/// </summary>
		byte[] IfinRachunekBankowyDal.WersjaRekordu
		{
			get
			{
				if (_WersjaRekordu == null) return null;
				 else return _WersjaRekordu.ToArray();
			}
			set
			{
				if ((this._WersjaRekordu != (Binary)value))
				{
					this.SendPropertyChanging();
					this._WersjaRekordu = (Binary)value;
					this.SendPropertyChanged("WersjaRekordu");
				}
			}
		}
		
		/// <summary>
		/// Column holds at most 11 characters; the setter does not enforce this.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SWIFT", DbType="VarChar(11)", UpdateCheck=UpdateCheck.Never, Name="SWIFT")]
		public string SWIFT
		{
			get
			{
				return this._SWIFT;
			}
			set
			{
				if ((this._SWIFT != value))
				{
					this.SendPropertyChanging();
					this._SWIFT = value;
					this.SendPropertyChanged("SWIFT");
				}
			}
		}

		/// <summary>
		/// ThisKey IdRachunku is matched to the child's IdRachunkuBankowego. The setter calls
		/// Assign to replace the contents, keeping the constructor's attach and detach callbacks in
		/// place.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finRachunekBankowy_finDokumentWindykacyjny", Storage="_finDokumentWindykacyjnys", ThisKey="IdRachunku", OtherKey="IdRachunkuBankowego")]
		public EntitySet<finDokumentWindykacyjny> finDokumentWindykacyjnys
		{
			get
			{
				return this._finDokumentWindykacyjnys;
			}
			set
			{
				this._finDokumentWindykacyjnys.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finRachunekBankowy_finDrukBankowy", Storage="_finDrukBankowys", ThisKey="IdRachunku", OtherKey="IdRachunkuDo")]
		public EntitySet<finDrukBankowy> finDrukBankowys
		{
			get
			{
				return this._finDrukBankowys;
			}
			set
			{
				this._finDrukBankowys.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finRachunekBankowy_finDrukBankowy1", Storage="_finDrukBankowy1s", ThisKey="IdRachunku", OtherKey="IdRachunkuOd")]
		public EntitySet<finDrukBankowy> finDrukBankowy1s
		{
			get
			{
				return this._finDrukBankowy1s;
			}
			set
			{
				this._finDrukBankowy1s.Assign(value);
			}
		}
		
		/// <summary>
		/// Joins on a child column also named IdRachunku.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finRachunekBankowy_finKasa", Storage="_finKasas", ThisKey="IdRachunku", OtherKey="IdRachunku")]
		public EntitySet<finKasa> finKasas
		{
			get
			{
				return this._finKasas;
			}
			set
			{
				this._finKasas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finRachunekBankowy_hanDokumentHandlowy", Storage="_hanDokumentHandlowys", ThisKey="IdRachunku", OtherKey="IdRachunkuBankowego")]
		public EntitySet<hanDokumentHandlowy> hanDokumentHandlowys
		{
			get
			{
				return this._hanDokumentHandlowys;
			}
			set
			{
				this._hanDokumentHandlowys.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finRachunekBankowy_hanZamowienie", Storage="_hanZamowienies", ThisKey="IdRachunku", OtherKey="IdRachunkuBankowego")]
		public EntitySet<hanZamowienie> hanZamowienies
		{
			get
			{
				return this._hanZamowienies;
			}
			set
			{
				this._hanZamowienies.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finRachunekBankowy_konKontrahentRachunekBankowy", Storage="_konKontrahentRachunekBankowys", ThisKey="IdRachunku", OtherKey="IdRachunku")]
		public EntitySet<konKontrahentRachunekBankowy> konKontrahentRachunekBankowys
		{
			get
			{
				return this._konKontrahentRachunekBankowys;
			}
			set
			{
				this._konKontrahentRachunekBankowys.Assign(value);
			}
		}
		
		/// <summary>
		/// The condition also passes when the reference was never loaded or assigned, so the first
		/// assignment always runs. Example: on a new object, konKontrahent = null marks the
		/// reference assigned and sets _IdPodmiotu to null, after which the IdPodmiotu setter
		/// throws for any new value.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_finRachunekBankowy", Storage="_konKontrahent", ThisKey="IdPodmiotu", OtherKey="IdKontrahenta", IsForeignKey=true)]
		public konKontrahent konKontrahent
		{
			get
			{
				return this._konKontrahent.Entity;
			}
			set
			{
				konKontrahent previousValue = this._konKontrahent.Entity;
				if (((previousValue != value) 
							|| (this._konKontrahent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing from the old parent's collection
						// means any re-entry into this setter from that collection sees a null
						// current value.
						this._konKontrahent.Entity = null;
						previousValue.finRachunekBankowys.Remove(this);
					}
					// Set before adding to the new parent's collection, so a re-entry from that
					// Add finds the same value already assigned and does nothing.
					this._konKontrahent.Entity = value;
					if ((value != null))
					{
						value.finRachunekBankowys.Add(this);
						// Writes the field directly, because the IdPodmiotu setter would throw now
						// that the reference holds a value.
						this._IdPodmiotu = value.IdKontrahenta;
					}
					else
					{
						this._IdPodmiotu = default(Nullable<long>);
					}
					this.SendPropertyChanged("konKontrahent");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as konKontrahent but keyed on IdUrzedu; assigning it after konKontrahent
		/// overwrites _IdPodmiotu while the konKontrahent entity stays set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloUrzad_finRachunekBankowy", Storage="_sloUrzad", ThisKey="IdPodmiotu", OtherKey="IdUrzedu", IsForeignKey=true)]
		public sloUrzad sloUrzad
		{
			get
			{
				return this._sloUrzad.Entity;
			}
			set
			{
				sloUrzad previousValue = this._sloUrzad.Entity;
				if (((previousValue != value) 
							|| (this._sloUrzad.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sloUrzad.Entity = null;
						previousValue.finRachunekBankowys.Remove(this);
					}
					this._sloUrzad.Entity = value;
					if ((value != null))
					{
						value.finRachunekBankowys.Add(this);
						this._IdPodmiotu = value.IdUrzedu;
					}
					else
					{
						this._IdPodmiotu = default(Nullable<long>);
					}
					this.SendPropertyChanged("sloUrzad");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before every write in this class, including from the collection callbacks, so
		/// this object is flagged as changing even when only a child moves.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this allocates new args carrying the property name on each
		/// call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an entity is added to the collection; setting the child's reference to this
		/// object keeps both sides of the link consistent.
		/// </summary>
		private void attach_finDokumentWindykacyjnys(finDokumentWindykacyjny entity)
		{
			this.SendPropertyChanging();
			entity.finRachunekBankowy = this;
		}
		
		/// <summary>
		/// Runs when an entity is removed from the collection; nulling the child's reference breaks
		/// the link from the child's side too.
		/// </summary>
		private void detach_finDokumentWindykacyjnys(finDokumentWindykacyjny entity)
		{
			this.SendPropertyChanging();
			entity.finRachunekBankowy = null;
		}
		
		/// <summary>
		/// The Do collection maps to the child's finRachunekBankowyDo reference, matching the
		/// IdRachunkuDo key above.
		/// </summary>
		private void attach_finDrukBankowys(finDrukBankowy entity)
		{
			this.SendPropertyChanging();
			entity.finRachunekBankowyDo = this;
		}
		
		private void detach_finDrukBankowys(finDrukBankowy entity)
		{
			this.SendPropertyChanging();
			entity.finRachunekBankowyDo = null;
		}
		
		/// <summary>
		/// The Od collection maps to the child's finRachunekBankowyOd reference, matching the
		/// IdRachunkuOd key.
		/// </summary>
		private void attach_finDrukBankowy1s(finDrukBankowy entity)
		{
			this.SendPropertyChanging();
			entity.finRachunekBankowyOd = this;
		}
		
		private void detach_finDrukBankowy1s(finDrukBankowy entity)
		{
			this.SendPropertyChanging();
			entity.finRachunekBankowyOd = null;
		}
		
		private void attach_finKasas(finKasa entity)
		{
			this.SendPropertyChanging();
			entity.finRachunekBankowy = this;
		}
		
		private void detach_finKasas(finKasa entity)
		{
			this.SendPropertyChanging();
			entity.finRachunekBankowy = null;
		}
		
		/// <summary>
		/// On this child type the back-reference is named RachunekBankowy rather than
		/// finRachunekBankowy.
		/// </summary>
		private void attach_hanDokumentHandlowys(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.RachunekBankowy = this;
		}
		
		private void detach_hanDokumentHandlowys(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.RachunekBankowy = null;
		}
		
		private void attach_hanZamowienies(hanZamowienie entity)
		{
			this.SendPropertyChanging();
			entity.finRachunekBankowy = this;
		}
		
		private void detach_hanZamowienies(hanZamowienie entity)
		{
			this.SendPropertyChanging();
			entity.finRachunekBankowy = null;
		}
		
		/// <summary>
		/// Same attach pattern for the konKontrahentRachunekBankowy child, whose reference to this
		/// object is finRachunekBankowy.
		/// </summary>
		private void attach_konKontrahentRachunekBankowys(konKontrahentRachunekBankowy entity)
		{
			this.SendPropertyChanging();
			entity.finRachunekBankowy = this;
		}
		
		private void detach_konKontrahentRachunekBankowys(konKontrahentRachunekBankowy entity)
		{
			this.SendPropertyChanging();
			entity.finRachunekBankowy = null;
		}
	}
}
#pragma warning restore 1591
