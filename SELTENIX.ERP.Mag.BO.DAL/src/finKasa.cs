/*
 * Maps rows of the finKasa table to objects for LINQ to SQL. Each column property raises
 * PropertyChanging before and PropertyChanged after a real change, so a DataContext tracking the
 * entity sees the edit. EntitySet collections hold rows that point at this register, and their
 * attach/detach callbacks set the link on the child. EntityRef properties hold the rows this one
 * points at and keep the matching key column in step. Once a reference has been loaded or
 * assigned, its key column can no longer be set directly and must be changed through the
 * reference. The class also implements IfinKasaDal, adding a byte array view of the row version.
 */
#pragma warning disable 1591

namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using SELTENIX.ERP.Mag.Interfaces;

	/// <summary>
	/// Binds the class to [dbo].[finKasa]; each property below marked with ColumnAttribute reads
	/// and writes its column through the private field named in Storage.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[finKasa]")]
	public class finKasa : INotifyPropertyChanging, INotifyPropertyChanged, IfinKasaDal
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed by every SendPropertyChanging
		/// call, so the changing event never says which property is about to change and no new args
		/// object is allocated per call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity primary key, filled by the database on insert (see IdKasy).
		/// </summary>
		private long _IdKasy;
		
		private System.Nullable<int> _IdTypuKasy;
		
		private string _Symbol;
		
		private string _Nazwa;
		
		private string _Opis;
		
		private System.Nullable<long> _IdRachunku;
		
		private System.Nullable<int> _IdWaluty;
		
		/// <summary>
		/// Key of the parent register in the self-reference; null when this register has no parent.
		/// </summary>
		private System.Nullable<long> _IdNadkasy;
		
		private decimal _Wartosc;
		
		private System.Nullable<decimal> _KwotaBO;
		
		private string _SciezkaDrzewka;
		
		private System.Nullable<bool> _CzyUtworzycRozrachunekDlaKontrahenta;
		
		private System.Nullable<long> _IdKontrahenta;
		
		/// <summary>
		/// Row version bytes, null until the row has been read or inserted.
		/// </summary>
		private System.Data.Linq.Binary _WersjaRekordu;
		
		private byte _MetodaRozchoduWaluty;
		
		private string _MetodaPlatnosci;
		
		private System.Nullable<int> _TypPlatnosci;
		
		private System.Nullable<long> _IdLokalizacjiHandlowej;
		
		/// <summary>
		/// Child registers whose IdNadkasy equals this IdKasy; the other end of _finNadKasa.
		/// </summary>
		private EntitySet<finKasa> _finKasas;
		
		private EntitySet<finRaportKasowy> _finRaportKasowys;
		
		private EntitySet<finStanKasy> _finStanKasys;
		
		private EntitySet<hanDokumentFinansowy> _hanDokumentFinansowys;
		
		private EntitySet<hanDokumentHandlowy> _hanDokumentHandlowys;
		
		private EntitySet<hanDokumentHandlowy> _hanDokumentHandlowy1s;
		
		private EntitySet<hanTransakcja> _hanTrasakcjas;
		
		/// <summary>
		/// Parent register resolved through IdNadkasy; the foreign key setters throw once this
		/// holds a loaded or assigned value.
		/// </summary>
		private EntityRef<finKasa> _finNadKasa;
		
		private EntityRef<finRachunekBankowy> _finRachunekBankowy;
		
		private EntityRef<finTypKasy> _finTypKasy;
		
		private EntityRef<finWaluta> _finWaluta;
		
		private EntityRef<hanLokalizacja> _hanLokalizacja;
		
		private EntityRef<konKontrahent> _konKontrahent;
		
    	public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
    
    	public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Wires each EntitySet to this object's attach/detach methods so adding or removing a
		/// child updates the child's back reference. The EntityRef fields start as defaults that
		/// have neither loaded nor assigned a value, so the plain key setters work until a
		/// reference is read or set.
		/// </summary>
		public finKasa()
		{
			this._finKasas = new EntitySet<finKasa>(new Action<finKasa>(this.attach_finKasas), new Action<finKasa>(this.detach_finKasas));
			this._finRaportKasowys = new EntitySet<finRaportKasowy>(new Action<finRaportKasowy>(this.attach_finRaportKasowys), new Action<finRaportKasowy>(this.detach_finRaportKasowys));
			this._finStanKasys = new EntitySet<finStanKasy>(new Action<finStanKasy>(this.attach_finStanKasys), new Action<finStanKasy>(this.detach_finStanKasys));
			this._hanDokumentFinansowys = new EntitySet<hanDokumentFinansowy>(new Action<hanDokumentFinansowy>(this.attach_hanDokumentFinansowys), new Action<hanDokumentFinansowy>(this.detach_hanDokumentFinansowys));
			this._hanDokumentHandlowys = new EntitySet<hanDokumentHandlowy>(new Action<hanDokumentHandlowy>(this.attach_hanDokumentHandlowys), new Action<hanDokumentHandlowy>(this.detach_hanDokumentHandlowys));
			this._hanDokumentHandlowy1s = new EntitySet<hanDokumentHandlowy>(new Action<hanDokumentHandlowy>(this.attach_hanDokumentHandlowy1s), new Action<hanDokumentHandlowy>(this.detach_hanDokumentHandlowy1s));
			this._hanTrasakcjas = new EntitySet<hanTransakcja>(new Action<hanTransakcja>(this.attach_hanTrasakcjas), new Action<hanTransakcja>(this.detach_hanTrasakcjas));
			this._finNadKasa = default(EntityRef<finKasa>);
			this._finRachunekBankowy = default(EntityRef<finRachunekBankowy>);
			this._finTypKasy = default(EntityRef<finTypKasy>);
			this._finWaluta = default(EntityRef<finWaluta>);
			this._hanLokalizacja = default(EntityRef<hanLokalizacja>);
			this._konKontrahent = default(EntityRef<konKontrahent>);
		}
		
		/// <summary>
		/// AutoSync.OnInsert copies the generated identity back into this field after insert. Like
		/// every column here it uses UpdateCheck.Never, so conflict detection rests on the
		/// WersjaRekordu version column rather than on comparing old column values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKasy", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdKasy
		{
			get
			{
				return this._IdKasy;
			}
			set
			{
				// Writing the same value raises no events, so the entity is not marked as changed.
				if ((this._IdKasy != value))
				{
					// Raised before the write so a listener still sees the old state.
					this.SendPropertyChanging();
					this._IdKasy = value;
					this.SendPropertyChanged("IdKasy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuKasy", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdTypuKasy
		{
			get
			{
				return this._IdTypuKasy;
			}
			set
			{
				if ((this._IdTypuKasy != value))
				{
					// Guard shared by every key that has an EntityRef: once finTypKasy has been
					// loaded or assigned, setting the key directly throws
					// ForeignKeyReferenceAlreadyHasValueException. To change the link, set
					// finTypKasy instead; its setter writes _IdTypuKasy without passing through
					// here.
					if (this._finTypKasy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdTypuKasy = value;
					this.SendPropertyChanged("IdTypuKasy");
				}
			}
		}
		
		/// <summary>
		/// The VarChar(10) limit is not checked here; any string length is accepted in memory and
		/// goes to the database as is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Symbol", DbType="VarChar(10)", UpdateCheck=UpdateCheck.Never)]
		public string Symbol
		{
			get
			{
				return this._Symbol;
			}
			set
			{
				if ((this._Symbol != value))
				{
					this.SendPropertyChanging();
					this._Symbol = value;
					this.SendPropertyChanged("Symbol");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="VarChar(500)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRachunku", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdRachunku
		{
			get
			{
				return this._IdRachunku;
			}
			set
			{
				if ((this._IdRachunku != value))
				{
					// Same guard as IdTypuKasy, tied to the finRachunekBankowy reference.
					if (this._finRachunekBankowy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdRachunku = value;
					this.SendPropertyChanged("IdRachunku");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdWaluty", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdWaluty
		{
			get
			{
				return this._IdWaluty;
			}
			set
			{
				if ((this._IdWaluty != value))
				{
					// Same guard, tied to the finWaluta reference.
					if (this._finWaluta.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdWaluty = value;
					this.SendPropertyChanged("IdWaluty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdNadkasy", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdNadkasy
		{
			get
			{
				return this._IdNadkasy;
			}
			set
			{
				if ((this._IdNadkasy != value))
				{
					// Same guard, tied to finNadKasa; change the parent register through that
					// property once it has been touched.
					if (this._finNadKasa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdNadkasy = value;
					this.SendPropertyChanged("IdNadkasy");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL column mapped to a non-nullable decimal, so a new object carries 0 until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wartosc", DbType="Decimal(18,6) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Wartosc
		{
			get
			{
				return this._Wartosc;
			}
			set
			{
				if ((this._Wartosc != value))
				{
					this.SendPropertyChanging();
					this._Wartosc = value;
					this.SendPropertyChanged("Wartosc");
				}
			}
		}
		
		/// <summary>
		/// Nullable unlike Wartosc; null here is written as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KwotaBO", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> KwotaBO
		{
			get
			{
				return this._KwotaBO;
			}
			set
			{
				if ((this._KwotaBO != value))
				{
					this.SendPropertyChanging();
					this._KwotaBO = value;
					this.SendPropertyChanged("KwotaBO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SciezkaDrzewka", DbType="VarChar(900)", UpdateCheck=UpdateCheck.Never)]
		public string SciezkaDrzewka
		{
			get
			{
				return this._SciezkaDrzewka;
			}
			set
			{
				if ((this._SciezkaDrzewka != value))
				{
					this.SendPropertyChanging();
					this._SciezkaDrzewka = value;
					this.SendPropertyChanged("SciezkaDrzewka");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyUtworzycRozrachunekDlaKontrahenta", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> CzyUtworzycRozrachunekDlaKontrahenta
		{
			get
			{
				return this._CzyUtworzycRozrachunekDlaKontrahenta;
			}
			set
			{
				if ((this._CzyUtworzycRozrachunekDlaKontrahenta != value))
				{
					this.SendPropertyChanging();
					this._CzyUtworzycRozrachunekDlaKontrahenta = value;
					this.SendPropertyChanged("CzyUtworzycRozrachunekDlaKontrahenta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKontrahenta", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdKontrahenta
		{
			get
			{
				return this._IdKontrahenta;
			}
			set
			{
				if ((this._IdKontrahenta != value))
				{
					// Same guard, tied to the konKontrahent reference.
					if (this._konKontrahent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdKontrahenta = value;
					this.SendPropertyChanged("IdKontrahenta");
				}
			}
		}
		
		/// <summary>
		/// IsVersion makes this rowversion the concurrency token, used to detect a row changed by
		/// someone else when updating or deleting; AutoSync.Always reloads it after every insert
		/// and update, so the in-memory value follows the database after each submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WersjaRekordu", AutoSync=AutoSync.Always, DbType="rowversion", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary WersjaRekordu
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
		/// Byte array view of the same field for IfinKasaDal; both views share _WersjaRekordu and
		/// raise the same events.
		/// </summary>
		byte[] IfinKasaDal.WersjaRekordu
		{
			get
			{
				// A null version stays null instead of becoming an empty array.
				if ((this._WersjaRekordu == null))
				{
					return null;
				}
				return this._WersjaRekordu.ToArray();
			}
			set
			{
				// The byte array is cast to Binary before comparing and storing, so null maps to
				// null and an array with the same bytes as the current value raises no events.
				if ((this._WersjaRekordu != (System.Data.Linq.Binary)value))
				{
					this.SendPropertyChanging();
					this._WersjaRekordu = (System.Data.Linq.Binary)value;
					this.SendPropertyChanged("WersjaRekordu");
				}
			}
		}
		
		/// <summary>
		/// TinyInt NOT NULL maps to byte, so the setter takes 0 to 255 and a new object holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MetodaRozchoduWaluty", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte MetodaRozchoduWaluty
		{
			get
			{
				return this._MetodaRozchoduWaluty;
			}
			set
			{
				if ((this._MetodaRozchoduWaluty != value))
				{
					this.SendPropertyChanging();
					this._MetodaRozchoduWaluty = value;
					this.SendPropertyChanged("MetodaRozchoduWaluty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MetodaPlatnosci", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string MetodaPlatnosci
		{
			get
			{
				return this._MetodaPlatnosci;
			}
			set
			{
				if ((this._MetodaPlatnosci != value))
				{
					this.SendPropertyChanging();
					this._MetodaPlatnosci = value;
					this.SendPropertyChanged("MetodaPlatnosci");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypPlatnosci", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TypPlatnosci
		{
			get
			{
				return this._TypPlatnosci;
			}
			set
			{
				if ((this._TypPlatnosci != value))
				{
					this.SendPropertyChanging();
					this._TypPlatnosci = value;
					this.SendPropertyChanged("TypPlatnosci");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLokalizacjiHandlowej", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdLokalizacjiHandlowej
		{
			get
			{
				return this._IdLokalizacjiHandlowej;
			}
			set
			{
				if ((this._IdLokalizacjiHandlowej != value))
				{
					// Same guard, tied to the hanLokalizacja reference.
					if (this._hanLokalizacja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdLokalizacjiHandlowej = value;
					this.SendPropertyChanged("IdLokalizacjiHandlowej");
				}
			}
		}
		
		/// <summary>
		/// Same association Name as finNadKasa, making the two properties opposite ends of one
		/// self-reference: this set lists registers whose IdNadkasy equals this IdKasy.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finKasa_finKasa", Storage="_finKasas", ThisKey="IdKasy", OtherKey="IdNadkasy")]
		public EntitySet<finKasa> finKasas
		{
			get
			{
				return this._finKasas;
			}
			set
			{
				// Assign loads the given entities into the existing set rather than replacing the
				// EntitySet object, so the callbacks wired in the constructor stay in place.
				this._finKasas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finKasa_finRaportKasowy", Storage="_finRaportKasowys", ThisKey="IdKasy", OtherKey="IdKasy")]
		public EntitySet<finRaportKasowy> finRaportKasowys
		{
			get
			{
				return this._finRaportKasowys;
			}
			set
			{
				this._finRaportKasowys.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finKasa_finStanKasy", Storage="_finStanKasys", ThisKey="IdKasy", OtherKey="IdKasy")]
		public EntitySet<finStanKasy> finStanKasys
		{
			get
			{
				return this._finStanKasys;
			}
			set
			{
				this._finStanKasys.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finKasa_hanDokumentFinansowy", Storage="_hanDokumentFinansowys", ThisKey="IdKasy", OtherKey="IdKasy")]
		public EntitySet<hanDokumentFinansowy> hanDokumentFinansowys
		{
			get
			{
				return this._hanDokumentFinansowys;
			}
			set
			{
				this._hanDokumentFinansowys.Assign(value);
			}
		}
		
		/// <summary>
		/// Documents linked through IdKasyGotowkowej; adding one sets its KasaGotowkowa (see
		/// attach_hanDokumentHandlowys).
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finKasa_hanDokumentHandlowy", Storage="_hanDokumentHandlowys", ThisKey="IdKasy", OtherKey="IdKasyGotowkowej")]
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
		
		/// <summary>
		/// Second link to hanDokumentHandlowy, under a name of its own (paired with KasaKarta), through
		/// IdKasyKarty rather than IdKasyGotowkowej, so one document can point at two different registers.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finKasa_hanDokumentHandlowy1", Storage="_hanDokumentHandlowy1s", ThisKey="IdKasy", OtherKey="IdKasyKarty")]
		public EntitySet<hanDokumentHandlowy> hanDokumentHandlowy1s
		{
			get
			{
				return this._hanDokumentHandlowy1s;
			}
			set
			{
				this._hanDokumentHandlowy1s.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finKasa_hanTransakcja", Storage="_hanTrasakcjas", ThisKey="IdKasy", OtherKey="IdKasy")]
		public EntitySet<hanTransakcja> hanTrasakcjas
		{
			get
			{
				return this._hanTrasakcjas;
			}
			set
			{
				this._hanTrasakcjas.Assign(value);
			}
		}
		
		/// <summary>
		/// Child end of the self-reference: IdNadkasy on this row matches IdKasy on the parent. The
		/// setter keeps both sides and the key in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finKasa_finKasa", Storage="_finNadKasa", ThisKey="IdNadkasy", OtherKey="IdKasy", IsForeignKey=true)]
		public finKasa finNadKasa
		{
			get
			{
				return this._finNadKasa.Entity;
			}
			set
			{
				finKasa previousValue = this._finNadKasa.Entity;
				// Runs on a different value, or on the first assignment even if it equals the
				// current one, so the reference gets marked as assigned.
				if (((previousValue != value) 
							|| (this._finNadKasa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove: Remove calls the old parent's detach_finKasas,
						// which sets this property to null again; since the entity is already null
						// and assigned, that nested call does nothing instead of recursing.
						this._finNadKasa.Entity = null;
						previousValue.finKasas.Remove(this);
					}
					// Stored before Add for the same reason: Add calls attach_finKasas, which sets
					// this property to value, and because it already equals value that call stops
					// at the check above.
					this._finNadKasa.Entity = value;
					if ((value != null))
					{
						value.finKasas.Add(this);
						// The key is written straight to the field, bypassing the IdNadkasy guard.
						// Setting a parent whose IdKasy is 7 makes _IdNadkasy 7; a parent not yet
						// inserted still holds 0, since its identity arrives only with AutoSync on
						// insert.
						this._IdNadkasy = value.IdKasy;
					}
					else
					{
						// Clearing the parent leaves a null key, so the row is saved without a
						// parent.
						this._IdNadkasy = default(Nullable<long>);
					}
					this.SendPropertyChanged("finNadKasa");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as finNadKasa for the bank account: removes this from the old account's
		/// finKasas, adds it to the new one's and copies IdRachunku into the key field.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finRachunekBankowy_finKasa", Storage="_finRachunekBankowy", ThisKey="IdRachunku", OtherKey="IdRachunku", IsForeignKey=true)]
		public finRachunekBankowy finRachunekBankowy
		{
			get
			{
				return this._finRachunekBankowy.Entity;
			}
			set
			{
				finRachunekBankowy previousValue = this._finRachunekBankowy.Entity;
				if (((previousValue != value) 
							|| (this._finRachunekBankowy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._finRachunekBankowy.Entity = null;
						previousValue.finKasas.Remove(this);
					}
					this._finRachunekBankowy.Entity = value;
					if ((value != null))
					{
						value.finKasas.Add(this);
						this._IdRachunku = value.IdRachunku;
					}
					else
					{
						this._IdRachunku = default(Nullable<long>);
					}
					this.SendPropertyChanged("finRachunekBankowy");
				}
			}
		}
		
		/// <summary>
		/// Same pattern for the register type, linking on IdTypuKasy; a null value clears
		/// _IdTypuKasy.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finTypKasy_finKasa", Storage="_finTypKasy", ThisKey="IdTypuKasy", OtherKey="IdTypuKasy", IsForeignKey=true)]
		public finTypKasy finTypKasy
		{
			get
			{
				return this._finTypKasy.Entity;
			}
			set
			{
				finTypKasy previousValue = this._finTypKasy.Entity;
				if (((previousValue != value) 
							|| (this._finTypKasy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._finTypKasy.Entity = null;
						previousValue.finKasas.Remove(this);
					}
					this._finTypKasy.Entity = value;
					if ((value != null))
					{
						value.finKasas.Add(this);
						this._IdTypuKasy = value.IdTypuKasy;
					}
					else
					{
						this._IdTypuKasy = default(Nullable<int>);
					}
					this.SendPropertyChanged("finTypKasy");
				}
			}
		}
		
		/// <summary>
		/// Same pattern for the currency, linking on IdWaluty.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finWaluta_finKasa", Storage="_finWaluta", ThisKey="IdWaluty", OtherKey="IdWaluty", IsForeignKey=true)]
		public finWaluta finWaluta
		{
			get
			{
				return this._finWaluta.Entity;
			}
			set
			{
				finWaluta previousValue = this._finWaluta.Entity;
				if (((previousValue != value) 
							|| (this._finWaluta.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._finWaluta.Entity = null;
						previousValue.finKasas.Remove(this);
					}
					this._finWaluta.Entity = value;
					if ((value != null))
					{
						value.finKasas.Add(this);
						this._IdWaluty = value.IdWaluty;
					}
					else
					{
						this._IdWaluty = default(Nullable<int>);
					}
					this.SendPropertyChanged("finWaluta");
				}
			}
		}
		
		/// <summary>
		/// Same pattern, but the key names differ: this row's IdLokalizacjiHandlowej is filled from
		/// the location's IdLokalizacji.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanLokalizacja_finKasa", Storage="_hanLokalizacja", ThisKey="IdLokalizacjiHandlowej", OtherKey="IdLokalizacji", IsForeignKey=true)]
		public hanLokalizacja hanLokalizacja
		{
			get
			{
				return this._hanLokalizacja.Entity;
			}
			set
			{
				hanLokalizacja previousValue = this._hanLokalizacja.Entity;
				if (((previousValue != value) 
							|| (this._hanLokalizacja.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hanLokalizacja.Entity = null;
						previousValue.finKasas.Remove(this);
					}
					this._hanLokalizacja.Entity = value;
					if ((value != null))
					{
						value.finKasas.Add(this);
						this._IdLokalizacjiHandlowej = value.IdLokalizacji;
					}
					else
					{
						this._IdLokalizacjiHandlowej = default(Nullable<long>);
					}
					this.SendPropertyChanged("hanLokalizacja");
				}
			}
		}
		
		/// <summary>
		/// Same pattern for the counterparty, linking on IdKontrahenta.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_finKasa", Storage="_konKontrahent", ThisKey="IdKontrahenta", OtherKey="IdKontrahenta", IsForeignKey=true)]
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
						this._konKontrahent.Entity = null;
						previousValue.finKasas.Remove(this);
					}
					this._konKontrahent.Entity = value;
					if ((value != null))
					{
						value.finKasas.Add(this);
						this._IdKontrahenta = value.IdKontrahenta;
					}
					else
					{
						this._IdKontrahenta = default(Nullable<long>);
					}
					this.SendPropertyChanged("konKontrahent");
				}
			}
		}
		
	    /// <summary>
	    /// Called by every setter before a field changes; with no subscriber it does nothing.
	    /// Always passes the shared empty-name args, so listeners learn only that this object is
	    /// changing.
	    /// </summary>
	    protected virtual void SendPropertyChanging()
	    {
	        if ((this.PropertyChanging != null))
	        {
	            this.PropertyChanging(this, emptyChangingEventArgs);
	        }
	    }
	    
	    /// <summary>
	    /// Unlike the changing event, builds new args carrying the property name for each call.
	    /// </summary>
	    protected virtual void SendPropertyChanged(String propertyName)
	    {
	        if ((this.PropertyChanged != null))
	        {
	            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
	        }
	    }
		
		/// <summary>
		/// Runs when a register is added to finKasas; setting the child's finNadKasa makes the
		/// child's setter copy this IdKasy into the child's IdNadkasy.
		/// </summary>
		private void attach_finKasas(finKasa entity)
		{
			this.SendPropertyChanging();
			entity.finNadKasa = this;
		}
		
		/// <summary>
		/// Runs on removal; clearing the child's finNadKasa sets the child's IdNadkasy to null
		/// rather than deleting the child.
		/// </summary>
		private void detach_finKasas(finKasa entity)
		{
			this.SendPropertyChanging();
			entity.finNadKasa = null;
		}
		
		/// <summary>
		/// Hands the link to the added report's finKasa property, whose setter is defined on
		/// finRaportKasowy.
		/// </summary>
		private void attach_finRaportKasowys(finRaportKasowy entity)
		{
			this.SendPropertyChanging();
			entity.finKasa = this;
		}
		
		/// <summary>
		/// Removing a report clears its finKasa reference.
		/// </summary>
		private void detach_finRaportKasowys(finRaportKasowy entity)
		{
			this.SendPropertyChanging();
			entity.finKasa = null;
		}
		
		/// <summary>
		/// Same hand-off for finStanKasy rows, through their finKasa property.
		/// </summary>
		private void attach_finStanKasys(finStanKasy entity)
		{
			this.SendPropertyChanging();
			entity.finKasa = this;
		}
		
		private void detach_finStanKasys(finStanKasy entity)
		{
			this.SendPropertyChanging();
			entity.finKasa = null;
		}
		
		/// <summary>
		/// Same hand-off for hanDokumentFinansowy rows.
		/// </summary>
		private void attach_hanDokumentFinansowys(hanDokumentFinansowy entity)
		{
			this.SendPropertyChanging();
			entity.finKasa = this;
		}
		
		private void detach_hanDokumentFinansowys(hanDokumentFinansowy entity)
		{
			this.SendPropertyChanging();
			entity.finKasa = null;
		}
		
		/// <summary>
		/// Document from the IdKasyGotowkowej set: the link is made through KasaGotowkowa, not
		/// through a property named finKasa.
		/// </summary>
		private void attach_hanDokumentHandlowys(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.KasaGotowkowa = this;
		}
		
		private void detach_hanDokumentHandlowys(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.KasaGotowkowa = null;
		}
		
		/// <summary>
		/// Document from the second set: the link goes through KasaKarta, so one document can sit
		/// in both of this object's document sets at once.
		/// </summary>
		private void attach_hanDokumentHandlowy1s(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.KasaKarta = this;
		}
		
		/// <summary>
		/// Clears only KasaKarta; a KasaGotowkowa link on the same document is not touched.
		/// </summary>
		private void detach_hanDokumentHandlowy1s(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.KasaKarta = null;
		}
		
		/// <summary>
		/// Transaction rows are linked through their finKasa property; the field and property keep
		/// the spelling hanTrasakcjas while the type is hanTransakcja.
		/// </summary>
		private void attach_hanTrasakcjas(hanTransakcja entity)
		{
			this.SendPropertyChanging();
			entity.finKasa = this;
		}
		
		private void detach_hanTrasakcjas(hanTransakcja entity)
		{
			this.SendPropertyChanging();
			entity.finKasa = null;
		}
	}
}
#pragma warning restore 1591
