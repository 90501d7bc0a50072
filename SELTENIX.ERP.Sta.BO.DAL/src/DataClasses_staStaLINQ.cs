/*
 * Maps status-related tables in the dbo schema to LINQ to SQL classes. The two entity classes,
 * staZalacznikDanegoStatusu and staStatusSortowanie, hold column properties and foreign-key
 * associations to staStatusHistoria, staStatusRekordu and staStatus. They raise PropertyChanging
 * before and PropertyChanged after each real change, so a DataContext can track edits. Each
 * association setter keeps both sides in step: it detaches from the old parent's child collection,
 * attaches to the new one, and copies the parent key into the raw foreign-key field. Once an
 * association is loaded or assigned, setting its key property directly to a different value
 * throws. The get...Result classes are plain column-mapped row shapes with no notifications and no
 * associations.
 */
namespace SELTENIX.ERP.Sta.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Entity mapped to [dbo].[staZalacznikDanegoStatusu]. It holds IdPliku and links to a
	/// staStatusRekordu through the required Id key and, optionally, to a staStatusHistoria through
	/// the nullable IdHistorii key.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[staZalacznikDanegoStatusu]")]
	public class staZalacznikDanegoStatusu : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Sta.Interfaces.IstaZalacznikDanegoStatusuDal
	{
		
		/// <summary>
		/// Shared by every instance. Each PropertyChanging notification passes this one args
		/// object, so handlers learn that a change is coming but not which property it affects.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdZalaczniku;
		
		private long _Id;
		
		private System.Nullable<long> _IdHistorii;
		
		private long _IdPliku;
		
		/// <summary>
		/// Backing references for the two associations. Their HasLoadedOrAssignedValue flags decide
		/// whether Id and IdHistorii may still be set directly.
		/// </summary>
		private EntityRef<staStatusHistoria> _staStatusHistoria;
		
		private EntityRef<staStatusRekordu> _staStatusRekordu;
		
		public staZalacznikDanegoStatusu()
		{
			// Both references start in the unloaded default state, so the key properties stay
			// freely settable until an association is read or assigned.
			this._staStatusHistoria = default(EntityRef<staStatusHistoria>);
			this._staStatusRekordu = default(EntityRef<staStatusRekordu>);
		}
		
		/// <summary>
		/// Database identity primary key. AutoSync.OnInsert makes the DataContext read the
		/// generated value back after an insert, so before submission this holds whatever was set,
		/// normally 0. UpdateCheck.Never, used on every column here, keeps the column out of
		/// optimistic concurrency checks on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdZalaczniku", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdZalaczniku
		{
			get
			{
				return this._IdZalaczniku;
			}
			set
			{
				// Assigning an equal value returns without any notification, so reassigning the
				// same key does not mark the entity as changed.
				if ((this._IdZalaczniku != value))
				{
					this.SendPropertyChanging();
					this._IdZalaczniku = value;
					this.SendPropertyChanged("IdZalaczniku");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					// After staStatusRekordu has been loaded or assigned, Id may change only
					// through that association. Setting a different Id then throws
					// ForeignKeyReferenceAlreadyHasValueException, while setting the same value is
					// skipped by the check above.
					if (this._staStatusRekordu.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdHistorii", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdHistorii
		{
			get
			{
				return this._IdHistorii;
			}
			set
			{
				if ((this._IdHistorii != value))
				{
					// Same guard as Id, applied to the history link. The lifted comparison treats
					// null and a number as different, so going from 7 to null also throws once the
					// reference is loaded.
					if (this._staStatusHistoria.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdHistorii = value;
					this.SendPropertyChanged("IdHistorii");
				}
			}
		}
		
		/// <summary>
		/// IdPliku has no association, so no guard applies and it can change at any time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPliku", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long IdPliku
		{
			get
			{
				return this._IdPliku;
			}
			set
			{
				if ((this._IdPliku != value))
				{
					this.SendPropertyChanging();
					this._IdPliku = value;
					this.SendPropertyChanged("IdPliku");
				}
			}
		}

		#region Children
		/// <summary>
		/// 1:N Association between StatusHistoria and ZalacznikDanegoStatusu
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="staStatusHistoria_staZalacznikDanegoStatusu", Storage="_staStatusHistoria", ThisKey="IdHistorii", OtherKey="IdHistorii", IsForeignKey=true)]
		public staStatusHistoria staStatusHistoria
		{
			get
			{
				// Returns the referenced entity. For an attached entity the EntityRef may load it
				// on first access.
				return this._staStatusHistoria.Entity;
			}
			set
			{
				staStatusHistoria previousValue = this._staStatusHistoria.Entity;
				// Runs when the reference changes, compared by reference, or when it has never
				// been loaded or assigned. That means a first assignment of null still goes
				// through and clears the key.
				if (((previousValue != value) 
							|| (this._staStatusHistoria.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before Remove. If the parent's collection calls
						// back into this setter, previousValue and value are then both null on a
						// loaded reference, the condition above is false, and the call stops.
						this._staStatusHistoria.Entity = null;
						previousValue.staZalacznikDanegoStatusus.Remove(this);
					}
					this._staStatusHistoria.Entity = value;
					if ((value != null))
					{
						value.staZalacznikDanegoStatusus.Add(this);
						// Writes the raw field rather than the IdHistorii property, which would
						// throw now that the reference is assigned. No separate IdHistorii change
						// event is raised. For example, assigning a history whose IdHistorii is 42
						// leaves this.IdHistorii at 42.
						this._IdHistorii = value.IdHistorii;
					}
					else
					{
						// Clearing the reference sets the key to null, so the row no longer points
						// at any history entry.
						this._IdHistorii = default(Nullable<long>);
					}
					this.SendPropertyChanged("staStatusHistoria");
				}
			}
		}
		
		/// <summary>
		/// 1:N Association between StatusRekordu and ZalacznikDanegoStatusu
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="staStatusRekordu_staZalacznikDanegoStatusu", Storage="_staStatusRekordu", ThisKey="Id", OtherKey="Id", IsForeignKey=true)]
		public staStatusRekordu staStatusRekordu
		{
			get
			{
				return this._staStatusRekordu.Entity;
			}
			set
			{
				// Mirrors the staStatusHistoria setter, keeping Id in step with the referenced
				// staStatusRekordu and its staZalacznikDanegoStatusus collection.
				staStatusRekordu previousValue = this._staStatusRekordu.Entity;
				if (((previousValue != value) 
							|| (this._staStatusRekordu.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._staStatusRekordu.Entity = null;
						previousValue.staZalacznikDanegoStatusus.Remove(this);
					}
					this._staStatusRekordu.Entity = value;
					if ((value != null))
					{
						value.staZalacznikDanegoStatusus.Add(this);
						this._Id = value.Id;
					}
					else
					{
						// Unlike IdHistorii, Id is not nullable, so clearing this reference sets
						// Id to 0 rather than null.
						this._Id = default(long);
					}
					this.SendPropertyChanged("staStatusRekordu");
				}
			}
		}
		#endregion

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called before each field write, so change tracking can record the original values first.
		/// It is virtual so a subclass can add its own handling.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Builds a new args object per call carrying the property name. Association setters pass
		/// the association name, not the key name they also update.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Entity mapped to [dbo].[staStatusSortowanie]. IdTabeli and IdStatusu together form a
	/// composite primary key, and each pair carries one Sortowanie value.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[staStatusSortowanie]")]
	public class staStatusSortowanie : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Sta.Interfaces.IstaStatusSortowanieDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdTabeli;
		
		private long _IdStatusu;

		private decimal _Sortowanie;
		
		private EntityRef<staStatus> _staStatus;
		
		public staStatusSortowanie()
		{
			this._staStatus = default(EntityRef<staStatus>);
		}
		
		/// <summary>
		/// First half of the composite key. It has no association, so no foreign-key guard applies
		/// to it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTabeli", DbType="BigInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public long IdTabeli
		{
			get
			{
				return this._IdTabeli;
			}
			set
			{
				if ((this._IdTabeli != value))
				{
					this.SendPropertyChanging();
					this._IdTabeli = value;
					this.SendPropertyChanged("IdTabeli");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdStatusu", DbType="BigInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public long IdStatusu
		{
			get
			{
				return this._IdStatusu;
			}
			set
			{
				if ((this._IdStatusu != value))
				{
					// Once staStatus is loaded or assigned, IdStatusu can change only through that
					// association, because a direct change to a different value throws.
					if (this._staStatus.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdStatusu = value;
					this.SendPropertyChanged("IdStatusu");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,6) allows up to 12 digits before the point and 6 after.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sortowanie", DbType="Decimal(18,6) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Sortowanie
		{
			get
			{
				return this._Sortowanie;
			}
			set
			{
				if ((this._Sortowanie != value))
				{
					this.SendPropertyChanging();
					this._Sortowanie = value;
					this.SendPropertyChanged("Sortowanie");
				}
			}
		}

		#region Children
		/// <summary>
		/// 1:N Association between Status and StatusSortowanie
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="staStatus_staStatusSortowanie", Storage="_staStatus", ThisKey="IdStatusu", OtherKey="IdStatusu", IsForeignKey=true)]
		public staStatus staStatus
		{
			get
			{
				return this._staStatus.Entity;
			}
			set
			{
				// Same two-sided update as the other association setters, applied to staStatus and
				// its staStatusSortowanies collection.
				staStatus previousValue = this._staStatus.Entity;
				if (((previousValue != value) 
							|| (this._staStatus.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._staStatus.Entity = null;
						previousValue.staStatusSortowanies.Remove(this);
					}
					this._staStatus.Entity = value;
					if ((value != null))
					{
						value.staStatusSortowanies.Add(this);
						// IdStatusu is part of the primary key, so assigning a staStatus also
						// rewrites half of this row's key. Clearing the reference sets it to 0.
						this._IdStatusu = value.IdStatusu;
					}
					else
					{
						this._IdStatusu = default(long);
					}
					this.SendPropertyChanged("staStatus");
				}
			}
		}
		#endregion

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Plain row shape with no table mapping and no change notification. Column attributes tie each
	/// property to its Storage field, so rows can be materialized into it. Each setter only skips
	/// an assignment of an equal value.
	/// </summary>
	public class getstaKomentarzResult
	{
		private long _IdKomentarza;
		
		private System.Nullable<long> _Id;
		
		private System.Nullable<long> _IdHistorii;
		
		private System.Nullable<System.DateTime> _Data;
		
		private string _Komentarz;
		
		private System.Nullable<int> _IdUzytkownika;
		
		public getstaKomentarzResult()
		{
		}
		/// <summary>
		/// IDENTITY in DbType only describes the source column. Without IsPrimaryKey or
		/// IsDbGenerated, nothing is synced back into this property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKomentarza", DbType="BigInt NOT NULL IDENTITY")]
		public long IdKomentarza
		{
			get
			{
				return this._IdKomentarza;
			}
			set
			{
				if ((this._IdKomentarza != value))
				{
					this._IdKomentarza = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="BigInt")]
		public System.Nullable<long> Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Lifted != counts two nulls as equal and null versus a value as different, so
				// null to null is skipped.
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdHistorii", DbType="BigInt")]
		public System.Nullable<long> IdHistorii
		{
			get
			{
				return this._IdHistorii;
			}
			set
			{
				if ((this._IdHistorii != value))
				{
					this._IdHistorii = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				if ((this._Data != value))
				{
					this._Data = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Komentarz", DbType="VarChar(1000)")]
		public string Komentarz
		{
			get
			{
				return this._Komentarz;
			}
			set
			{
				// String != compares contents, so an equal string with a different reference is
				// not reassigned.
				if ((this._Komentarz != value))
				{
					this._Komentarz = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdUzytkownika", DbType="Int")]
		public System.Nullable<int> IdUzytkownika
		{
			get
			{
				return this._IdUzytkownika;
			}
			set
			{
				if ((this._IdUzytkownika != value))
				{
					this._IdUzytkownika = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Row shape for status columns. The two Bit NOT NULL columns map to bool, while the nullable
	/// Int columns Kolor and KolorTla map to int?, so a database NULL reads as null rather than 0.
	/// </summary>
	public class getstaStatusResult
	{
		
		private long _IdStatusu;
		
		private System.Nullable<long> _IdTabeli;
		
		private string _KodStatusu;
		
		private bool _CzySystemowy;
		
		private string _Nazwa;
		
		private string _Opis;
		
		private bool _CzyPropozycja;
		
		private System.Nullable<int> _Kolor;
		
		private System.Nullable<int> _KolorTla;
		
		public getstaStatusResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdStatusu", DbType="BigInt NOT NULL IDENTITY")]
		public long IdStatusu
		{
			get
			{
				return this._IdStatusu;
			}
			set
			{
				if ((this._IdStatusu != value))
				{
					this._IdStatusu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTabeli", DbType="BigInt")]
		public System.Nullable<long> IdTabeli
		{
			get
			{
				return this._IdTabeli;
			}
			set
			{
				if ((this._IdTabeli != value))
				{
					this._IdTabeli = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KodStatusu", DbType="VarChar(10)")]
		public string KodStatusu
		{
			get
			{
				return this._KodStatusu;
			}
			set
			{
				if ((this._KodStatusu != value))
				{
					this._KodStatusu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzySystemowy", DbType="Bit NOT NULL")]
		public bool CzySystemowy
		{
			get
			{
				return this._CzySystemowy;
			}
			set
			{
				if ((this._CzySystemowy != value))
				{
					this._CzySystemowy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(200)")]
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
					this._Nazwa = value;
				}
			}
		}
		
		/// <summary>
		/// Opis maps to VarChar(MAX) here, while the history and record result shapes map their
		/// Opis to VarChar(1000).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="VarChar(MAX)")]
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
					this._Opis = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyPropozycja", DbType="Bit NOT NULL")]
		public bool CzyPropozycja
		{
			get
			{
				return this._CzyPropozycja;
			}
			set
			{
				if ((this._CzyPropozycja != value))
				{
					this._CzyPropozycja = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kolor", DbType="Int")]
		public System.Nullable<int> Kolor
		{
			get
			{
				return this._Kolor;
			}
			set
			{
				if ((this._Kolor != value))
				{
					this._Kolor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KolorTla", DbType="Int")]
		public System.Nullable<int> KolorTla
		{
			get
			{
				return this._KolorTla;
			}
			set
			{
				if ((this._KolorTla != value))
				{
					this._KolorTla = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Row shape for history columns. IdHistorii is the identity column, Id is required, and
	/// IdStatusu, Data and IdUzytkownika may be null.
	/// </summary>
	public class getstaStatusHistoriaResult
	{
		
		private long _IdHistorii;
		
		private long _Id;
		
		private System.Nullable<System.DateTime> _Data;
		
		private System.Nullable<long> _IdStatusu;
		
		private string _Opis;
		
		private System.Nullable<int> _IdUzytkownika;
		
		public getstaStatusHistoriaResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdHistorii", DbType="BigInt NOT NULL IDENTITY")]
		public long IdHistorii
		{
			get
			{
				return this._IdHistorii;
			}
			set
			{
				if ((this._IdHistorii != value))
				{
					this._IdHistorii = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="BigInt NOT NULL")]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				if ((this._Data != value))
				{
					this._Data = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdStatusu", DbType="BigInt")]
		public System.Nullable<long> IdStatusu
		{
			get
			{
				return this._IdStatusu;
			}
			set
			{
				if ((this._IdStatusu != value))
				{
					this._IdStatusu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="VarChar(1000)")]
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
					this._Opis = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdUzytkownika", DbType="Int")]
		public System.Nullable<int> IdUzytkownika
		{
			get
			{
				return this._IdUzytkownika;
			}
			set
			{
				if ((this._IdUzytkownika != value))
				{
					this._IdUzytkownika = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Row shape for record status columns. Id is the identity column here, IdTabeli and IdRekordu
	/// are both required, and IdStatusu may be null.
	/// </summary>
	public class getstaStatusRekorduResult
	{
		
		private long _IdTabeli;
		
		private long _IdRekordu;
		
		private System.Nullable<long> _IdStatusu;
		
		private string _Opis;
		
		private System.Nullable<System.DateTime> _Data;
		
		private System.Nullable<int> _IdUzytkownika;
		
		private long _Id;
		
		public getstaStatusRekorduResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTabeli", DbType="BigInt NOT NULL")]
		public long IdTabeli
		{
			get
			{
				return this._IdTabeli;
			}
			set
			{
				if ((this._IdTabeli != value))
				{
					this._IdTabeli = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRekordu", DbType="BigInt NOT NULL")]
		public long IdRekordu
		{
			get
			{
				return this._IdRekordu;
			}
			set
			{
				if ((this._IdRekordu != value))
				{
					this._IdRekordu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdStatusu", DbType="BigInt")]
		public System.Nullable<long> IdStatusu
		{
			get
			{
				return this._IdStatusu;
			}
			set
			{
				if ((this._IdStatusu != value))
				{
					this._IdStatusu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="VarChar(1000)")]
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
					this._Opis = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				if ((this._Data != value))
				{
					this._Data = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdUzytkownika", DbType="Int")]
		public System.Nullable<int> IdUzytkownika
		{
			get
			{
				return this._IdUzytkownika;
			}
			set
			{
				if ((this._IdUzytkownika != value))
				{
					this._IdUzytkownika = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="BigInt NOT NULL IDENTITY")]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Same four columns as the staZalacznikDanegoStatusu entity, but with no associations,
	/// foreign-key guards or notifications, so every property can be set freely.
	/// </summary>
	public class getstaZalacznikDanegoStatusuResult
	{
		
		private long _IdZalaczniku;
		
		private long _Id;
		
		private System.Nullable<long> _IdHistorii;
		
		private long _IdPliku;
		
		public getstaZalacznikDanegoStatusuResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdZalaczniku", DbType="BigInt NOT NULL IDENTITY")]
		public long IdZalaczniku
		{
			get
			{
				return this._IdZalaczniku;
			}
			set
			{
				if ((this._IdZalaczniku != value))
				{
					this._IdZalaczniku = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="BigInt NOT NULL")]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdHistorii", DbType="BigInt")]
		public System.Nullable<long> IdHistorii
		{
			get
			{
				return this._IdHistorii;
			}
			set
			{
				if ((this._IdHistorii != value))
				{
					this._IdHistorii = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPliku", DbType="BigInt NOT NULL")]
		public long IdPliku
		{
			get
			{
				return this._IdPliku;
			}
			set
			{
				if ((this._IdPliku != value))
				{
					this._IdPliku = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Same three columns as staStatusSortowanie. As a plain shape it carries no composite-key
	/// mapping and no staStatus link.
	/// </summary>
	public class getstaStatusSortowanieResult
	{
		
		private long _IdTabeli;
		
		private long _IdStatusu;

		private decimal _Sortowanie;
		
		public getstaStatusSortowanieResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTabeli", DbType="BigInt NOT NULL")]
		public long IdTabeli
		{
			get
			{
				return this._IdTabeli;
			}
			set
			{
				if ((this._IdTabeli != value))
				{
					this._IdTabeli = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdStatusu", DbType="BigInt NOT NULL")]
		public long IdStatusu
		{
			get
			{
				return this._IdStatusu;
			}
			set
			{
				if ((this._IdStatusu != value))
				{
					this._IdStatusu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sortowanie", DbType="Decimal(18,6) NOT NULL")]
		public decimal Sortowanie
		{
			get
			{
				return this._Sortowanie;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so changing 1.5 to 1.500000 counts as
				// equal, the assignment is skipped, and the stored value keeps its old scale.
				if ((this._Sortowanie != value))
				{
					this._Sortowanie = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
