/*
 * Maps rows of the dbo.hanRozrachunek table to objects for LINQ to SQL. Each column is a property,
 * and the class has six links: two child collections of rows whose IdRozrachunku matches this
 * row's key, and four parent references keyed by IdWaluty, IdLokalizacji and IdPodmiotu, with
 * IdPodmiotu shared by two parents. Every column setter follows one path: skip an unchanged value,
 * call the Changing hook, raise PropertyChanging so a tracking DataContext can record the old
 * state, store the value, raise PropertyChanged, then call the Changed hook. Parent-reference
 * setters write their key field directly and keep the parent's collection in step, while the child
 * collections call back into attach and detach to set each child's back-reference. Concurrency is
 * checked only through the row-version column, because every other column is marked
 * UpdateCheck.Never.
 */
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[hanRozrachunek]")]
	public partial class hanRozrachunek : INotifyPropertyChanging, INotifyPropertyChanged, IhanRozrachunekDal
	{
		
		/// <summary>
		/// Shared by every PropertyChanging raise, so no allocation happens per change. Its
		/// property name is empty, so listeners learn only that this object is about to change, not
		/// which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdRozrachunku;
		
		private System.Nullable<long> _IdPodmiotu;
		
		private System.Nullable<long> _IdDokumentu;
		
		private System.Nullable<int> _IdTypuDokumentu;
		
		private int _Typ;
		
		private System.Nullable<System.DateTime> _DataWystawienia;
		
		private string _Numer;
		
		private System.Nullable<decimal> _Kwota;
		
		private System.Nullable<decimal> _Saldo;
		
		private System.Nullable<System.DateTime> _TerminPlatnosci;
		
		private System.Nullable<System.DateTime> _DataTransakcji;
		
		private string _Uwagi;
		
		/// <summary>
		/// Holds the row version that the column attribute marks as the optimistic-concurrency
		/// version; it is refreshed from the database after every insert and update.
		/// </summary>
		private System.Data.Linq.Binary _WersjaRekordu;
		
		private System.Nullable<int> _IdWaluty;
		
		private System.Nullable<decimal> _KursWaluty;
		
		private System.Nullable<decimal> _KwotaBazowa;
		
		private System.Nullable<decimal> _SaldoBazowe;
		
		private System.Nullable<long> _IdLokalizacji;
		
		/// <summary>
		/// Child rows whose IdRozrachunku equals this row's key; created in the constructor with
		/// attach and detach callbacks.
		/// </summary>
		private EntitySet<hanPrzedplataDokumentuHandlowego> _hanPrzedplataDokumentuHandlowegos;
		
		private EntitySet<hanTransakcja> _hanTransakcjas;
		
		/// <summary>
		/// Parent references start neither loaded nor assigned. The IdWaluty, IdLokalizacji and
		/// IdPodmiotu setters check HasLoadedOrAssignedValue on these to decide whether a raw key
		/// change is still allowed.
		/// </summary>
		private EntityRef<finWaluta> _finWaluta;
		
		private EntityRef<hanLokalizacja> _hanLokalizacja;
		
		private EntityRef<konKontrahent> _konKontrahent;
		
		private EntityRef<praPracownik> _praPracownik;

        /// <summary>
        /// Byte-array view of the row version for the interface. The getter returns null when no
        /// version is held and otherwise the result of Binary.ToArray. The setter converts the
        /// array to Binary and compares it using Binary's value equality. It raises the same change
        /// events as the public property but does not call the OnWersjaRekorduChanging and
        /// OnWersjaRekorduChanged hooks.
        /// </summary>
        byte[]  IhanRozrachunekDal.WersjaRekordu { get { if (_WersjaRekordu == null) return null; else return _WersjaRekordu.ToArray(); } set { if (_WersjaRekordu != (Binary)value) { this.SendPropertyChanging(); _WersjaRekordu = (Binary)value; this.SendPropertyChanged("WersjaRekordu"); } } }

		#region Extensibility Method Definitions
		/// <summary>
		/// C# drops every call to a partial method that has no implementation, so these hooks cost
		/// nothing unless another part of the class defines them.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook receives the incoming value before the field is written and before
		/// PropertyChanging fires; the matching Changed hook runs after PropertyChanged.
		/// </summary>
		partial void OnIdRozrachunkuChanging(long value);
		partial void OnIdRozrachunkuChanged();
		partial void OnIdPodmiotuChanging(System.Nullable<long> value);
		partial void OnIdPodmiotuChanged();
		partial void OnIdDokumentuChanging(System.Nullable<long> value);
		partial void OnIdDokumentuChanged();
		partial void OnIdTypuDokumentuChanging(System.Nullable<int> value);
		partial void OnIdTypuDokumentuChanged();
		partial void OnTypChanging(int value);
		partial void OnTypChanged();
		partial void OnDataWystawieniaChanging(System.Nullable<System.DateTime> value);
		partial void OnDataWystawieniaChanged();
		partial void OnNumerChanging(string value);
		partial void OnNumerChanged();
		partial void OnKwotaChanging(System.Nullable<decimal> value);
		partial void OnKwotaChanged();
		partial void OnSaldoChanging(System.Nullable<decimal> value);
		partial void OnSaldoChanged();
		partial void OnTerminPlatnosciChanging(System.Nullable<System.DateTime> value);
		partial void OnTerminPlatnosciChanged();
		partial void OnDataTransakcjiChanging(System.Nullable<System.DateTime> value);
		partial void OnDataTransakcjiChanged();
		partial void OnUwagiChanging(string value);
		partial void OnUwagiChanged();
		partial void OnWersjaRekorduChanging(System.Data.Linq.Binary value);
		partial void OnWersjaRekorduChanged();
		partial void OnIdWalutyChanging(System.Nullable<int> value);
		partial void OnIdWalutyChanged();
		partial void OnKursWalutyChanging(System.Nullable<decimal> value);
		partial void OnKursWalutyChanged();
		partial void OnKwotaBazowaChanging(System.Nullable<decimal> value);
		partial void OnKwotaBazowaChanged();
		partial void OnSaldoBazoweChanging(System.Nullable<decimal> value);
		partial void OnSaldoBazoweChanged();
		partial void OnIdLokalizacjiChanging(System.Nullable<long> value);
		partial void OnIdLokalizacjiChanged();
		#endregion
		
		/// <summary>
		/// Builds the link holders before OnCreated runs, so an OnCreated implementation can
		/// already use the collections and references.
		/// </summary>
		public hanRozrachunek()
		{
			// Through the attach and detach callbacks, adding a child to either collection sets
			// that child's hanRozrachunek to this row, and removing it sets that reference to
			// null.
			this._hanPrzedplataDokumentuHandlowegos = new EntitySet<hanPrzedplataDokumentuHandlowego>(new Action<hanPrzedplataDokumentuHandlowego>(this.attach_hanPrzedplataDokumentuHandlowegos), new Action<hanPrzedplataDokumentuHandlowego>(this.detach_hanPrzedplataDokumentuHandlowegos));
			this._hanTransakcjas = new EntitySet<hanTransakcja>(new Action<hanTransakcja>(this.attach_hanTransakcjas), new Action<hanTransakcja>(this.detach_hanTransakcjas));
			this._finWaluta = default(EntityRef<finWaluta>);
			this._hanLokalizacja = default(EntityRef<hanLokalizacja>);
			this._konKontrahent = default(EntityRef<konKontrahent>);
			this._praPracownik = default(EntityRef<praPracownik>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity primary key. As a database-generated column it is left out of the insert, and
		/// AutoSync.OnInsert reads the new number back into this property afterwards, so a new
		/// object holds 0 unless set until it is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRozrachunku", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdRozrachunku
		{
			get
			{
				return this._IdRozrachunku;
			}
			set
			{
				// Setters act only on a real change, so assigning the current value raises no
				// events and does not mark the entity as modified.
				if ((this._IdRozrachunku != value))
				{
					this.OnIdRozrachunkuChanging(value);
					// PropertyChanging must come before the field write, because a tracking
					// DataContext takes its copy of the original values on this event and finds
					// the change at submit by comparing against that copy.
					this.SendPropertyChanging();
					this._IdRozrachunku = value;
					this.SendPropertyChanged("IdRozrachunku");
					this.OnIdRozrachunkuChanged();
				}
			}
		}
		
		/// <summary>
		/// One stored value here is matched against two parent tables: konKontrahent through
		/// IdKontrahenta and praPracownik through IdPracownika.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPodmiotu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdPodmiotu
		{
			get
			{
				return this._IdPodmiotu;
			}
			set
			{
				if ((this._IdPodmiotu != value))
				{
					// Once the contractor or employee reference is loaded or assigned, the key must
					// change through that reference instead. A differing value throws here.
					if ((this._konKontrahent.HasLoadedOrAssignedValue || this._praPracownik.HasLoadedOrAssignedValue))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdPodmiotuChanging(value);
					this.SendPropertyChanging();
					this._IdPodmiotu = value;
					this.SendPropertyChanged("IdPodmiotu");
					this.OnIdPodmiotuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdDokumentu
		{
			get
			{
				return this._IdDokumentu;
			}
			set
			{
				if ((this._IdDokumentu != value))
				{
					this.OnIdDokumentuChanging(value);
					this.SendPropertyChanging();
					this._IdDokumentu = value;
					this.SendPropertyChanged("IdDokumentu");
					this.OnIdDokumentuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuDokumentu", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdTypuDokumentu
		{
			get
			{
				return this._IdTypuDokumentu;
			}
			set
			{
				if ((this._IdTypuDokumentu != value))
				{
					this.OnIdTypuDokumentuChanging(value);
					this.SendPropertyChanging();
					this._IdTypuDokumentu = value;
					this.SendPropertyChanged("IdTypuDokumentu");
					this.OnIdTypuDokumentuChanged();
				}
			}
		}
		
		/// <summary>
		/// Typ is NOT NULL and non-nullable, so a new object has Typ 0 until it is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Typ", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Typ
		{
			get
			{
				return this._Typ;
			}
			set
			{
				if ((this._Typ != value))
				{
					this.OnTypChanging(value);
					this.SendPropertyChanging();
					this._Typ = value;
					this.SendPropertyChanged("Typ");
					this.OnTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataWystawienia", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataWystawienia
		{
			get
			{
				return this._DataWystawienia;
			}
			set
			{
				if ((this._DataWystawienia != value))
				{
					this.OnDataWystawieniaChanging(value);
					this.SendPropertyChanging();
					this._DataWystawienia = value;
					this.SendPropertyChanged("DataWystawienia");
					this.OnDataWystawieniaChanged();
				}
			}
		}
		
		/// <summary>
		/// The VarChar(50) limit is not checked in this setter; a longer string is accepted here
		/// and is left to the database when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numer", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Numer
		{
			get
			{
				return this._Numer;
			}
			set
			{
				if ((this._Numer != value))
				{
					this.OnNumerChanging(value);
					this.SendPropertyChanging();
					this._Numer = value;
					this.SendPropertyChanged("Numer");
					this.OnNumerChanged();
				}
			}
		}
		
		/// <summary>
		/// Kwota, Saldo, KursWaluty, KwotaBazowa and SaldoBazowe map to Decimal(18,6), which allows
		/// twelve integer digits and six decimal places. A value with more places or digits is
		/// neither rounded nor rejected here, only when the database takes it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kwota", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Kwota
		{
			get
			{
				return this._Kwota;
			}
			set
			{
				if ((this._Kwota != value))
				{
					this.OnKwotaChanging(value);
					this.SendPropertyChanging();
					this._Kwota = value;
					this.SendPropertyChanged("Kwota");
					this.OnKwotaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Saldo", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Saldo
		{
			get
			{
				return this._Saldo;
			}
			set
			{
				if ((this._Saldo != value))
				{
					this.OnSaldoChanging(value);
					this.SendPropertyChanging();
					this._Saldo = value;
					this.SendPropertyChanged("Saldo");
					this.OnSaldoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TerminPlatnosci", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> TerminPlatnosci
		{
			get
			{
				return this._TerminPlatnosci;
			}
			set
			{
				if ((this._TerminPlatnosci != value))
				{
					this.OnTerminPlatnosciChanging(value);
					this.SendPropertyChanging();
					this._TerminPlatnosci = value;
					this.SendPropertyChanged("TerminPlatnosci");
					this.OnTerminPlatnosciChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataTransakcji", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataTransakcji
		{
			get
			{
				return this._DataTransakcji;
			}
			set
			{
				if ((this._DataTransakcji != value))
				{
					this.OnDataTransakcjiChanging(value);
					this.SendPropertyChanging();
					this._DataTransakcji = value;
					this.SendPropertyChanged("DataTransakcji");
					this.OnDataTransakcjiChanged();
				}
			}
		}
		
		/// <summary>
		/// As with Numer, the 2000-character limit is not checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uwagi", DbType="VarChar(2000)", UpdateCheck=UpdateCheck.Never)]
		public string Uwagi
		{
			get
			{
				return this._Uwagi;
			}
			set
			{
				if ((this._Uwagi != value))
				{
					this.OnUwagiChanging(value);
					this.SendPropertyChanging();
					this._Uwagi = value;
					this.SendPropertyChanged("Uwagi");
					this.OnUwagiChanged();
				}
			}
		}
		
		/// <summary>
		/// The public setter stores the version like any other column, but the database produces
		/// the value, and AutoSync.Always overwrites it with the stored one after each insert and
		/// update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WersjaRekordu", AutoSync=AutoSync.Always, DbType="rowversion", IsVersion=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
					this.OnWersjaRekorduChanging(value);
					this.SendPropertyChanging();
					this._WersjaRekordu = value;
					this.SendPropertyChanged("WersjaRekordu");
					this.OnWersjaRekorduChanged();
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
					// Same rule as for IdPodmiotu: once finWaluta is loaded or assigned, this key
					// changes only by assigning finWaluta.
					if (this._finWaluta.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdWalutyChanging(value);
					this.SendPropertyChanging();
					this._IdWaluty = value;
					this.SendPropertyChanged("IdWaluty");
					this.OnIdWalutyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KursWaluty", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> KursWaluty
		{
			get
			{
				return this._KursWaluty;
			}
			set
			{
				if ((this._KursWaluty != value))
				{
					this.OnKursWalutyChanging(value);
					this.SendPropertyChanging();
					this._KursWaluty = value;
					this.SendPropertyChanged("KursWaluty");
					this.OnKursWalutyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KwotaBazowa", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> KwotaBazowa
		{
			get
			{
				return this._KwotaBazowa;
			}
			set
			{
				if ((this._KwotaBazowa != value))
				{
					this.OnKwotaBazowaChanging(value);
					this.SendPropertyChanging();
					this._KwotaBazowa = value;
					this.SendPropertyChanged("KwotaBazowa");
					this.OnKwotaBazowaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaldoBazowe", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> SaldoBazowe
		{
			get
			{
				return this._SaldoBazowe;
			}
			set
			{
				if ((this._SaldoBazowe != value))
				{
					this.OnSaldoBazoweChanging(value);
					this.SendPropertyChanging();
					this._SaldoBazowe = value;
					this.SendPropertyChanged("SaldoBazowe");
					this.OnSaldoBazoweChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLokalizacji", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdLokalizacji
		{
			get
			{
				return this._IdLokalizacji;
			}
			set
			{
				if ((this._IdLokalizacji != value))
				{
					// Same rule for hanLokalizacja.
					if (this._hanLokalizacja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdLokalizacjiChanging(value);
					this.SendPropertyChanging();
					this._IdLokalizacji = value;
					this.SendPropertyChanged("IdLokalizacji");
					this.OnIdLokalizacjiChanged();
				}
			}
		}
		
		/// <summary>
		/// Assigning this property keeps the same EntitySet object and only swaps its contents
		/// through Assign, so the detach and attach callbacks run for rows leaving and entering.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanRozrachunek_hanPrzedplataDokumentuHandlowego", Storage="_hanPrzedplataDokumentuHandlowegos", ThisKey="IdRozrachunku", OtherKey="IdRozrachunku")]
		public EntitySet<hanPrzedplataDokumentuHandlowego> hanPrzedplataDokumentuHandlowegos
		{
			get
			{
				return this._hanPrzedplataDokumentuHandlowegos;
			}
			set
			{
				this._hanPrzedplataDokumentuHandlowegos.Assign(value);
			}
		}
		
		private void attach_hanPrzedplataDokumentuHandlowegos(hanPrzedplataDokumentuHandlowego entity)
		{
			// Raised before the child's reference changes so that a tracking context also records
			// this row as about to change.
			this.SendPropertyChanging();
			entity.hanRozrachunek = this;
		}
		
		private void detach_hanPrzedplataDokumentuHandlowegos(hanPrzedplataDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.hanRozrachunek = null;
		}
		
		/// <summary>
		/// Second child collection, linked the same way as the one above by matching IdRozrachunku.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanRozrachunek_hanTransakcja", Storage="_hanTransakcjas", ThisKey="IdRozrachunku", OtherKey="IdRozrachunku")]
		public EntitySet<hanTransakcja> hanTransakcjas
		{
			get
			{
				return this._hanTransakcjas;
			}
			set
			{
				this._hanTransakcjas.Assign(value);
			}
		}
		
		private void attach_hanTransakcjas(hanTransakcja entity)
		{
			this.SendPropertyChanging();
			entity.hanRozrachunek = this;
		}
		
		private void detach_hanTransakcjas(hanTransakcja entity)
		{
			this.SendPropertyChanging();
			entity.hanRozrachunek = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finWaluta_hanRozrachunek", Storage="_finWaluta", ThisKey="IdWaluty", OtherKey="IdWaluty", IsForeignKey=true)]
		public finWaluta finWaluta
		{
			get
			{
				return this._finWaluta.Entity;
			}
			set
			{
				// Reading Entity on a reference that is not yet loaded can trigger deferred
				// loading of the parent through the DataContext before the comparison.
				finWaluta previousValue = this._finWaluta.Entity;
				// The second condition lets the first assignment through even when it equals the
				// current value. For example, assigning null to a never-loaded reference marks it
				// as assigned, and a later read then returns null.
				if (((previousValue != value) 
							|| (this._finWaluta.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old parent loses this row from its hanRozrachuneks before the new parent
					// gains it, so for this link the row is kept in at most one parent's
					// collection.
					if ((previousValue != null))
					{
						this._finWaluta.Entity = null;
						previousValue.hanRozrachuneks.Remove(this);
					}
					this._finWaluta.Entity = value;
					if ((value != null))
					{
						value.hanRozrachuneks.Add(this);
						// The key is copied straight into the field, not through IdWaluty, whose
						// setter would throw now that the reference holds a value.
						// OnIdWalutyChanging and OnIdWalutyChanged therefore do not run. Assigning
						// a finWaluta with IdWaluty 3 leaves IdWaluty at 3, with only "finWaluta"
						// reported as changed.
						this._IdWaluty = value.IdWaluty;
					}
					else
					{
						// Clearing the reference sets IdWaluty to null, so the row is saved with
						// no value in that column.
						this._IdWaluty = default(Nullable<int>);
					}
					// Only the reference name is reported here; listeners watching "IdWaluty" get
					// no PropertyChanged for the key change.
					this.SendPropertyChanged("finWaluta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanLokalizacja_hanRozrachunek", Storage="_hanLokalizacja", ThisKey="IdLokalizacji", OtherKey="IdLokalizacji", IsForeignKey=true)]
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
						previousValue.hanRozrachuneks.Remove(this);
					}
					this._hanLokalizacja.Entity = value;
					if ((value != null))
					{
						value.hanRozrachuneks.Add(this);
						// As with finWaluta, the key is written to the field directly, so no
						// IdLokalizacji hooks run and only "hanLokalizacja" is reported.
						this._IdLokalizacji = value.IdLokalizacji;
					}
					else
					{
						this._IdLokalizacji = default(Nullable<long>);
					}
					this.SendPropertyChanged("hanLokalizacja");
				}
			}
		}
		
		/// <summary>
		/// This reference and praPracownik both write _IdPodmiotu, so whichever is set last decides
		/// the stored key. Setting konKontrahent with IdKontrahenta 5 and then praPracownik with
		/// IdPracownika 9 leaves IdPodmiotu at 9, while konKontrahent still holds its entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_hanRozrachunek", Storage="_konKontrahent", ThisKey="IdPodmiotu", OtherKey="IdKontrahenta", IsForeignKey=true)]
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
						previousValue.hanRozrachuneks.Remove(this);
					}
					this._konKontrahent.Entity = value;
					if ((value != null))
					{
						value.hanRozrachuneks.Add(this);
						this._IdPodmiotu = value.IdKontrahenta;
					}
					else
					{
						// Setting this reference to null clears IdPodmiotu even when praPracownik
						// still holds an entity.
						this._IdPodmiotu = default(Nullable<long>);
					}
					this.SendPropertyChanged("konKontrahent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="praPracownik_hanRozrachunek", Storage="_praPracownik", ThisKey="IdPodmiotu", OtherKey="IdPracownika", IsForeignKey=true)]
		public praPracownik praPracownik
		{
			get
			{
				return this._praPracownik.Entity;
			}
			set
			{
				praPracownik previousValue = this._praPracownik.Entity;
				if (((previousValue != value) 
							|| (this._praPracownik.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._praPracownik.Entity = null;
						previousValue.hanRozrachuneks.Remove(this);
					}
					this._praPracownik.Entity = value;
					if ((value != null))
					{
						value.hanRozrachuneks.Add(this);
						// Overwrites the shared key that konKontrahent may have set, as traced at
						// the konKontrahent property.
						this._IdPodmiotu = value.IdPracownika;
					}
					else
					{
						this._IdPodmiotu = default(Nullable<long>);
					}
					this.SendPropertyChanged("praPracownik");
				}
			}
		}
		
		/// <summary>
		/// Raised only through the two methods below; a tracking DataContext and any other listener
		/// subscribe here.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can change how notifications go out. It does nothing when no
		/// handler is attached, for example on an object no tracking context has attached to and
		/// with no other listener.
		/// </summary>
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
				// Unlike the Changing event, each call builds new arguments carrying the member
				// name. That name is either a column property or a reference such as "finWaluta".
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
