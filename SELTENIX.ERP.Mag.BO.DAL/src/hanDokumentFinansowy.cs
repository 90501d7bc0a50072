/*
 * Maps one row of the dbo.hanDokumentFinansowy table to a LINQ to SQL entity that also satisfies
 * IhanDokumentFinansowyDal. Each mapped column has a backing field and a property. The setter does
 * nothing for an equal value; otherwise it runs the partial Changing hook, raises
 * PropertyChanging, stores the value, raises PropertyChanged and runs the Changed hook.
 * Foreign-key columns pair with EntityRef references to parent rows: a key setter refuses to
 * change once its reference is loaded or assigned, while assigning a reference rewrites the key
 * field and moves this row between the parents' child collections. Three EntitySet collections
 * hold child rows and set their back-references through attach and detach callbacks, and the
 * rowversion column drives optimistic concurrency and is exposed as bytes through the interface.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace SELTENIX.ERP.Mag.BO.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[hanDokumentFinansowy]")]
	public partial class hanDokumentFinansowy : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.IhanDokumentFinansowyDal
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed with every PropertyChanging
		/// event, so a handler learns only that some value of this row is about to change, not
		/// which one. LINQ to SQL's change tracker needs only that signal to record the row's
		/// original values before they are overwritten.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key; it is 0 on a new object until an insert fills it from the database
		/// identity.
		/// </summary>
		private long _IdDokumentu;
		
		private System.Nullable<long> _IdPodmiotu;
		
		private System.Nullable<int> _IdTypuDokumentu;
		
		private System.Nullable<System.DateTime> _DataWystawienia;
		
		/// <summary>
		/// NOT NULL column held as a plain int, so a new object carries 0 unless something sets it
		/// before insert.
		/// </summary>
		private int _StatusPotwierdzenia;
		
		private string _Numer;
		
		private System.Nullable<decimal> _Wartosc;
		
		private string _NumerKontaPlatnika;
		
		private string _NazwaBankuPlatnika;
		
		private string _NazwaPlatnika;
		
		private string _NumerWyciagu;
		
		private string _NipPlatnika;
		
		private string _UlicaLokalPlatnika;
		
		private string _MiejscowoscPlatnika;
		
		private string _KodPocztowyPlatnika;
		
		private System.Nullable<long> _IdKasy;
		
		private System.Nullable<int> _IdWaluty;
		
		private System.Nullable<long> _IdLokalizacji;
		
		private System.Nullable<long> _IdDokumentuHandlowego;
		
		private System.Nullable<System.DateTime> _DataTransakcji;
		
		private string _Wystawil;
		
		private string _Przyjal;
		
		private string _Uwagi;
		
		/// <summary>
		/// Row version held as Binary; null on a new object until the database produces a value and
		/// it is read back.
		/// </summary>
		private System.Data.Linq.Binary _WersjaRekordu;
		
		private System.Nullable<long> _IdZamowienia;
		
		private System.Nullable<int> _IdRodzajuOperacji;
		
		/// <summary>
		/// NOT NULL int like _StatusPotwierdzenia, so it also starts at 0.
		/// </summary>
		private int _TypIdentVATPlatnika;
		
		private System.Nullable<decimal> _KursWaluty;
		
		private System.Nullable<decimal> _WartoscBazowa;
		
		/// <summary>
		/// Bit NOT NULL column held as bool; false on a new object.
		/// </summary>
		private bool _NieTworzRozrachunku;

		/// <summary>
		/// Child-row collections keyed by this row's IdDokumentu; each is built in the constructor
		/// with callbacks that keep the child's back-reference to this row in step.
		/// </summary>
		private EntitySet<finRaportKasowyPozycja> _finRaportKasowyPozycjas;
		
		private EntitySet<hanPozycjaDokumentuFinansowego> _hanPozycjaDokumentuFinansowegos;
		
		private EntitySet<hanTransakcja> _hanTransakcjas;
		
		/// <summary>
		/// Parent references. A default EntityRef holds no entity and reports no loaded or assigned
		/// value, which both the key setters and the association setters test.
		/// </summary>
		private EntityRef<finWaluta> _finWaluta;
		
		private EntityRef<finKasa> _finKasa;
		
		private EntityRef<hanDokumentHandlowy> _hanDokumentHandlowy;
		
		private EntityRef<hanLokalizacja> _hanLokalizacja;
		
		private EntityRef<hanZamowienie> _hanZamowienie;
		
		/// <summary>
		/// konKontrahent, praPracownik and wspPodmiot all use _IdPodmiotu as their key, each
		/// against a different column of its parent, so assigning any one of them overwrites the
		/// same key field.
		/// </summary>
		private EntityRef<konKontrahent> _konKontrahent;
		
		private EntityRef<praPracownik> _praPracownik;
		
		private EntityRef<sloRodzajOperacjiFinansowej> _sloRodzajOperacjiFinansowej;
		
		private EntityRef<wspPodmiot> _wspPodmiot;
		
		private EntityRef<wspTypDokumentu> _wspTypDokumentu;
		
    #region Extensibility Method Definitions

		/// <summary>
		/// These partial hooks have no body here. A call to a partial method with no implementing
		/// declaration is removed, so each hook costs nothing until another part of this class
		/// supplies it.
		/// </summary>
		partial void OnLoaded();

		/// <summary>
		/// LINQ to SQL looks up OnLoaded after materialising a row from a query, and OnValidate
		/// during SubmitChanges, passing whether the row is being inserted, updated or deleted.
		/// </summary>
		partial void OnValidate(ChangeAction action);

		partial void OnCreated();

		/// <summary>
		/// Each column has a Changing hook, called with the new value while the field still holds
		/// the old one, and a Changed hook, called after the field is stored and PropertyChanged is
		/// raised.
		/// </summary>
		partial void OnIdDokumentuChanging(long value);

		partial void OnIdDokumentuChanged();

		partial void OnIdPodmiotuChanging(System.Nullable<long> value);

		partial void OnIdPodmiotuChanged();

		partial void OnIdTypuDokumentuChanging(System.Nullable<int> value);

		partial void OnIdTypuDokumentuChanged();

		partial void OnDataWystawieniaChanging(System.Nullable<System.DateTime> value);

		partial void OnDataWystawieniaChanged();

		partial void OnStatusPotwierdzeniaChanging(int value);

		partial void OnStatusPotwierdzeniaChanged();

		partial void OnNumerChanging(string value);

		partial void OnNumerChanged();

		partial void OnWartoscChanging(System.Nullable<decimal> value);

		partial void OnWartoscChanged();

		partial void OnNumerKontaPlatnikaChanging(string value);

		partial void OnNumerKontaPlatnikaChanged();

		partial void OnNazwaBankuPlatnikaChanging(string value);

		partial void OnNazwaBankuPlatnikaChanged();

		partial void OnNazwaPlatnikaChanging(string value);

		partial void OnNazwaPlatnikaChanged();

		partial void OnNumerWyciaguChanging(string value);

		partial void OnNumerWyciaguChanged();

		partial void OnNipPlatnikaChanging(string value);

		partial void OnNipPlatnikaChanged();

		partial void OnUlicaLokalPlatnikaChanging(string value);

		partial void OnUlicaLokalPlatnikaChanged();

		partial void OnMiejscowoscPlatnikaChanging(string value);

		partial void OnMiejscowoscPlatnikaChanged();

		partial void OnKodPocztowyPlatnikaChanging(string value);

		partial void OnKodPocztowyPlatnikaChanged();

		partial void OnIdKasyChanging(System.Nullable<long> value);

		partial void OnIdKasyChanged();

		partial void OnIdWalutyChanging(System.Nullable<int> value);

		partial void OnIdWalutyChanged();

		partial void OnIdLokalizacjiChanging(System.Nullable<long> value);

		partial void OnIdLokalizacjiChanged();

		partial void OnIdDokumentuHandlowegoChanging(System.Nullable<long> value);

		partial void OnIdDokumentuHandlowegoChanged();

		partial void OnDataTransakcjiChanging(System.Nullable<System.DateTime> value);

		partial void OnDataTransakcjiChanged();

		partial void OnWystawilChanging(string value);

		partial void OnWystawilChanged();

		partial void OnPrzyjalChanging(string value);

		partial void OnPrzyjalChanged();

		partial void OnUwagiChanging(string value);

		partial void OnUwagiChanged();

		partial void OnWersjaRekorduChanging(System.Data.Linq.Binary value);

		partial void OnWersjaRekorduChanged();

		partial void OnIdZamowieniaChanging(System.Nullable<long> value);

		partial void OnIdZamowieniaChanged();

		partial void OnIdRodzajuOperacjiChanging(System.Nullable<int> value);

		partial void OnIdRodzajuOperacjiChanged();

		partial void OnTypIdentVATPlatnikaChanging(int value);

		partial void OnTypIdentVATPlatnikaChanged();

		partial void OnKursWalutyChanging(System.Nullable<decimal> value);

		partial void OnKursWalutyChanged();

		partial void OnWartoscBazowaChanging(System.Nullable<decimal> value);

		partial void OnWartoscBazowaChanged();

		partial void OnNieTworzRozrachunkuChanging(bool value);

		partial void OnNieTworzRozrachunkuChanged();
    #endregion

		/// <summary>
		/// Prepares the relationship holders and then runs OnCreated; column fields keep their type
		/// defaults (0, false or null).
		/// </summary>
		public hanDokumentFinansowy()
		{
			// Passing the attach and detach callbacks means that adding a child to the set points
			// its hanDokumentFinansowy at this row, and removing a child clears that reference.
			this._finRaportKasowyPozycjas = new EntitySet<finRaportKasowyPozycja>(new Action<finRaportKasowyPozycja>(this.attach_finRaportKasowyPozycjas), new Action<finRaportKasowyPozycja>(this.detach_finRaportKasowyPozycjas));
			this._hanPozycjaDokumentuFinansowegos = new EntitySet<hanPozycjaDokumentuFinansowego>(new Action<hanPozycjaDokumentuFinansowego>(this.attach_hanPozycjaDokumentuFinansowegos), new Action<hanPozycjaDokumentuFinansowego>(this.detach_hanPozycjaDokumentuFinansowegos));
			this._hanTransakcjas = new EntitySet<hanTransakcja>(new Action<hanTransakcja>(this.attach_hanTransakcjas), new Action<hanTransakcja>(this.detach_hanTransakcjas));
			// Explicit defaults leave every parent reference empty and not yet loaded or assigned,
			// so the key setters below accept changes until a reference is touched.
			this._finWaluta = default(EntityRef<finWaluta>);
			this._finKasa = default(EntityRef<finKasa>);
			this._hanDokumentHandlowy = default(EntityRef<hanDokumentHandlowy>);
			this._hanLokalizacja = default(EntityRef<hanLokalizacja>);
			this._hanZamowienie = default(EntityRef<hanZamowienie>);
			this._konKontrahent = default(EntityRef<konKontrahent>);
			this._praPracownik = default(EntityRef<praPracownik>);
			this._sloRodzajOperacjiFinansowej = default(EntityRef<sloRodzajOperacjiFinansowej>);
			this._wspPodmiot = default(EntityRef<wspPodmiot>);
			this._wspTypDokumentu = default(EntityRef<wspTypDokumentu>);
			// OnCreated runs last so that any hook implementation sees initialised collections and
			// references.
			OnCreated();
		}

        /// <summary>
        /// Identity key. IsDbGenerated keeps it out of the INSERT, and AutoSync.OnInsert reads the
        /// generated number back into _IdDokumentu after the insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDokumentu", Storage="_IdDokumentu", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdDokumentu
		{
			get
			{
				return this._IdDokumentu;
			}
			set
			{
				// Assigning the value already stored raises no events and runs no hooks.
				if ((this._IdDokumentu != value))
				{
					// Order matters: the Changing hook and PropertyChanging run while the old
					// value is still in place, so the change tracker can capture it, and
					// PropertyChanged and the Changed hook run only after the store.
					this.OnIdDokumentuChanging(value);
					this.SendPropertyChanging();
					this._IdDokumentu = value;
					this.SendPropertyChanged("IdDokumentu");
					this.OnIdDokumentuChanged();
				}
			}
		}

        /// <summary>
        /// The key shared by three parent references; it is matched against IdKontrahenta,
        /// IdPracownika or IdPodmiotu of the respective parent.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPodmiotu", Storage="_IdPodmiotu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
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
					// Once the counterparty, employee or subject reference is loaded or assigned,
					// the raw key can no longer be changed. Changing it would leave the key and the
					// loaded entity disagreeing, so LINQ to SQL throws instead.
					if (((this._konKontrahent.HasLoadedOrAssignedValue || this._praPracownik.HasLoadedOrAssignedValue) || this._wspPodmiot.HasLoadedOrAssignedValue))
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuDokumentu", Storage="_IdTypuDokumentu", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					// Example: after wspTypDokumentu is read or assigned, setting IdTypuDokumentu
					// to a different number throws, while setting the number already stored is
					// stopped earlier by the equality check and does nothing.
					if (this._wspTypDokumentu.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdTypuDokumentuChanging(value);
					this.SendPropertyChanging();
					this._IdTypuDokumentu = value;
					this.SendPropertyChanged("IdTypuDokumentu");
					this.OnIdTypuDokumentuChanged();
				}
			}
		}

        /// <summary>
        /// DateTime equality compares ticks only, so a value that differs only in DateTimeKind
        /// counts as unchanged and is not stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataWystawienia", Storage="_DataWystawienia", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
        /// NOT NULL int; no range is checked here, so any int is stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="StatusPotwierdzenia", Storage="_StatusPotwierdzenia", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int StatusPotwierdzenia
		{
			get
			{
				return this._StatusPotwierdzenia;
			}
			set
			{
				if ((this._StatusPotwierdzenia != value))
				{
					this.OnStatusPotwierdzeniaChanging(value);
					this.SendPropertyChanging();
					this._StatusPotwierdzenia = value;
					this.SendPropertyChanged("StatusPotwierdzenia");
					this.OnStatusPotwierdzeniaChanged();
				}
			}
		}

        /// <summary>
        /// The VarChar(50) limit is not checked by the setter; a longer string is kept in the
        /// object and meets the limit only in the database at submit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Numer", Storage="_Numer", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
        /// Decimal(18,6) keeps six places after the point. Decimal equality ignores scale, so with
        /// 1.5 stored, setting 1.50 counts as no change. Null and 0 differ, so going from null to 0
        /// does raise events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wartosc", Storage="_Wartosc", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Wartosc
		{
			get
			{
				return this._Wartosc;
			}
			set
			{
				if ((this._Wartosc != value))
				{
					this.OnWartoscChanging(value);
					this.SendPropertyChanging();
					this._Wartosc = value;
					this.SendPropertyChanged("Wartosc");
					this.OnWartoscChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="NumerKontaPlatnika", Storage="_NumerKontaPlatnika", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string NumerKontaPlatnika
		{
			get
			{
				return this._NumerKontaPlatnika;
			}
			set
			{
				if ((this._NumerKontaPlatnika != value))
				{
					this.OnNumerKontaPlatnikaChanging(value);
					this.SendPropertyChanging();
					this._NumerKontaPlatnika = value;
					this.SendPropertyChanged("NumerKontaPlatnika");
					this.OnNumerKontaPlatnikaChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaBankuPlatnika", Storage="_NazwaBankuPlatnika", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string NazwaBankuPlatnika
		{
			get
			{
				return this._NazwaBankuPlatnika;
			}
			set
			{
				if ((this._NazwaBankuPlatnika != value))
				{
					this.OnNazwaBankuPlatnikaChanging(value);
					this.SendPropertyChanging();
					this._NazwaBankuPlatnika = value;
					this.SendPropertyChanged("NazwaBankuPlatnika");
					this.OnNazwaBankuPlatnikaChanged();
				}
			}
		}

        /// <summary>
        /// NvarChar, unlike the VarChar payer columns above, keeps Unicode text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaPlatnika", Storage="_NazwaPlatnika", DbType="NvarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string NazwaPlatnika
		{
			get
			{
				return this._NazwaPlatnika;
			}
			set
			{
				if ((this._NazwaPlatnika != value))
				{
					this.OnNazwaPlatnikaChanging(value);
					this.SendPropertyChanging();
					this._NazwaPlatnika = value;
					this.SendPropertyChanged("NazwaPlatnika");
					this.OnNazwaPlatnikaChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="NumerWyciagu", Storage="_NumerWyciagu", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string NumerWyciagu
		{
			get
			{
				return this._NumerWyciagu;
			}
			set
			{
				if ((this._NumerWyciagu != value))
				{
					this.OnNumerWyciaguChanging(value);
					this.SendPropertyChanging();
					this._NumerWyciagu = value;
					this.SendPropertyChanged("NumerWyciagu");
					this.OnNumerWyciaguChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="NipPlatnika", Storage="_NipPlatnika", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string NipPlatnika
		{
			get
			{
				return this._NipPlatnika;
			}
			set
			{
				if ((this._NipPlatnika != value))
				{
					this.OnNipPlatnikaChanging(value);
					this.SendPropertyChanging();
					this._NipPlatnika = value;
					this.SendPropertyChanged("NipPlatnika");
					this.OnNipPlatnikaChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="UlicaLokalPlatnika", Storage="_UlicaLokalPlatnika", DbType="NvarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string UlicaLokalPlatnika
		{
			get
			{
				return this._UlicaLokalPlatnika;
			}
			set
			{
				if ((this._UlicaLokalPlatnika != value))
				{
					this.OnUlicaLokalPlatnikaChanging(value);
					this.SendPropertyChanging();
					this._UlicaLokalPlatnika = value;
					this.SendPropertyChanged("UlicaLokalPlatnika");
					this.OnUlicaLokalPlatnikaChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="MiejscowoscPlatnika", Storage="_MiejscowoscPlatnika", DbType="NvarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string MiejscowoscPlatnika
		{
			get
			{
				return this._MiejscowoscPlatnika;
			}
			set
			{
				if ((this._MiejscowoscPlatnika != value))
				{
					this.OnMiejscowoscPlatnikaChanging(value);
					this.SendPropertyChanging();
					this._MiejscowoscPlatnika = value;
					this.SendPropertyChanged("MiejscowoscPlatnika");
					this.OnMiejscowoscPlatnikaChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="KodPocztowyPlatnika", Storage="_KodPocztowyPlatnika", DbType="VarChar(10)", UpdateCheck=UpdateCheck.Never)]
		public string KodPocztowyPlatnika
		{
			get
			{
				return this._KodPocztowyPlatnika;
			}
			set
			{
				if ((this._KodPocztowyPlatnika != value))
				{
					this.OnKodPocztowyPlatnikaChanging(value);
					this.SendPropertyChanging();
					this._KodPocztowyPlatnika = value;
					this.SendPropertyChanged("KodPocztowyPlatnika");
					this.OnKodPocztowyPlatnikaChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKasy", Storage="_IdKasy", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdKasy
		{
			get
			{
				return this._IdKasy;
			}
			set
			{
				if ((this._IdKasy != value))
				{
					// Example: with finKasa assigned to an entity whose IdKasy is 7, setting
					// IdKasy to 8 throws; assigning a different finKasa moves the row instead, and
					// that setter rewrites _IdKasy itself.
					if (this._finKasa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdKasyChanging(value);
					this.SendPropertyChanging();
					this._IdKasy = value;
					this.SendPropertyChanged("IdKasy");
					this.OnIdKasyChanged();
				}
			}
		}

        /// <summary>
        /// Key for finWaluta; it is Int, unlike the BigInt keys of the other parents.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWaluty", Storage="_IdWaluty", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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

        /// <summary>
        /// Key for hanLokalizacja, locked in the same way as IdKasy once the reference holds a
        /// value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdLokalizacji", Storage="_IdLokalizacji", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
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
        /// Matched against the parent's IdDokumentu, not against a column of the same name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDokumentuHandlowego", Storage="_IdDokumentuHandlowego", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdDokumentuHandlowego
		{
			get
			{
				return this._IdDokumentuHandlowego;
			}
			set
			{
				if ((this._IdDokumentuHandlowego != value))
				{
					if (this._hanDokumentHandlowy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdDokumentuHandlowegoChanging(value);
					this.SendPropertyChanging();
					this._IdDokumentuHandlowego = value;
					this.SendPropertyChanged("IdDokumentuHandlowego");
					this.OnIdDokumentuHandlowegoChanged();
				}
			}
		}

        /// <summary>
        /// Independent of DataWystawienia; nothing here orders or compares the two dates.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataTransakcji", Storage="_DataTransakcji", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
        /// Plain VarChar text, not a key; no parent reference is resolved through it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wystawil", Storage="_Wystawil", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Wystawil
		{
			get
			{
				return this._Wystawil;
			}
			set
			{
				if ((this._Wystawil != value))
				{
					this.OnWystawilChanging(value);
					this.SendPropertyChanging();
					this._Wystawil = value;
					this.SendPropertyChanged("Wystawil");
					this.OnWystawilChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Przyjal", Storage="_Przyjal", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Przyjal
		{
			get
			{
				return this._Przyjal;
			}
			set
			{
				if ((this._Przyjal != value))
				{
					this.OnPrzyjalChanging(value);
					this.SendPropertyChanging();
					this._Przyjal = value;
					this.SendPropertyChanged("Przyjal");
					this.OnPrzyjalChanged();
				}
			}
		}

        /// <summary>
        /// Up to 2000 characters in the database; the setter accepts any length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Uwagi", Storage="_Uwagi", DbType="NvarChar(2000)", UpdateCheck=UpdateCheck.Never)]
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
        /// Version column. The database sets it on every insert and update, and AutoSync.Always
        /// reads it back after each one. IsVersion makes LINQ to SQL add it to the WHERE clause of
        /// updates and deletes, so if the row was changed elsewhere in the meantime, SubmitChanges
        /// reports a conflict. That is why every other column can use UpdateCheck.Never.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="WersjaRekordu", Storage="_WersjaRekordu", AutoSync=AutoSync.Always, DbType="rowversion", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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

		/// <summary>
		/// Interface view of the same field, letting callers through IhanDokumentFinansowyDal work
		/// with byte[] rather than Binary.
		/// </summary>
		byte[] SELTENIX.ERP.Mag.Interfaces.IhanDokumentFinansowyDal.WersjaRekordu
		{
			get
			{
				// A missing version maps to null rather than to an empty array.
				if ((this._WersjaRekordu == null))
				{
					return null;
				}
				return this._WersjaRekordu.ToArray();
			}
			set
			{
				// Unlike the class property, this setter skips OnWersjaRekorduChanging and
				// OnWersjaRekorduChanged, but it still raises both notifications under the name
				// WersjaRekordu.
				if ((this._WersjaRekordu != (System.Data.Linq.Binary)value))
				{
					this.SendPropertyChanging();
					this._WersjaRekordu = (System.Data.Linq.Binary)value;
					this.SendPropertyChanged("WersjaRekordu");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdZamowienia", Storage="_IdZamowienia", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdZamowienia
		{
			get
			{
				return this._IdZamowienia;
			}
			set
			{
				if ((this._IdZamowienia != value))
				{
					if (this._hanZamowienie.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdZamowieniaChanging(value);
					this.SendPropertyChanging();
					this._IdZamowienia = value;
					this.SendPropertyChanged("IdZamowienia");
					this.OnIdZamowieniaChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRodzajuOperacji", Storage="_IdRodzajuOperacji", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdRodzajuOperacji
		{
			get
			{
				return this._IdRodzajuOperacji;
			}
			set
			{
				if ((this._IdRodzajuOperacji != value))
				{
					if (this._sloRodzajOperacjiFinansowej.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdRodzajuOperacjiChanging(value);
					this.SendPropertyChanging();
					this._IdRodzajuOperacji = value;
					this.SendPropertyChanged("IdRodzajuOperacji");
					this.OnIdRodzajuOperacjiChanged();
				}
			}
		}

        /// <summary>
        /// NOT NULL int, 0 on a new object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="TypIdentVATPlatnika", Storage="_TypIdentVATPlatnika", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int TypIdentVATPlatnika
		{
			get
			{
				return this._TypIdentVATPlatnika;
			}
			set
			{
				if ((this._TypIdentVATPlatnika != value))
				{
					this.OnTypIdentVATPlatnikaChanging(value);
					this.SendPropertyChanging();
					this._TypIdentVATPlatnika = value;
					this.SendPropertyChanged("TypIdentVATPlatnika");
					this.OnTypIdentVATPlatnikaChanged();
				}
			}
		}

        /// <summary>
        /// Stored with six decimal places; nothing here derives it from, or checks it against,
        /// IdWaluty, Wartosc or WartoscBazowa.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="KursWaluty", Storage="_KursWaluty", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscBazowa", Storage="_WartoscBazowa", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> WartoscBazowa
		{
			get
			{
				return this._WartoscBazowa;
			}
			set
			{
				if ((this._WartoscBazowa != value))
				{
					this.OnWartoscBazowaChanging(value);
					this.SendPropertyChanging();
					this._WartoscBazowa = value;
					this.SendPropertyChanged("WartoscBazowa");
					this.OnWartoscBazowaChanged();
				}
			}
		}

        /// <summary>
        /// Bit NOT NULL, so false on a new object unless set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="NieTworzRozrachunku", Storage="_NieTworzRozrachunku", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool NieTworzRozrachunku
		{
			get
			{
				return this._NieTworzRozrachunku;
			}
			set
			{
				if ((this._NieTworzRozrachunku != value))
				{
					this.OnNieTworzRozrachunkuChanging(value);
					this.SendPropertyChanging();
					this._NieTworzRozrachunku = value;
					this.SendPropertyChanged("NieTworzRozrachunku");
					this.OnNieTworzRozrachunkuChanged();
				}
			}
		}

        /// <summary>
        /// One-to-many: finRaportKasowyPozycja rows whose IdDokumentu equals this row's
        /// IdDokumentu.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanDokumentFinansowy_finRaportKasowyPozycja", Storage="_finRaportKasowyPozycjas", ThisKey="IdDokumentu", OtherKey="IdDokumentu")]
		public EntitySet<finRaportKasowyPozycja> finRaportKasowyPozycjas
		{
			get
			{
				return this._finRaportKasowyPozycjas;
			}
			set
			{
				// Assign replaces the set's contents with the given sequence; each item removed
				// goes through the detach callback and each item added goes through attach.
				this._finRaportKasowyPozycjas.Assign(value);
			}
		}

		/// <summary>
		/// Raises PropertyChanging on this row before pointing the child at it, so the tracker sees
		/// this row as touched too.
		/// </summary>
		private void attach_finRaportKasowyPozycjas(finRaportKasowyPozycja entity)
		{
			this.SendPropertyChanging();
			entity.hanDokumentFinansowy = this;
		}

		/// <summary>
		/// Counterpart of the attach callback: clears the child's back-reference when the child
		/// leaves the set.
		/// </summary>
		private void detach_finRaportKasowyPozycjas(finRaportKasowyPozycja entity)
		{
			this.SendPropertyChanging();
			entity.hanDokumentFinansowy = null;
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanDokumentFinansowy_hanPozycjaDokumentuFinansowego", Storage="_hanPozycjaDokumentuFinansowegos", ThisKey="IdDokumentu", OtherKey="IdDokumentu")]
		public EntitySet<hanPozycjaDokumentuFinansowego> hanPozycjaDokumentuFinansowegos
		{
			get
			{
				return this._hanPozycjaDokumentuFinansowegos;
			}
			set
			{
				this._hanPozycjaDokumentuFinansowegos.Assign(value);
			}
		}

		private void attach_hanPozycjaDokumentuFinansowegos(hanPozycjaDokumentuFinansowego entity)
		{
			this.SendPropertyChanging();
			entity.hanDokumentFinansowy = this;
		}

		private void detach_hanPozycjaDokumentuFinansowegos(hanPozycjaDokumentuFinansowego entity)
		{
			this.SendPropertyChanging();
			entity.hanDokumentFinansowy = null;
		}

        /// <summary>
        /// Here the child column is IdDokumentuFinansowego, not IdDokumentu as in the two sets
        /// above.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanDokumentFinansowy_hanTransakcja", Storage="_hanTransakcjas", ThisKey="IdDokumentu", OtherKey="IdDokumentuFinansowego")]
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
			entity.hanDokumentFinansowy = this;
		}

		private void detach_hanTransakcjas(hanTransakcja entity)
		{
			this.SendPropertyChanging();
			entity.hanDokumentFinansowy = null;
		}

        /// <summary>
        /// Assigning a parent runs in a fixed order: raise PropertyChanging, detach this row from
        /// the old parent, attach it to the new one, then copy the new parent's key into _IdWaluty.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="finWaluta_hanDokumentFinansowy", Storage="_finWaluta", ThisKey="IdWaluty", OtherKey="IdWaluty", IsForeignKey=true)]
		public finWaluta finWaluta
		{
			get
			{
				return this._finWaluta.Entity;
			}
			set
			{
				finWaluta previousValue = this._finWaluta.Entity;
				// Runs when the entity differs, or when the reference has never been loaded or
				// assigned. The second case means assigning null to a fresh reference still clears
				// _IdWaluty and marks the reference as assigned, after which IdWaluty can no
				// longer be changed directly.
				if (((previousValue != value) 
							|| (this._finWaluta.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before this row is removed from the old
						// parent's collection. If that removal calls back into this setter with
						// null, the setter finds null already stored and an assigned reference,
						// and returns without doing anything.
						this._finWaluta.Entity = null;
						previousValue.finDokumentFinansowys.Remove(this);
					}
					this._finWaluta.Entity = value;
					if ((value != null))
					{
						// Here the parent's collection is finDokumentFinansowys; the other parents
						// use hanDokumentFinansowys.
						value.finDokumentFinansowys.Add(this);
						// The field is written directly, because the IdWaluty setter would throw
						// now that the reference holds a value; as a result, no IdWaluty hook or
						// notification is raised for this key change.
						this._IdWaluty = value.IdWaluty;
					}
					else
					{
						// A null currency clears the key as well.
						this._IdWaluty = default(Nullable<int>);
					}
					this.SendPropertyChanged("finWaluta");
				}
			}
		}

        /// <summary>
        /// Same steps as finWaluta, keeping _IdKasy equal to the assigned finKasa's IdKasy, or null
        /// when cleared.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="finKasa_hanDokumentFinansowy", Storage="_finKasa", ThisKey="IdKasy", OtherKey="IdKasy", IsForeignKey=true)]
		public finKasa finKasa
		{
			get
			{
				return this._finKasa.Entity;
			}
			set
			{
				finKasa previousValue = this._finKasa.Entity;
				if (((previousValue != value) 
							|| (this._finKasa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._finKasa.Entity = null;
						previousValue.hanDokumentFinansowys.Remove(this);
					}
					this._finKasa.Entity = value;
					if ((value != null))
					{
						value.hanDokumentFinansowys.Add(this);
						this._IdKasy = value.IdKasy;
					}
					else
					{
						this._IdKasy = default(Nullable<long>);
					}
					this.SendPropertyChanged("finKasa");
				}
			}
		}

        /// <summary>
        /// The key comes from the parent's IdDokumentu and goes into _IdDokumentuHandlowego.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanDokumentHandlowy_hanDokumentFinansowy", Storage="_hanDokumentHandlowy", ThisKey="IdDokumentuHandlowego", OtherKey="IdDokumentu", IsForeignKey=true)]
		public hanDokumentHandlowy hanDokumentHandlowy
		{
			get
			{
				return this._hanDokumentHandlowy.Entity;
			}
			set
			{
				hanDokumentHandlowy previousValue = this._hanDokumentHandlowy.Entity;
				if (((previousValue != value) 
							|| (this._hanDokumentHandlowy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hanDokumentHandlowy.Entity = null;
						previousValue.hanDokumentFinansowys.Remove(this);
					}
					this._hanDokumentHandlowy.Entity = value;
					if ((value != null))
					{
						value.hanDokumentFinansowys.Add(this);
						this._IdDokumentuHandlowego = value.IdDokumentu;
					}
					else
					{
						this._IdDokumentuHandlowego = default(Nullable<long>);
					}
					this.SendPropertyChanged("hanDokumentHandlowy");
				}
			}
		}

        /// <summary>
        /// Same steps again, keeping _IdLokalizacji in line with the assigned hanLokalizacja.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanLokalizacja_hanDokumentFinansowy", Storage="_hanLokalizacja", ThisKey="IdLokalizacji", OtherKey="IdLokalizacji", IsForeignKey=true)]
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
						previousValue.hanDokumentFinansowys.Remove(this);
					}
					this._hanLokalizacja.Entity = value;
					if ((value != null))
					{
						value.hanDokumentFinansowys.Add(this);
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

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanZamowienie_hanDokumentFinansowy", Storage="_hanZamowienie", ThisKey="IdZamowienia", OtherKey="IdZamowienia", IsForeignKey=true)]
		public hanZamowienie hanZamowienie
		{
			get
			{
				return this._hanZamowienie.Entity;
			}
			set
			{
				hanZamowienie previousValue = this._hanZamowienie.Entity;
				// As with the other parents, assigning null to a reference that was never touched
				// still runs the body, clearing _IdZamowienia and locking IdZamowienia against
				// direct changes.
				if (((previousValue != value) 
							|| (this._hanZamowienie.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hanZamowienie.Entity = null;
						previousValue.hanDokumentFinansowys.Remove(this);
					}
					this._hanZamowienie.Entity = value;
					if ((value != null))
					{
						value.hanDokumentFinansowys.Add(this);
						this._IdZamowienia = value.IdZamowienia;
					}
					else
					{
						this._IdZamowienia = default(Nullable<long>);
					}
					this.SendPropertyChanged("hanZamowienie");
				}
			}
		}

        /// <summary>
        /// Writes the parent's IdKontrahenta into the shared _IdPodmiotu and leaves praPracownik
        /// and wspPodmiot as they are.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_hanDokumentFinansowy", Storage="_konKontrahent", ThisKey="IdPodmiotu", OtherKey="IdKontrahenta", IsForeignKey=true)]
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
						previousValue.hanDokumentFinansowys.Remove(this);
					}
					this._konKontrahent.Entity = value;
					if ((value != null))
					{
						value.hanDokumentFinansowys.Add(this);
						// Example: assigning a konKontrahent with IdKontrahenta 12 makes
						// IdPodmiotu 12 even if wspPodmiot was assigned earlier with IdPodmiotu
						// 30; the last assignment decides the key.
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
        /// Same pattern, with the parent's IdPracownika as the source of _IdPodmiotu.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="praPracownik_hanDokumentFinansowy", Storage="_praPracownik", ThisKey="IdPodmiotu", OtherKey="IdPracownika", IsForeignKey=true)]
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
						previousValue.hanDokumentFinansowys.Remove(this);
					}
					this._praPracownik.Entity = value;
					if ((value != null))
					{
						value.hanDokumentFinansowys.Add(this);
						this._IdPodmiotu = value.IdPracownika;
					}
					else
					{
						// Clearing this reference sets the shared key to null even if
						// konKontrahent or wspPodmiot still holds an entity.
						this._IdPodmiotu = default(Nullable<long>);
					}
					this.SendPropertyChanged("praPracownik");
				}
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloRodzajOperacjiFinansowej_hanDokumentFinansowy", Storage="_sloRodzajOperacjiFinansowej", ThisKey="IdRodzajuOperacji", OtherKey="IdRodzajuOperacji", IsForeignKey=true)]
		public sloRodzajOperacjiFinansowej sloRodzajOperacjiFinansowej
		{
			get
			{
				return this._sloRodzajOperacjiFinansowej.Entity;
			}
			set
			{
				sloRodzajOperacjiFinansowej previousValue = this._sloRodzajOperacjiFinansowej.Entity;
				if (((previousValue != value) 
							|| (this._sloRodzajOperacjiFinansowej.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sloRodzajOperacjiFinansowej.Entity = null;
						previousValue.hanDokumentFinansowys.Remove(this);
					}
					this._sloRodzajOperacjiFinansowej.Entity = value;
					if ((value != null))
					{
						value.hanDokumentFinansowys.Add(this);
						// The key is copied from the parent's own IdRodzajuOperacji, so
						// IdRodzajuOperacji reads as that number right after the assignment.
						this._IdRodzajuOperacji = value.IdRodzajuOperacji;
					}
					else
					{
						this._IdRodzajuOperacji = default(Nullable<int>);
					}
					this.SendPropertyChanged("sloRodzajOperacjiFinansowej");
				}
			}
		}

        /// <summary>
        /// The third user of _IdPodmiotu, matched on the parent's own IdPodmiotu.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspPodmiot_hanDokumentFinansowy", Storage="_wspPodmiot", ThisKey="IdPodmiotu", OtherKey="IdPodmiotu", IsForeignKey=true)]
		public wspPodmiot wspPodmiot
		{
			get
			{
				return this._wspPodmiot.Entity;
			}
			set
			{
				wspPodmiot previousValue = this._wspPodmiot.Entity;
				if (((previousValue != value) 
							|| (this._wspPodmiot.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._wspPodmiot.Entity = null;
						previousValue.hanDokumentFinansowys.Remove(this);
					}
					this._wspPodmiot.Entity = value;
					if ((value != null))
					{
						value.hanDokumentFinansowys.Add(this);
						this._IdPodmiotu = value.IdPodmiotu;
					}
					else
					{
						this._IdPodmiotu = default(Nullable<long>);
					}
					this.SendPropertyChanged("wspPodmiot");
				}
			}
		}

        /// <summary>
        /// Keeps _IdTypuDokumentu equal to the assigned wspTypDokumentu's key, or null when
        /// cleared.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspTypDokumentu_hanDokumentFinansowy", Storage="_wspTypDokumentu", ThisKey="IdTypuDokumentu", OtherKey="IdTypuDokumentu", IsForeignKey=true)]
		public wspTypDokumentu wspTypDokumentu
		{
			get
			{
				return this._wspTypDokumentu.Entity;
			}
			set
			{
				wspTypDokumentu previousValue = this._wspTypDokumentu.Entity;
				if (((previousValue != value) 
							|| (this._wspTypDokumentu.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._wspTypDokumentu.Entity = null;
						previousValue.hanDokumentFinansowys.Remove(this);
					}
					this._wspTypDokumentu.Entity = value;
					if ((value != null))
					{
						value.hanDokumentFinansowys.Add(this);
						this._IdTypuDokumentu = value.IdTypuDokumentu;
					}
					else
					{
						this._IdTypuDokumentu = default(Nullable<int>);
					}
					this.SendPropertyChanged("wspTypDokumentu");
				}
			}
		}

		/// <summary>
		/// Raised by every setter and by the collection callbacks; LINQ to SQL subscribes to it
		/// when it tracks this object.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises PropertyChanging with the shared empty-name arguments, and does nothing when no
		/// handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Handlers run synchronously, before the caller stores the new value.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Allocates fresh arguments carrying the property or association name, so, unlike with
		/// PropertyChanging, handlers learn what changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
