/*
 * Maps one row of [dbo].[hanDokumentHandlowy] to an object that LINQ to SQL can load, track and
 * save. Each column is a property over a private field, and its setter raises PropertyChanging
 * before the write and PropertyChanged after it, which is how a DataContext learns of edits.
 * Foreign-key columns are paired with EntityRef navigation properties: assigning a reference
 * writes the key field itself, and once a reference is loaded or assigned, its key setter throws
 * instead of changing the number. Child rows hang off EntitySet collections whose attach and
 * detach callbacks set the child's back-reference, so adding to a collection and assigning the
 * reference reach the same state. The row version is also exposed as a byte array through
 * IhanDokumentHandlowyDal, and both paths share one field.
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

	/// <summary>
	/// Every column attribute in the class sets UpdateCheck.Never, so optimistic concurrency on
	/// update and delete rests only on the WersjaRekordu version column and not on comparing the
	/// other columns.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[hanDokumentHandlowy]")]
	public class hanDokumentHandlowy : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.IhanDokumentHandlowyDal
	{
		
		/// <summary>
		/// One static instance is shared by every document and every SendPropertyChanging call, so
		/// a PropertyChanging listener learns that this entity is about to change but never which
		/// member, and no allocation happens per call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the identity value. On an object created with new it stays 0 until SubmitChanges
		/// inserts the row and reads the value back.
		/// </summary>
		private long _IdDokumentu;
		
		private long _IdKontrahenta;
		
		private long _IdPlatnika;
		
		private System.Nullable<long> _IdOdbiorcy;
		
		private System.Nullable<int> _IdTypuDokumentu;
		
		private byte _SposobWyliczaniaDokumentu;
		
		private System.Nullable<System.DateTime> _DataWystawienia;
		
		private System.Nullable<System.DateTime> _DataSprzedazy;
		
		private string _Numer;
		
		private string _NumerObcy;
		
		private System.Nullable<decimal> _WartoscNetto;
		
		private System.Nullable<decimal> _WartoscBrutto;
		
		private System.Nullable<decimal> _Narzut;
		
		private System.Nullable<decimal> _Rabat;
		
		private System.Nullable<long> _IdDokOryginalnego;
		
		private System.Nullable<long> _IdDokKorygowanego;
		
		private string _NazwaKontrahenta;
		
		private string _NipKontrahenta;
		
		private string _RegonKontrahenta;
		
		private string _UlicaLokalKontrahenta;
		
		private string _MiejscowoscKontrahenta;
		
		private string _KodPocztowyKontrahenta;
		
		private string _NazwaPlatnika;
		
		private string _NipPlatnika;
		
		private string _RegonPlatnika;
		
		private string _UlicaLokalPlatnika;
		
		private string _MiejscowoscPlatnika;
		
		private string _KodPocztowyPlatnika;
		
		private string _NazwaOdbiorcy;
		
		private string _UlicaLokalOdbiorcy;
		
		private string _MiejscowoscOdbiorcy;
		
		private string _KodPocztowyOdbiorcy;
		
		private System.Nullable<int> _IdWaluty;
		
		private System.Nullable<long> _IdLokalizacjiSprzedazy;
		
		private System.Nullable<long> _IdLokalizacjiMagazynu;
		
		private System.Nullable<decimal> _Gotowka;
		
		private System.Nullable<long> _IdKasyGotowkowej;
		
		private System.Nullable<decimal> _Karta;
		
		private System.Nullable<long> _IdKasyKarty;
		
		private string _InnyOpis;
		
		private System.Nullable<decimal> _Inny;
		
		private System.Nullable<long> _IdKasyInny;
		
		private System.Nullable<decimal> _Pozostalo;
		
		private System.Nullable<System.DateTime> _TerminPlatnosci;
		
		private string _MiejsceWystawienia;
		
		private string _Wystawil;
		
		private System.Nullable<System.DateTime> _DataTransakcji;
		
		private string _Uwagi;
		
		/// <summary>
		/// Backing store for the row version, read and written both by the Binary property and by
		/// the interface's byte[] property. A new object holds null here until its first insert.
		/// </summary>
		private System.Data.Linq.Binary _WersjaRekordu;
		
		private System.Nullable<System.DateTime> _DataOtrzymania;
		
		private bool _F;
		
		private System.Nullable<long> _IdFakturyDoParagonu;
		
		private System.Nullable<long> _IdZamowienia;
		
		private System.Nullable<int> _IdPrzyczynyKorekty;
		
		private System.Nullable<long> _IdRachunkuBankowego;
		
		private int _TypIdentVATKontrahenta;
		
		private int _TypIdentVATPlatnika;
		
		private System.Nullable<decimal> _KursDoDochodowego;

		private System.Nullable<decimal> _KursDoVAT;

		private System.Nullable<decimal> _WartoscNettoBazowa;

		private System.Nullable<decimal> _WartoscBruttoBazowa;

		private bool _CzyTaxFree;

		private string _DokumentTozsamosciPlatnika;
		
		private string _PanstwoPlatnika;
		
		private System.Nullable<decimal> _DoZaplaty;
		
		private System.Nullable<decimal> _DoZaplatyBazowa;
		
		private string _DokTozsamosciPlatnikaWydanyPrzez;
		
		private System.Nullable<System.DateTime> _DokTozsamosciPlatnikaWydanyDnia;
		
		private string _NipOdbiorcy;
		
		private System.Nullable<long> _IdKursu;
		
		private System.Nullable<long> _IdKursuVAT;
		
		private int _TypIdentVATOdbiorcy;
		
		private System.Nullable<int> _IdTypuMarza;
		
		private System.Nullable<decimal> _WagaBrutto;
		
		private bool _CzyTrojstronnyUE;
		
		private bool _CzyPotwierdzonyUE;
		
		private bool _CzyWplywaNaFinanse;
		
		private System.Nullable<long> _IdOpiekuna;

		private bool _CzyBezDokumentuMagazynowego;

		private byte _StatusFiskalizacji;

		private string _KodPromocji;

		private bool _OdbiorcaInnyNizKontrahent;

		private bool _PlatnikInnyNizKontrahent;

		/// <summary>
		/// Child collections keyed on this document's IdDokumentu. Each is created once in the
		/// constructor and never replaced; the public setters call Assign on the existing set.
		/// </summary>
		private EntitySet<hanDokumentFinansowy> _hanDokumentFinansowys;
		
		/// <summary>
		/// Documents of this same type whose IdDokKorygowanego equals this IdDokumentu; the far end
		/// of hanDokumentKorygowanego.
		/// </summary>
		private EntitySet<hanDokumentHandlowy> _hanDokumentHandlowys;
		
		/// <summary>
		/// Documents of this same type whose IdDokOryginalnego equals this IdDokumentu; the far end
		/// of hanDokumentOryginalny.
		/// </summary>
		private EntitySet<hanDokumentHandlowy> _hanDokumentHandlowy1s;
		
		private EntitySet<hanOdpisNaFunduszPromocji> _hanOdpisNaFunduszPromocjis;
		
		private EntitySet<hanPodsumowaniaVatDokumentuHandlowego> _hanPodsumowaniaVatDokumentuHandlowegos;
		
		private EntitySet<hanPozycjaDokumentuHandlowego> _hanPozycjaDokumentuHandlowegos;
		
		private EntitySet<hanPrzedplataDokumentuHandlowego> _hanPrzedplataDokumentuHandlowegos;
		
		private EntitySet<hanTransakcja> _hanTransakcjas;
		
		private EntitySet<magDokumentMagazynowy> _magDokumentMagazynowys;
		
		private EntitySet<magRozliczenieOpakowan> _magRozliczenieOpakowans;
		
		/// <summary>
		/// Each EntityRef pairs with one key column. While HasLoadedOrAssignedValue is true for it,
		/// the matching key setter throws instead of changing the number.
		/// </summary>
		private EntityRef<finKursWalut> _finKursWalut;
		
		/// <summary>
		/// A second reference to finKursWalut, keyed by IdKursuVAT. It is independent of
		/// _finKursWalut, which is keyed by IdKursu, so the two may point at different rows or at
		/// the same one.
		/// </summary>
		private EntityRef<finKursWalut> _finKursWalutVAT;
		
		private EntityRef<finWaluta> _finWaluta;
		
		/// <summary>
		/// Two self-references to rows of this same table, keyed by IdDokKorygowanego and
		/// IdDokOryginalnego respectively.
		/// </summary>
		private EntityRef<hanDokumentHandlowy> _hanDokumentKorygowanego;
		
		private EntityRef<hanDokumentHandlowy> _hanDokumentOryginalny;
		
		private EntityRef<hanLokalizacja> _hanLokalizacja;
		
		private EntityRef<hanZamowienie> _hanZamowienie;
		
		/// <summary>
		/// Two references to finKasa, keyed by IdKasyGotowkowej and IdKasyKarty, which register
		/// this document in different collections on finKasa.
		/// </summary>
		private EntityRef<finKasa> _KasaGotowkowa;
		
		private EntityRef<finKasa> _KasaKarta;
		
		/// <summary>
		/// Three references to konKontrahent, keyed by IdKontrahenta, IdOdbiorcy and IdPlatnika,
		/// which register this document in hanDokumentHandlowys, hanDokumentHandlowy1s and
		/// hanDokumentHandlowy2s on the other side.
		/// </summary>
		private EntityRef<konKontrahent> _konKontrahent;
		
		private EntityRef<konKontrahent> _konOdbiorca;
		
		private EntityRef<konKontrahent> _konPlatnik;
		
		private EntityRef<magLokalizacja> _magLokalizacja;
		
		private EntityRef<praPracownik> _Opiekun;
		
		private EntityRef<finRachunekBankowy> _RachunekBankowy;
		
		private EntityRef<sloPrzyczynaKorekty> _sloPrzyczynaKorekty;
		
		private EntityRef<sloTypMarza> _sloTypMarza;
		
		private EntityRef<wspTypDokumentu> _wspDokumentTyp;

		/// <summary>
		/// Wires all ten EntitySets to their attach and detach callbacks and resets all eighteen
		/// EntityRefs to default. A default EntityRef has no loader, so on an object built with new
		/// every reference reads null and reports no loaded or assigned value until something is
		/// assigned. That keeps every key setter free to change its number until then.
		/// </summary>
		public hanDokumentHandlowy()
		{
			// Passing the callbacks here is what makes Add and Remove on the public collections
			// update each child's back-reference.
			this._hanDokumentFinansowys = new EntitySet<hanDokumentFinansowy>(new Action<hanDokumentFinansowy>(this.attach_hanDokumentFinansowys), new Action<hanDokumentFinansowy>(this.detach_hanDokumentFinansowys));
			this._hanDokumentHandlowys = new EntitySet<hanDokumentHandlowy>(new Action<hanDokumentHandlowy>(this.attach_hanDokumentHandlowys), new Action<hanDokumentHandlowy>(this.detach_hanDokumentHandlowys));
			this._hanDokumentHandlowy1s = new EntitySet<hanDokumentHandlowy>(new Action<hanDokumentHandlowy>(this.attach_hanDokumentHandlowy1s), new Action<hanDokumentHandlowy>(this.detach_hanDokumentHandlowy1s));
			this._hanOdpisNaFunduszPromocjis = new EntitySet<hanOdpisNaFunduszPromocji>(new Action<hanOdpisNaFunduszPromocji>(this.attach_hanOdpisNaFunduszPromocjis), new Action<hanOdpisNaFunduszPromocji>(this.detach_hanOdpisNaFunduszPromocjis));
			this._hanPodsumowaniaVatDokumentuHandlowegos = new EntitySet<hanPodsumowaniaVatDokumentuHandlowego>(new Action<hanPodsumowaniaVatDokumentuHandlowego>(this.attach_hanPodsumowaniaVatDokumentuHandlowegos), new Action<hanPodsumowaniaVatDokumentuHandlowego>(this.detach_hanPodsumowaniaVatDokumentuHandlowegos));
			this._hanPozycjaDokumentuHandlowegos = new EntitySet<hanPozycjaDokumentuHandlowego>(new Action<hanPozycjaDokumentuHandlowego>(this.attach_hanPozycjaDokumentuHandlowegos), new Action<hanPozycjaDokumentuHandlowego>(this.detach_hanPozycjaDokumentuHandlowegos));
			this._hanPrzedplataDokumentuHandlowegos = new EntitySet<hanPrzedplataDokumentuHandlowego>(new Action<hanPrzedplataDokumentuHandlowego>(this.attach_hanPrzedplataDokumentuHandlowegos), new Action<hanPrzedplataDokumentuHandlowego>(this.detach_hanPrzedplataDokumentuHandlowegos));
			this._hanTransakcjas = new EntitySet<hanTransakcja>(new Action<hanTransakcja>(this.attach_hanTransakcjas), new Action<hanTransakcja>(this.detach_hanTransakcjas));
			this._magDokumentMagazynowys = new EntitySet<magDokumentMagazynowy>(new Action<magDokumentMagazynowy>(this.attach_magDokumentMagazynowys), new Action<magDokumentMagazynowy>(this.detach_magDokumentMagazynowys));
			this._magRozliczenieOpakowans = new EntitySet<magRozliczenieOpakowan>(new Action<magRozliczenieOpakowan>(this.attach_magRozliczenieOpakowans), new Action<magRozliczenieOpakowan>(this.detach_magRozliczenieOpakowans));
			// A default reference has nothing assigned; the matching key field is not touched, so
			// any key already set stays as it is.
			this._finKursWalut = default(EntityRef<finKursWalut>);
			this._finKursWalutVAT = default(EntityRef<finKursWalut>);
			this._finWaluta = default(EntityRef<finWaluta>);
			this._hanDokumentKorygowanego = default(EntityRef<hanDokumentHandlowy>);
			this._hanDokumentOryginalny = default(EntityRef<hanDokumentHandlowy>);
			this._hanLokalizacja = default(EntityRef<hanLokalizacja>);
			this._hanZamowienie = default(EntityRef<hanZamowienie>);
			this._KasaGotowkowa = default(EntityRef<finKasa>);
			this._KasaKarta = default(EntityRef<finKasa>);
			this._konKontrahent = default(EntityRef<konKontrahent>);
			this._konOdbiorca = default(EntityRef<konKontrahent>);
			this._konPlatnik = default(EntityRef<konKontrahent>);
			this._magLokalizacja = default(EntityRef<magLokalizacja>);
			this._Opiekun = default(EntityRef<praPracownik>);
			this._RachunekBankowy = default(EntityRef<finRachunekBankowy>);
			this._sloPrzyczynaKorekty = default(EntityRef<sloPrzyczynaKorekty>);
			this._sloTypMarza = default(EntityRef<sloTypMarza>);
			this._wspDokumentTyp = default(EntityRef<wspTypDokumentu>);
		}
		
		/// <summary>
		/// Primary key filled by the database. IsDbGenerated together with AutoSync.OnInsert makes
		/// SubmitChanges read the new identity value back into _IdDokumentu after the insert;
		/// before that a new document reports 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentu", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdDokumentu
		{
			get
			{
				return this._IdDokumentu;
			}
			set
			{
				// Assigning the value the field already holds raises no events, so the change
				// tracker records no edit. Every scalar setter in the class follows this pattern.
				if ((this._IdDokumentu != value))
				{
					// Changing comes before the write so a tracker can capture the old state, and
					// Changed follows with the property name. Reversing the order would let
					// listeners see the new value as the original.
					this.SendPropertyChanging();
					this._IdDokumentu = value;
					this.SendPropertyChanged("IdDokumentu");
				}
			}
		}
		
		/// <summary>
		/// Non-null key into konKontrahent.IdKontrahenta. A new document starts at 0 until a key or
		/// a konKontrahent reference is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKontrahenta", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long IdKontrahenta
		{
			get
			{
				return this._IdKontrahenta;
			}
			set
			{
				if ((this._IdKontrahenta != value))
				{
					// Once konKontrahent has been loaded or assigned, the key can only move
					// through that reference. Example: after doc.konKontrahent = k with
					// k.IdKontrahenta 42, IdKontrahenta reads 42; setting it to 43 throws here,
					// while setting it to 42 is skipped by the equality check above and does not
					// throw.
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
		/// Non-null key into konPlatnik. It follows the same guard as IdKontrahenta, and clearing
		/// konPlatnik sets it to 0, not null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPlatnika", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long IdPlatnika
		{
			get
			{
				return this._IdPlatnika;
			}
			set
			{
				if ((this._IdPlatnika != value))
				{
					// Throws once konPlatnik is loaded or assigned; assign konPlatnik instead,
					// which writes _IdPlatnika directly.
					if (this._konPlatnik.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPlatnika = value;
					this.SendPropertyChanged("IdPlatnika");
				}
			}
		}
		
		/// <summary>
		/// Nullable key into konOdbiorca. Clearing konOdbiorca sets it to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdOdbiorcy", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdOdbiorcy
		{
			get
			{
				return this._IdOdbiorcy;
			}
			set
			{
				if ((this._IdOdbiorcy != value))
				{
					// Throws once konOdbiorca is loaded or assigned. A nullable comparison treats
					// null and a number as different, so moving from null to 5 reaches this check.
					if (this._konOdbiorca.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdOdbiorcy = value;
					this.SendPropertyChanged("IdOdbiorcy");
				}
			}
		}
		
		/// <summary>
		/// Nullable int key matched against wspTypDokumentu.IdTypuDokumentu through the
		/// wspDokumentTyp reference.
		/// </summary>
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
					if (this._wspDokumentTyp.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdTypuDokumentu = value;
					this.SendPropertyChanged("IdTypuDokumentu");
				}
			}
		}
		
		/// <summary>
		/// TinyInt NOT NULL maps to byte, so the range is 0 to 255. The setter does not restrict
		/// which of those values are allowed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SposobWyliczaniaDokumentu", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte SposobWyliczaniaDokumentu
		{
			get
			{
				return this._SposobWyliczaniaDokumentu;
			}
			set
			{
				if ((this._SposobWyliczaniaDokumentu != value))
				{
					this.SendPropertyChanging();
					this._SposobWyliczaniaDokumentu = value;
					this.SendPropertyChanged("SposobWyliczaniaDokumentu");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime column. SQL Server's datetime type starts in the year 1753, so a value
		/// such as DateTime.MinValue passes this setter but is rejected when the row is saved.
		/// </summary>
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
					this.SendPropertyChanging();
					this._DataWystawienia = value;
					this.SendPropertyChanged("DataWystawienia");
				}
			}
		}
		
		/// <summary>
		/// Stored independently of DataWystawienia; nothing in this class compares or derives one
		/// date from the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataSprzedazy", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataSprzedazy
		{
			get
			{
				return this._DataSprzedazy;
			}
			set
			{
				if ((this._DataSprzedazy != value))
				{
					this.SendPropertyChanging();
					this._DataSprzedazy = value;
					this.SendPropertyChanged("DataSprzedazy");
				}
			}
		}
		
		/// <summary>
		/// VarChar(50) is non-Unicode text of up to 50 characters. The setter checks no length and
		/// no character set, so longer or non-representable text is left to the database on save.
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
				// String inequality here compares contents, so assigning an equal string raises no
				// event, while null and an empty string count as different values.
				if ((this._Numer != value))
				{
					this.SendPropertyChanging();
					this._Numer = value;
					this.SendPropertyChanged("Numer");
				}
			}
		}
		
		/// <summary>
		/// Same storage limits as Numer: up to 50 non-Unicode characters, with nothing checked
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumerObcy", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string NumerObcy
		{
			get
			{
				return this._NumerObcy;
			}
			set
			{
				if ((this._NumerObcy != value))
				{
					this.SendPropertyChanging();
					this._NumerObcy = value;
					this.SendPropertyChanged("NumerObcy");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,6) allows twelve digits before the point and six after, e.g.
		/// 123456789012.123456. Decimal equality compares values, so 1.0 and 1.00 are equal and
		/// assigning one over the other raises no event.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscNetto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> WartoscNetto
		{
			get
			{
				return this._WartoscNetto;
			}
			set
			{
				if ((this._WartoscNetto != value))
				{
					this.SendPropertyChanging();
					this._WartoscNetto = value;
					this.SendPropertyChanged("WartoscNetto");
				}
			}
		}
		
		/// <summary>
		/// Same Decimal(18,6) storage as WartoscNetto. Nothing in this class computes either value
		/// from the other or from the positions.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscBrutto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> WartoscBrutto
		{
			get
			{
				return this._WartoscBrutto;
			}
			set
			{
				if ((this._WartoscBrutto != value))
				{
					this.SendPropertyChanging();
					this._WartoscBrutto = value;
					this.SendPropertyChanged("WartoscBrutto");
				}
			}
		}
		
		/// <summary>
		/// Stored as given, with the same Decimal(18,6) limits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Narzut", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Narzut
		{
			get
			{
				return this._Narzut;
			}
			set
			{
				if ((this._Narzut != value))
				{
					this.SendPropertyChanging();
					this._Narzut = value;
					this.SendPropertyChanged("Narzut");
				}
			}
		}
		
		/// <summary>
		/// Stored as given, with the same Decimal(18,6) limits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rabat", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Rabat
		{
			get
			{
				return this._Rabat;
			}
			set
			{
				if ((this._Rabat != value))
				{
					this.SendPropertyChanging();
					this._Rabat = value;
					this.SendPropertyChanged("Rabat");
				}
			}
		}
		
		/// <summary>
		/// Points at another row of this same table through hanDokumentOryginalny. The reverse list
		/// is hanDokumentHandlowy1s on the referenced document.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokOryginalnego", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdDokOryginalnego
		{
			get
			{
				return this._IdDokOryginalnego;
			}
			set
			{
				if ((this._IdDokOryginalnego != value))
				{
					// Throws once hanDokumentOryginalny is loaded or assigned; assign the
					// reference instead, and its setter copies the other document's IdDokumentu
					// here.
					if (this._hanDokumentOryginalny.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdDokOryginalnego = value;
					this.SendPropertyChanged("IdDokOryginalnego");
				}
			}
		}
		
		/// <summary>
		/// Points at another row of this same table through hanDokumentKorygowanego. The reverse
		/// list is hanDokumentHandlowys on the referenced document.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokKorygowanego", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdDokKorygowanego
		{
			get
			{
				return this._IdDokKorygowanego;
			}
			set
			{
				if ((this._IdDokKorygowanego != value))
				{
					// Throws once hanDokumentKorygowanego is loaded or assigned, for the same
					// reason as the other guarded keys.
					if (this._hanDokumentKorygowanego.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdDokKorygowanego = value;
					this.SendPropertyChanged("IdDokKorygowanego");
				}
			}
		}
		
		/// <summary>
		/// NvarChar(200) holds Unicode text. Assigning konKontrahent does not fill this or the
		/// other text columns below; they change only when set directly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaKontrahenta", DbType="NvarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string NazwaKontrahenta
		{
			get
			{
				return this._NazwaKontrahenta;
			}
			set
			{
				if ((this._NazwaKontrahenta != value))
				{
					this.SendPropertyChanging();
					this._NazwaKontrahenta = value;
					this.SendPropertyChanged("NazwaKontrahenta");
				}
			}
		}
		
		/// <summary>
		/// VarChar(20) text. No format or length check is made here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NipKontrahenta", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string NipKontrahenta
		{
			get
			{
				return this._NipKontrahenta;
			}
			set
			{
				if ((this._NipKontrahenta != value))
				{
					this.SendPropertyChanging();
					this._NipKontrahenta = value;
					this.SendPropertyChanged("NipKontrahenta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegonKontrahenta", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string RegonKontrahenta
		{
			get
			{
				return this._RegonKontrahenta;
			}
			set
			{
				if ((this._RegonKontrahenta != value))
				{
					this.SendPropertyChanging();
					this._RegonKontrahenta = value;
					this.SendPropertyChanged("RegonKontrahenta");
				}
			}
		}
		
		/// <summary>
		/// NvarChar(100). Like the other address columns, it is independent of konKontrahent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UlicaLokalKontrahenta", DbType="NvarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string UlicaLokalKontrahenta
		{
			get
			{
				return this._UlicaLokalKontrahenta;
			}
			set
			{
				if ((this._UlicaLokalKontrahenta != value))
				{
					this.SendPropertyChanging();
					this._UlicaLokalKontrahenta = value;
					this.SendPropertyChanged("UlicaLokalKontrahenta");
				}
			}
		}
		
		/// <summary>
		/// NvarChar(100), stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MiejscowoscKontrahenta", DbType="NvarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string MiejscowoscKontrahenta
		{
			get
			{
				return this._MiejscowoscKontrahenta;
			}
			set
			{
				if ((this._MiejscowoscKontrahenta != value))
				{
					this.SendPropertyChanging();
					this._MiejscowoscKontrahenta = value;
					this.SendPropertyChanged("MiejscowoscKontrahenta");
				}
			}
		}
		
		/// <summary>
		/// VarChar(10), stored as given without format checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KodPocztowyKontrahenta", DbType="VarChar(10)", UpdateCheck=UpdateCheck.Never)]
		public string KodPocztowyKontrahenta
		{
			get
			{
				return this._KodPocztowyKontrahenta;
			}
			set
			{
				if ((this._KodPocztowyKontrahenta != value))
				{
					this.SendPropertyChanging();
					this._KodPocztowyKontrahenta = value;
					this.SendPropertyChanged("KodPocztowyKontrahenta");
				}
			}
		}
		
		/// <summary>
		/// Unicode name of up to 200 characters. Assigning konPlatnik does not copy anything into
		/// this or the following payer text columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaPlatnika", DbType="NvarChar(200)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._NazwaPlatnika = value;
					this.SendPropertyChanged("NazwaPlatnika");
				}
			}
		}
		
		/// <summary>
		/// VarChar(20), stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NipPlatnika", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._NipPlatnika = value;
					this.SendPropertyChanged("NipPlatnika");
				}
			}
		}
		
		/// <summary>
		/// VarChar(20), stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegonPlatnika", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string RegonPlatnika
		{
			get
			{
				return this._RegonPlatnika;
			}
			set
			{
				if ((this._RegonPlatnika != value))
				{
					this.SendPropertyChanging();
					this._RegonPlatnika = value;
					this.SendPropertyChanged("RegonPlatnika");
				}
			}
		}
		
		/// <summary>
		/// NvarChar(100), stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UlicaLokalPlatnika", DbType="NvarChar(100)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._UlicaLokalPlatnika = value;
					this.SendPropertyChanged("UlicaLokalPlatnika");
				}
			}
		}
		
		/// <summary>
		/// NvarChar(100), stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MiejscowoscPlatnika", DbType="NvarChar(100)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._MiejscowoscPlatnika = value;
					this.SendPropertyChanged("MiejscowoscPlatnika");
				}
			}
		}
		
		/// <summary>
		/// VarChar(10), stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KodPocztowyPlatnika", DbType="VarChar(10)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._KodPocztowyPlatnika = value;
					this.SendPropertyChanged("KodPocztowyPlatnika");
				}
			}
		}
		
		/// <summary>
		/// Unicode name of up to 200 characters. Assigning konOdbiorca does not fill this or the
		/// following recipient text columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaOdbiorcy", DbType="NvarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string NazwaOdbiorcy
		{
			get
			{
				return this._NazwaOdbiorcy;
			}
			set
			{
				if ((this._NazwaOdbiorcy != value))
				{
					this.SendPropertyChanging();
					this._NazwaOdbiorcy = value;
					this.SendPropertyChanged("NazwaOdbiorcy");
				}
			}
		}
		
		/// <summary>
		/// NvarChar(100), stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UlicaLokalOdbiorcy", DbType="NvarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string UlicaLokalOdbiorcy
		{
			get
			{
				return this._UlicaLokalOdbiorcy;
			}
			set
			{
				if ((this._UlicaLokalOdbiorcy != value))
				{
					this.SendPropertyChanging();
					this._UlicaLokalOdbiorcy = value;
					this.SendPropertyChanged("UlicaLokalOdbiorcy");
				}
			}
		}
		
		/// <summary>
		/// NvarChar(100), stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MiejscowoscOdbiorcy", DbType="NvarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string MiejscowoscOdbiorcy
		{
			get
			{
				return this._MiejscowoscOdbiorcy;
			}
			set
			{
				if ((this._MiejscowoscOdbiorcy != value))
				{
					this.SendPropertyChanging();
					this._MiejscowoscOdbiorcy = value;
					this.SendPropertyChanged("MiejscowoscOdbiorcy");
				}
			}
		}
		
		/// <summary>
		/// VarChar(10), stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KodPocztowyOdbiorcy", DbType="VarChar(10)", UpdateCheck=UpdateCheck.Never)]
		public string KodPocztowyOdbiorcy
		{
			get
			{
				return this._KodPocztowyOdbiorcy;
			}
			set
			{
				if ((this._KodPocztowyOdbiorcy != value))
				{
					this.SendPropertyChanging();
					this._KodPocztowyOdbiorcy = value;
					this.SendPropertyChanged("KodPocztowyOdbiorcy");
				}
			}
		}
		
		/// <summary>
		/// Nullable int key matched against finWaluta.IdWaluty.
		/// </summary>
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
					// Throws once finWaluta is loaded or assigned; change the currency through the
					// finWaluta reference after that point.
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
		
		/// <summary>
		/// Key matched against hanLokalizacja.IdLokalizacji. It is not magLokalizacja, even though
		/// both referenced types use a column named IdLokalizacji.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLokalizacjiSprzedazy", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdLokalizacjiSprzedazy
		{
			get
			{
				return this._IdLokalizacjiSprzedazy;
			}
			set
			{
				if ((this._IdLokalizacjiSprzedazy != value))
				{
					// Guarded by hanLokalizacja, not by magLokalizacja, so this key locks
					// independently of IdLokalizacjiMagazynu.
					if (this._hanLokalizacja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdLokalizacjiSprzedazy = value;
					this.SendPropertyChanged("IdLokalizacjiSprzedazy");
				}
			}
		}
		
		/// <summary>
		/// Key matched against magLokalizacja.IdLokalizacji. It is guarded separately from
		/// IdLokalizacjiSprzedazy.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLokalizacjiMagazynu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdLokalizacjiMagazynu
		{
			get
			{
				return this._IdLokalizacjiMagazynu;
			}
			set
			{
				if ((this._IdLokalizacjiMagazynu != value))
				{
					// Throws once magLokalizacja is loaded or assigned.
					if (this._magLokalizacja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdLokalizacjiMagazynu = value;
					this.SendPropertyChanged("IdLokalizacjiMagazynu");
				}
			}
		}
		
		/// <summary>
		/// An amount stored as given. Nothing here ties it to IdKasyGotowkowej or checks it against
		/// DoZaplaty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gotowka", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Gotowka
		{
			get
			{
				return this._Gotowka;
			}
			set
			{
				if ((this._Gotowka != value))
				{
					this.SendPropertyChanging();
					this._Gotowka = value;
					this.SendPropertyChanged("Gotowka");
				}
			}
		}
		
		/// <summary>
		/// Key matched against finKasa.IdKasy through KasaGotowkowa.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKasyGotowkowej", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdKasyGotowkowej
		{
			get
			{
				return this._IdKasyGotowkowej;
			}
			set
			{
				if ((this._IdKasyGotowkowej != value))
				{
					// Throws once KasaGotowkowa is loaded or assigned.
					if (this._KasaGotowkowa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdKasyGotowkowej = value;
					this.SendPropertyChanged("IdKasyGotowkowej");
				}
			}
		}
		
		/// <summary>
		/// An amount stored as given, separate from Gotowka and Inny.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Karta", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Karta
		{
			get
			{
				return this._Karta;
			}
			set
			{
				if ((this._Karta != value))
				{
					this.SendPropertyChanging();
					this._Karta = value;
					this.SendPropertyChanged("Karta");
				}
			}
		}
		
		/// <summary>
		/// Key matched against finKasa.IdKasy through KasaKarta; a different reference from
		/// KasaGotowkowa, even though both reach finKasa.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKasyKarty", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdKasyKarty
		{
			get
			{
				return this._IdKasyKarty;
			}
			set
			{
				if ((this._IdKasyKarty != value))
				{
					// Throws once KasaKarta is loaded or assigned.
					if (this._KasaKarta.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdKasyKarty = value;
					this.SendPropertyChanged("IdKasyKarty");
				}
			}
		}
		
		/// <summary>
		/// VarChar(200) text stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InnyOpis", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string InnyOpis
		{
			get
			{
				return this._InnyOpis;
			}
			set
			{
				if ((this._InnyOpis != value))
				{
					this.SendPropertyChanging();
					this._InnyOpis = value;
					this.SendPropertyChanged("InnyOpis");
				}
			}
		}
		
		/// <summary>
		/// An amount stored as given, in Decimal(18,6).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Inny", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Inny
		{
			get
			{
				return this._Inny;
			}
			set
			{
				if ((this._Inny != value))
				{
					this.SendPropertyChanging();
					this._Inny = value;
					this.SendPropertyChanged("Inny");
				}
			}
		}
		
		/// <summary>
		/// Unlike IdKasyGotowkowej and IdKasyKarty, this key has no paired reference in this class.
		/// The setter has no guard and can always change the number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKasyInny", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdKasyInny
		{
			get
			{
				return this._IdKasyInny;
			}
			set
			{
				if ((this._IdKasyInny != value))
				{
					this.SendPropertyChanging();
					this._IdKasyInny = value;
					this.SendPropertyChanged("IdKasyInny");
				}
			}
		}
		
		/// <summary>
		/// Stored as given; nothing in this class computes it from the other amounts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pozostalo", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Pozostalo
		{
			get
			{
				return this._Pozostalo;
			}
			set
			{
				if ((this._Pozostalo != value))
				{
					this.SendPropertyChanging();
					this._Pozostalo = value;
					this.SendPropertyChanged("Pozostalo");
				}
			}
		}
		
		/// <summary>
		/// Nullable date with the same datetime range limit as the other date columns.
		/// </summary>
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
					this.SendPropertyChanging();
					this._TerminPlatnosci = value;
					this.SendPropertyChanged("TerminPlatnosci");
				}
			}
		}
		
		/// <summary>
		/// VarChar(50), stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MiejsceWystawienia", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string MiejsceWystawienia
		{
			get
			{
				return this._MiejsceWystawienia;
			}
			set
			{
				if ((this._MiejsceWystawienia != value))
				{
					this.SendPropertyChanging();
					this._MiejsceWystawienia = value;
					this.SendPropertyChanged("MiejsceWystawienia");
				}
			}
		}
		
		/// <summary>
		/// VarChar(50) text, stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wystawil", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Wystawil = value;
					this.SendPropertyChanged("Wystawil");
				}
			}
		}
		
		/// <summary>
		/// Nullable date, stored as given.
		/// </summary>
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
					this.SendPropertyChanging();
					this._DataTransakcji = value;
					this.SendPropertyChanged("DataTransakcji");
				}
			}
		}
		
		/// <summary>
		/// Unicode text of up to 2000 characters. The setter checks no length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uwagi", DbType="NvarChar(2000)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Uwagi = value;
					this.SendPropertyChanged("Uwagi");
				}
			}
		}
		
		/// <summary>
		/// The rowversion column is marked IsVersion, so LINQ to SQL adds its value to the WHERE
		/// clause of updates and deletes. A row changed elsewhere in the meantime makes
		/// SubmitChanges raise a ChangeConflictException. AutoSync.Always reloads the value after
		/// both insert and update, and the database produces it, so values assigned here are not
		/// written back.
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
				// Binary equality compares byte contents, so an equal version in a new Binary
				// instance raises no event.
				if ((this._WersjaRekordu != value))
				{
					this.SendPropertyChanging();
					this._WersjaRekordu = value;
					this.SendPropertyChanged("WersjaRekordu");
				}
			}
		}
		
		/// <summary>
		/// The explicit interface view of the same column. Callers holding the entity as
		/// IhanDokumentHandlowyDal see a byte array, while callers holding the class see the Binary
		/// property; both read and write _WersjaRekordu.
		/// </summary>
		byte[] SELTENIX.ERP.Mag.Interfaces.IhanDokumentHandlowyDal.WersjaRekordu
		{
			get
			{
				// A document that has never been inserted has no version yet, so this returns null
				// instead of calling ToArray on a null field.
				if (this._WersjaRekordu == null) return null;
				return this._WersjaRekordu.ToArray();
			}
			set
			{
				// The incoming byte array is converted implicitly to Binary, both for this
				// comparison and for the assignment below.
				if (this._WersjaRekordu != value)
				{
					// It reports the name WersjaRekordu, the same as the class property, so
					// listeners see one property whichever path made the change.
					this.SendPropertyChanging();
					this._WersjaRekordu = value;
					this.SendPropertyChanged("WersjaRekordu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataOtrzymania", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataOtrzymania
		{
			get
			{
				return this._DataOtrzymania;
			}
			set
			{
				if ((this._DataOtrzymania != value))
				{
					this.SendPropertyChanging();
					this._DataOtrzymania = value;
					this.SendPropertyChanged("DataOtrzymania");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL column mapped to bool; a new object holds false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool F
		{
			get
			{
				return this._F;
			}
			set
			{
				if ((this._F != value))
				{
					this.SendPropertyChanging();
					this._F = value;
					this.SendPropertyChanged("F");
				}
			}
		}
		
		/// <summary>
		/// A plain nullable column with no paired reference or guard here, so setting it changes
		/// only the number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdFakturyDoParagonu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdFakturyDoParagonu
		{
			get
			{
				return this._IdFakturyDoParagonu;
			}
			set
			{
				if ((this._IdFakturyDoParagonu != value))
				{
					this.SendPropertyChanging();
					this._IdFakturyDoParagonu = value;
					this.SendPropertyChanged("IdFakturyDoParagonu");
				}
			}
		}
		
		/// <summary>
		/// Key matched against hanZamowienie.IdZamowienia.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdZamowienia", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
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
					// Throws once hanZamowienie is loaded or assigned.
					if (this._hanZamowienie.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdZamowienia = value;
					this.SendPropertyChanged("IdZamowienia");
				}
			}
		}
		
		/// <summary>
		/// Nullable int key matched against sloPrzyczynaKorekty.IdPrzyczynyKorekty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPrzyczynyKorekty", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdPrzyczynyKorekty
		{
			get
			{
				return this._IdPrzyczynyKorekty;
			}
			set
			{
				if ((this._IdPrzyczynyKorekty != value))
				{
					// Throws once sloPrzyczynaKorekty is loaded or assigned.
					if (this._sloPrzyczynaKorekty.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPrzyczynyKorekty = value;
					this.SendPropertyChanged("IdPrzyczynyKorekty");
				}
			}
		}
		
		/// <summary>
		/// Key matched against finRachunekBankowy.IdRachunku through RachunekBankowy.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRachunkuBankowego", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdRachunkuBankowego
		{
			get
			{
				return this._IdRachunkuBankowego;
			}
			set
			{
				if ((this._IdRachunkuBankowego != value))
				{
					// Throws once RachunekBankowy is loaded or assigned.
					if (this._RachunekBankowy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdRachunkuBankowego = value;
					this.SendPropertyChanged("IdRachunkuBankowego");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL, so a new document holds 0 until set. Nothing here limits which values are
		/// allowed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypIdentVATKontrahenta", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int TypIdentVATKontrahenta
		{
			get
			{
				return this._TypIdentVATKontrahenta;
			}
			set
			{
				if ((this._TypIdentVATKontrahenta != value))
				{
					this.SendPropertyChanging();
					this._TypIdentVATKontrahenta = value;
					this.SendPropertyChanged("TypIdentVATKontrahenta");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL, starting at 0 on a new object, with no range check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypIdentVATPlatnika", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._TypIdentVATPlatnika = value;
					this.SendPropertyChanged("TypIdentVATPlatnika");
				}
			}
		}
		
		/// <summary>
		/// Stored as given. It is not read from finKursWalut, even though IdKursu points there.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KursDoDochodowego", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> KursDoDochodowego
		{
			get
			{
				return this._KursDoDochodowego;
			}
			set
			{
				if ((this._KursDoDochodowego != value))
				{
					this.SendPropertyChanging();
					this._KursDoDochodowego = value;
					this.SendPropertyChanged("KursDoDochodowego");
				}
			}
		}
		
		/// <summary>
		/// Stored as given. It is not read from finKursWalutVAT, even though IdKursuVAT points
		/// there.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KursDoVAT", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> KursDoVAT
		{
			get
			{
				return this._KursDoVAT;
			}
			set
			{
				if ((this._KursDoVAT != value))
				{
					this.SendPropertyChanging();
					this._KursDoVAT = value;
					this.SendPropertyChanged("KursDoVAT");
				}
			}
		}
		
		/// <summary>
		/// Stored as given. Nothing in this class multiplies WartoscNetto by a rate to produce it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscNettoBazowa", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> WartoscNettoBazowa
		{
			get
			{
				return this._WartoscNettoBazowa;
			}
			set
			{
				if ((this._WartoscNettoBazowa != value))
				{
					this.SendPropertyChanging();
					this._WartoscNettoBazowa = value;
					this.SendPropertyChanged("WartoscNettoBazowa");
				}
			}
		}
		
		/// <summary>
		/// Stored as given, separately from WartoscBrutto.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscBruttoBazowa", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> WartoscBruttoBazowa
		{
			get
			{
				return this._WartoscBruttoBazowa;
			}
			set
			{
				if ((this._WartoscBruttoBazowa != value))
				{
					this.SendPropertyChanging();
					this._WartoscBruttoBazowa = value;
					this.SendPropertyChanged("WartoscBruttoBazowa");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL mapped to bool; false on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyTaxFree", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyTaxFree
		{
			get
			{
				return this._CzyTaxFree;
			}
			set
			{
				if ((this._CzyTaxFree != value))
				{
					this.SendPropertyChanging();
					this._CzyTaxFree = value;
					this.SendPropertyChanged("CzyTaxFree");
				}
			}
		}
		
		/// <summary>
		/// VarChar(50), stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DokumentTozsamosciPlatnika", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string DokumentTozsamosciPlatnika
		{
			get
			{
				return this._DokumentTozsamosciPlatnika;
			}
			set
			{
				if ((this._DokumentTozsamosciPlatnika != value))
				{
					this.SendPropertyChanging();
					this._DokumentTozsamosciPlatnika = value;
					this.SendPropertyChanged("DokumentTozsamosciPlatnika");
				}
			}
		}
		
		/// <summary>
		/// VarChar(100), stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PanstwoPlatnika", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string PanstwoPlatnika
		{
			get
			{
				return this._PanstwoPlatnika;
			}
			set
			{
				if ((this._PanstwoPlatnika != value))
				{
					this.SendPropertyChanging();
					this._PanstwoPlatnika = value;
					this.SendPropertyChanged("PanstwoPlatnika");
				}
			}
		}
		
		/// <summary>
		/// Stored as given. Nothing here sums or checks the payment amounts against it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoZaplaty", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DoZaplaty
		{
			get
			{
				return this._DoZaplaty;
			}
			set
			{
				if ((this._DoZaplaty != value))
				{
					this.SendPropertyChanging();
					this._DoZaplaty = value;
					this.SendPropertyChanged("DoZaplaty");
				}
			}
		}
		
		/// <summary>
		/// Stored as given, separately from DoZaplaty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoZaplatyBazowa", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DoZaplatyBazowa
		{
			get
			{
				return this._DoZaplatyBazowa;
			}
			set
			{
				if ((this._DoZaplatyBazowa != value))
				{
					this.SendPropertyChanging();
					this._DoZaplatyBazowa = value;
					this.SendPropertyChanged("DoZaplatyBazowa");
				}
			}
		}
		
		/// <summary>
		/// VarChar(100), stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DokTozsamosciPlatnikaWydanyPrzez", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string DokTozsamosciPlatnikaWydanyPrzez
		{
			get
			{
				return this._DokTozsamosciPlatnikaWydanyPrzez;
			}
			set
			{
				if ((this._DokTozsamosciPlatnikaWydanyPrzez != value))
				{
					this.SendPropertyChanging();
					this._DokTozsamosciPlatnikaWydanyPrzez = value;
					this.SendPropertyChanged("DokTozsamosciPlatnikaWydanyPrzez");
				}
			}
		}
		
		/// <summary>
		/// Nullable date with the same datetime range limit as the other date columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DokTozsamosciPlatnikaWydanyDnia", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DokTozsamosciPlatnikaWydanyDnia
		{
			get
			{
				return this._DokTozsamosciPlatnikaWydanyDnia;
			}
			set
			{
				if ((this._DokTozsamosciPlatnikaWydanyDnia != value))
				{
					this.SendPropertyChanging();
					this._DokTozsamosciPlatnikaWydanyDnia = value;
					this.SendPropertyChanged("DokTozsamosciPlatnikaWydanyDnia");
				}
			}
		}
		
		/// <summary>
		/// VarChar(20). It is kept apart from the other recipient text columns and is not filled
		/// from konOdbiorca.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NipOdbiorcy", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string NipOdbiorcy
		{
			get
			{
				return this._NipOdbiorcy;
			}
			set
			{
				if ((this._NipOdbiorcy != value))
				{
					this.SendPropertyChanging();
					this._NipOdbiorcy = value;
					this.SendPropertyChanged("NipOdbiorcy");
				}
			}
		}
		
		/// <summary>
		/// Key matched against finKursWalut.IdKursu through the finKursWalut reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKursu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdKursu
		{
			get
			{
				return this._IdKursu;
			}
			set
			{
				if ((this._IdKursu != value))
				{
					// Throws once finKursWalut is loaded or assigned.
					if (this._finKursWalut.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdKursu = value;
					this.SendPropertyChanged("IdKursu");
				}
			}
		}
		
		/// <summary>
		/// Also matched against finKursWalut.IdKursu, but through the separate finKursWalutVAT
		/// reference, so the two keys lock independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKursuVAT", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdKursuVAT
		{
			get
			{
				return this._IdKursuVAT;
			}
			set
			{
				if ((this._IdKursuVAT != value))
				{
					// Throws once finKursWalutVAT is loaded or assigned.
					if (this._finKursWalutVAT.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdKursuVAT = value;
					this.SendPropertyChanged("IdKursuVAT");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL, starting at 0 on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypIdentVATOdbiorcy", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int TypIdentVATOdbiorcy
		{
			get
			{
				return this._TypIdentVATOdbiorcy;
			}
			set
			{
				if ((this._TypIdentVATOdbiorcy != value))
				{
					this.SendPropertyChanging();
					this._TypIdentVATOdbiorcy = value;
					this.SendPropertyChanged("TypIdentVATOdbiorcy");
				}
			}
		}
		
		/// <summary>
		/// Nullable int key matched against sloTypMarza.IdTypuMarza.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuMarza", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdTypuMarza
		{
			get
			{
				return this._IdTypuMarza;
			}
			set
			{
				if ((this._IdTypuMarza != value))
				{
					// Throws once sloTypMarza is loaded or assigned.
					if (this._sloTypMarza.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdTypuMarza = value;
					this.SendPropertyChanged("IdTypuMarza");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,6), stored as given; not summed from positions here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WagaBrutto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> WagaBrutto
		{
			get
			{
				return this._WagaBrutto;
			}
			set
			{
				if ((this._WagaBrutto != value))
				{
					this.SendPropertyChanging();
					this._WagaBrutto = value;
					this.SendPropertyChanged("WagaBrutto");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL flag; false on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyTrojstronnyUE", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyTrojstronnyUE
		{
			get
			{
				return this._CzyTrojstronnyUE;
			}
			set
			{
				if ((this._CzyTrojstronnyUE != value))
				{
					this.SendPropertyChanging();
					this._CzyTrojstronnyUE = value;
					this.SendPropertyChanged("CzyTrojstronnyUE");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL flag, stored independently of CzyTrojstronnyUE.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyPotwierdzonyUE", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyPotwierdzonyUE
		{
			get
			{
				return this._CzyPotwierdzonyUE;
			}
			set
			{
				if ((this._CzyPotwierdzonyUE != value))
				{
					this.SendPropertyChanging();
					this._CzyPotwierdzonyUE = value;
					this.SendPropertyChanged("CzyPotwierdzonyUE");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL flag. Nothing in this class reads it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyWplywaNaFinanse", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyWplywaNaFinanse
		{
			get
			{
				return this._CzyWplywaNaFinanse;
			}
			set
			{
				if ((this._CzyWplywaNaFinanse != value))
				{
					this.SendPropertyChanging();
					this._CzyWplywaNaFinanse = value;
					this.SendPropertyChanged("CzyWplywaNaFinanse");
				}
			}
		}
		
		/// <summary>
		/// Key matched against praPracownik.IdPracownika through the Opiekun reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdOpiekuna", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdOpiekuna
		{
			get
			{
				return this._IdOpiekuna;
			}
			set
			{
				if ((this._IdOpiekuna != value))
				{
					// Throws once Opiekun is loaded or assigned.
					if (this._Opiekun.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdOpiekuna = value;
					this.SendPropertyChanged("IdOpiekuna");
				}
			}
		}
		
		/// <summary>
		/// Stored flag only. Setting it does not add or remove anything in magDokumentMagazynowys.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyBezDokumentuMagazynowego", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyBezDokumentuMagazynowego
		{
			get
			{
				return this._CzyBezDokumentuMagazynowego;
			}
			set
			{
				if ((this._CzyBezDokumentuMagazynowego != value))
				{
					this.SendPropertyChanging();
					this._CzyBezDokumentuMagazynowego = value;
					this.SendPropertyChanged("CzyBezDokumentuMagazynowego");
				}
			}
		}
		
		/// <summary>
		/// TinyInt NOT NULL mapped to byte, range 0 to 255, with no check of which values are
		/// allowed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusFiskalizacji", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte StatusFiskalizacji
		{
			get
			{
				return this._StatusFiskalizacji;
			}
			set
			{
				if ((this._StatusFiskalizacji != value))
				{
					this.SendPropertyChanging();
					this._StatusFiskalizacji = value;
					this.SendPropertyChanged("StatusFiskalizacji");
				}
			}
		}
		
		/// <summary>
		/// VarChar(120), stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KodPromocji", DbType="VarChar(120)", UpdateCheck=UpdateCheck.Never)]
		public string KodPromocji
		{
			get
			{
				return this._KodPromocji;
			}
			set
			{
				if ((this._KodPromocji != value))
				{
					this.SendPropertyChanging();
					this._KodPromocji = value;
					this.SendPropertyChanged("KodPromocji");
				}
			}
		}
		
		/// <summary>
		/// Stored flag only. Setting it does not touch IdOdbiorcy or konOdbiorca, and nothing here
		/// compares IdOdbiorcy with IdKontrahenta.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OdbiorcaInnyNizKontrahent", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool OdbiorcaInnyNizKontrahent
		{
			get
			{
				return this._OdbiorcaInnyNizKontrahent;
			}
			set
			{
				if ((this._OdbiorcaInnyNizKontrahent != value))
				{
					this.SendPropertyChanging();
					this._OdbiorcaInnyNizKontrahent = value;
					this.SendPropertyChanged("OdbiorcaInnyNizKontrahent");
				}
			}
		}
		
		/// <summary>
		/// Stored flag only. IdPlatnika and konPlatnik are unaffected, and no comparison with
		/// IdKontrahenta happens here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlatnikInnyNizKontrahent", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool PlatnikInnyNizKontrahent
		{
			get
			{
				return this._PlatnikInnyNizKontrahent;
			}
			set
			{
				if ((this._PlatnikInnyNizKontrahent != value))
				{
					this.SendPropertyChanging();
					this._PlatnikInnyNizKontrahent = value;
					this.SendPropertyChanged("PlatnikInnyNizKontrahent");
				}
			}
		}
		
		/// <summary>
		/// Children whose IdDokumentuHandlowego equals this IdDokumentu. The getter always returns
		/// the same EntitySet instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanDokumentHandlowy_hanDokumentFinansowy", Storage="_hanDokumentFinansowys", ThisKey="IdDokumentu", OtherKey="IdDokumentuHandlowego")]
		public EntitySet<hanDokumentFinansowy> hanDokumentFinansowys
		{
			get
			{
				return this._hanDokumentFinansowys;
			}
			set
			{
				// Assign changes the contents of the existing set instead of replacing the field,
				// so collection references already held by callers stay valid.
				this._hanDokumentFinansowys.Assign(value);
			}
		}
		
		/// <summary>
		/// Runs when an item is added to hanDokumentFinansowys. It raises Changing on this
		/// document, then points the child's hanDokumentHandlowy reference at this document.
		/// </summary>
		private void attach_hanDokumentFinansowys(hanDokumentFinansowy entity)
		{
			this.SendPropertyChanging();
			entity.hanDokumentHandlowy = this;
		}
		
		/// <summary>
		/// Runs on removal. It clears the child's hanDokumentHandlowy reference after raising
		/// Changing on this document.
		/// </summary>
		private void detach_hanDokumentFinansowys(hanDokumentFinansowy entity)
		{
			this.SendPropertyChanging();
			entity.hanDokumentHandlowy = null;
		}
		
		/// <summary>
		/// Documents whose IdDokKorygowanego equals this IdDokumentu. It shares its association
		/// name with the hanDokumentKorygowanego reference, which is the other end of the same
		/// link.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanDokumentHandlowy_hanDokumentHandlowy", Storage="_hanDokumentHandlowys", ThisKey="IdDokumentu", OtherKey="IdDokKorygowanego")]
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
		/// Adding child c assigns c.hanDokumentKorygowanego = this, and that setter copies this
		/// IdDokumentu into c.IdDokKorygowanego. Example: if this document holds IdDokumentu 100, c
		/// ends with IdDokKorygowanego 100; if this document is still new, c gets 0 at that moment.
		/// </summary>
		private void attach_hanDokumentHandlowys(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.hanDokumentKorygowanego = this;
		}
		
		/// <summary>
		/// Removing c sets c.hanDokumentKorygowanego to null, and that setter sets
		/// c.IdDokKorygowanego to null.
		/// </summary>
		private void detach_hanDokumentHandlowys(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.hanDokumentKorygowanego = null;
		}
		
		/// <summary>
		/// Documents whose IdDokOryginalnego equals this IdDokumentu; the other end of
		/// hanDokumentOryginalny.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanDokumentHandlowy_hanDokumentHandlowy1", Storage="_hanDokumentHandlowy1s", ThisKey="IdDokumentu", OtherKey="IdDokOryginalnego")]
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
		
		/// <summary>
		/// Adding child c assigns c.hanDokumentOryginalny = this, which copies this IdDokumentu
		/// into c.IdDokOryginalnego.
		/// </summary>
		private void attach_hanDokumentHandlowy1s(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.hanDokumentOryginalny = this;
		}
		
		/// <summary>
		/// Removing c clears c.hanDokumentOryginalny, which sets c.IdDokOryginalnego to null.
		/// </summary>
		private void detach_hanDokumentHandlowy1s(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.hanDokumentOryginalny = null;
		}
		
		/// <summary>
		/// Children whose own IdDokumentu column equals this IdDokumentu.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanDokumentHandlowy_hanOdpisNaFunduszPromocji", Storage="_hanOdpisNaFunduszPromocjis", ThisKey="IdDokumentu", OtherKey="IdDokumentu")]
		public EntitySet<hanOdpisNaFunduszPromocji> hanOdpisNaFunduszPromocjis
		{
			get
			{
				return this._hanOdpisNaFunduszPromocjis;
			}
			set
			{
				this._hanOdpisNaFunduszPromocjis.Assign(value);
			}
		}
		
		/// <summary>
		/// It sets the child's hanDokumentHandlowy reference to this document after raising
		/// Changing here.
		/// </summary>
		private void attach_hanOdpisNaFunduszPromocjis(hanOdpisNaFunduszPromocji entity)
		{
			this.SendPropertyChanging();
			entity.hanDokumentHandlowy = this;
		}
		
		/// <summary>
		/// It clears the child's hanDokumentHandlowy reference on removal.
		/// </summary>
		private void detach_hanOdpisNaFunduszPromocjis(hanOdpisNaFunduszPromocji entity)
		{
			this.SendPropertyChanging();
			entity.hanDokumentHandlowy = null;
		}
		
		/// <summary>
		/// Children matched on a column also named IdDokumentu.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanDokumentHandlowy_hanPodsumowaniaVatDokumentuHandlowego", Storage="_hanPodsumowaniaVatDokumentuHandlowegos", ThisKey="IdDokumentu", OtherKey="IdDokumentu")]
		public EntitySet<hanPodsumowaniaVatDokumentuHandlowego> hanPodsumowaniaVatDokumentuHandlowegos
		{
			get
			{
				return this._hanPodsumowaniaVatDokumentuHandlowegos;
			}
			set
			{
				this._hanPodsumowaniaVatDokumentuHandlowegos.Assign(value);
			}
		}
		
		/// <summary>
		/// Back-reference set on attach, after raising Changing on this document.
		/// </summary>
		private void attach_hanPodsumowaniaVatDokumentuHandlowegos(hanPodsumowaniaVatDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.hanDokumentHandlowy = this;
		}
		
		/// <summary>
		/// Back-reference cleared on detach.
		/// </summary>
		private void detach_hanPodsumowaniaVatDokumentuHandlowegos(hanPodsumowaniaVatDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.hanDokumentHandlowy = null;
		}
		
		/// <summary>
		/// Children matched on their IdDokumentu column. The same attach and detach pattern
		/// applies.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanDokumentHandlowy_hanPozycjaDokumentuHandlowego", Storage="_hanPozycjaDokumentuHandlowegos", ThisKey="IdDokumentu", OtherKey="IdDokumentu")]
		public EntitySet<hanPozycjaDokumentuHandlowego> hanPozycjaDokumentuHandlowegos
		{
			get
			{
				return this._hanPozycjaDokumentuHandlowegos;
			}
			set
			{
				this._hanPozycjaDokumentuHandlowegos.Assign(value);
			}
		}
		
		/// <summary>
		/// Back-reference set on attach.
		/// </summary>
		private void attach_hanPozycjaDokumentuHandlowegos(hanPozycjaDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.hanDokumentHandlowy = this;
		}
		
		/// <summary>
		/// Back-reference cleared on detach.
		/// </summary>
		private void detach_hanPozycjaDokumentuHandlowegos(hanPozycjaDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.hanDokumentHandlowy = null;
		}
		
		/// <summary>
		/// Children matched on their IdDokumentu column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanDokumentHandlowy_hanPrzedplataDokumentuHandlowego", Storage="_hanPrzedplataDokumentuHandlowegos", ThisKey="IdDokumentu", OtherKey="IdDokumentu")]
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
		
		/// <summary>
		/// Back-reference set on attach.
		/// </summary>
		private void attach_hanPrzedplataDokumentuHandlowegos(hanPrzedplataDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.hanDokumentHandlowy = this;
		}
		
		/// <summary>
		/// Back-reference cleared on detach.
		/// </summary>
		private void detach_hanPrzedplataDokumentuHandlowegos(hanPrzedplataDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.hanDokumentHandlowy = null;
		}
		
		/// <summary>
		/// Children matched on IdDokumentuHandlowego rather than IdDokumentu.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanDokumentHandlowy_hanTransakcja", Storage="_hanTransakcjas", ThisKey="IdDokumentu", OtherKey="IdDokumentuHandlowego")]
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
		
		/// <summary>
		/// Back-reference set on attach.
		/// </summary>
		private void attach_hanTransakcjas(hanTransakcja entity)
		{
			this.SendPropertyChanging();
			entity.hanDokumentHandlowy = this;
		}
		
		/// <summary>
		/// Back-reference cleared on detach.
		/// </summary>
		private void detach_hanTransakcjas(hanTransakcja entity)
		{
			this.SendPropertyChanging();
			entity.hanDokumentHandlowy = null;
		}
		
		/// <summary>
		/// Children matched on IdDokumentuHandlowego. The collection holds only what was loaded or
		/// added; CzyBezDokumentuMagazynowego does not affect it.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanDokumentHandlowy_magDokumentMagazynowy", Storage="_magDokumentMagazynowys", ThisKey="IdDokumentu", OtherKey="IdDokumentuHandlowego")]
		public EntitySet<magDokumentMagazynowy> magDokumentMagazynowys
		{
			get
			{
				return this._magDokumentMagazynowys;
			}
			set
			{
				this._magDokumentMagazynowys.Assign(value);
			}
		}
		
		/// <summary>
		/// Back-reference set on attach.
		/// </summary>
		private void attach_magDokumentMagazynowys(magDokumentMagazynowy entity)
		{
			this.SendPropertyChanging();
			entity.hanDokumentHandlowy = this;
		}
		
		/// <summary>
		/// Back-reference cleared on detach.
		/// </summary>
		private void detach_magDokumentMagazynowys(magDokumentMagazynowy entity)
		{
			this.SendPropertyChanging();
			entity.hanDokumentHandlowy = null;
		}
		
		/// <summary>
		/// Children matched on IdDokumentuHandlowego.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanDokumentHandlowy_magRozliczenieOpakowan", Storage="_magRozliczenieOpakowans", ThisKey="IdDokumentu", OtherKey="IdDokumentuHandlowego")]
		public EntitySet<magRozliczenieOpakowan> magRozliczenieOpakowans
		{
			get
			{
				return this._magRozliczenieOpakowans;
			}
			set
			{
				this._magRozliczenieOpakowans.Assign(value);
			}
		}
		
		/// <summary>
		/// Back-reference set on attach.
		/// </summary>
		private void attach_magRozliczenieOpakowans(magRozliczenieOpakowan entity)
		{
			this.SendPropertyChanging();
			entity.hanDokumentHandlowy = this;
		}
		
		/// <summary>
		/// Back-reference cleared on detach.
		/// </summary>
		private void detach_magRozliczenieOpakowans(magRozliczenieOpakowan entity)
		{
			this.SendPropertyChanging();
			entity.hanDokumentHandlowy = null;
		}
		
		/// <summary>
		/// Reference side of IdKursu. The setter keeps three things in step: this EntityRef, the
		/// document's place in finKursWalut.hanDokumentHandlowys on the old and new rate, and the
		/// _IdKursu field.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finKursWalut_hanDokumentHandlowy", Storage="_finKursWalut", ThisKey="IdKursu", OtherKey="IdKursu", IsForeignKey=true)]
		public finKursWalut finKursWalut
		{
			get
			{
				return this._finKursWalut.Entity;
			}
			set
			{
				// Reading Entity may run a deferred load when a DataContext supplied a loader; on
				// an object built with new it simply yields null.
				finKursWalut previousValue = this._finKursWalut.Entity;
				// The second test lets the body run even when both values are null but nothing was
				// ever assigned. Example: on a new document with IdKursu 7 set directly, assigning
				// null still clears _IdKursu and marks the reference assigned, so a later IdKursu
				// change throws.
				if (((previousValue != value) 
							|| (this._finKursWalut.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove. If the old rate's removal callback
						// assigns this property null, the guard then sees null equal to null with
						// the reference already assigned and returns without re-entering.
						this._finKursWalut.Entity = null;
						previousValue.hanDokumentHandlowys.Remove(this);
					}
					// Stored before Add so that, if the new rate's attach callback assigns this
					// same value back, the guard above finds it equal and stops.
					this._finKursWalut.Entity = value;
					if ((value != null))
					{
						value.hanDokumentHandlowys.Add(this);
						// It writes the field, not the IdKursu property, so the key guard is not
						// hit and no IdKursu event fires. Example: assigning a rate with IdKursu 7
						// leaves _IdKursu at 7 and reports only finKursWalut.
						this._IdKursu = value.IdKursu;
					}
					else
					{
						// Clearing the reference makes the nullable key null.
						this._IdKursu = default(Nullable<long>);
					}
					this.SendPropertyChanged("finKursWalut");
				}
			}
		}
		
		/// <summary>
		/// Same steps as finKursWalut, but keyed by IdKursuVAT and registered in
		/// hanDokumentHandlowy1s on the rate. A rate used for both references lists this document
		/// in both of its collections.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finKursWalut_hanDokumentHandlowy1", Storage="_finKursWalutVAT", ThisKey="IdKursuVAT", OtherKey="IdKursu", IsForeignKey=true)]
		public finKursWalut finKursWalutVAT
		{
			get
			{
				return this._finKursWalutVAT.Entity;
			}
			set
			{
				finKursWalut previousValue = this._finKursWalutVAT.Entity;
				if (((previousValue != value) 
							|| (this._finKursWalutVAT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._finKursWalutVAT.Entity = null;
						// The old rate's second collection is used, matching the one Add uses
						// below.
						previousValue.hanDokumentHandlowy1s.Remove(this);
					}
					this._finKursWalutVAT.Entity = value;
					if ((value != null))
					{
						value.hanDokumentHandlowy1s.Add(this);
						this._IdKursuVAT = value.IdKursu;
					}
					else
					{
						this._IdKursuVAT = default(Nullable<long>);
					}
					this.SendPropertyChanged("finKursWalutVAT");
				}
			}
		}
		
		/// <summary>
		/// Reference side of IdWaluty, following the same steps as finKursWalut.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finWaluta_hanDokumentHandlowy", Storage="_finWaluta", ThisKey="IdWaluty", OtherKey="IdWaluty", IsForeignKey=true)]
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
						previousValue.hanDokumentHandlowys.Remove(this);
					}
					this._finWaluta.Entity = value;
					if ((value != null))
					{
						value.hanDokumentHandlowys.Add(this);
						this._IdWaluty = value.IdWaluty;
					}
					else
					{
						// Clearing the currency makes the nullable int key null.
						this._IdWaluty = default(Nullable<int>);
					}
					this.SendPropertyChanged("finWaluta");
				}
			}
		}
		
		/// <summary>
		/// Self-reference keyed by IdDokKorygowanego. Trace for d.hanDokumentKorygowanego = k:
		/// Entity becomes k, then k.hanDokumentHandlowys.Add(d) runs attach_hanDokumentHandlowys,
		/// which assigns k back to this property. The guard finds k equal and already assigned and
		/// returns. Then _IdDokKorygowanego takes k.IdDokumentu.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanDokumentHandlowy_hanDokumentHandlowy", Storage="_hanDokumentKorygowanego", ThisKey="IdDokKorygowanego", OtherKey="IdDokumentu", IsForeignKey=true)]
		public hanDokumentHandlowy hanDokumentKorygowanego
		{
			get
			{
				return this._hanDokumentKorygowanego.Entity;
			}
			set
			{
				hanDokumentHandlowy previousValue = this._hanDokumentKorygowanego.Entity;
				if (((previousValue != value) 
							|| (this._hanDokumentKorygowanego.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hanDokumentKorygowanego.Entity = null;
						// Removing this document from the old target's hanDokumentHandlowys runs
						// detach_hanDokumentHandlowys, which assigns null here. Entity is already
						// null, so the guard returns.
						previousValue.hanDokumentHandlowys.Remove(this);
					}
					this._hanDokumentKorygowanego.Entity = value;
					if ((value != null))
					{
						value.hanDokumentHandlowys.Add(this);
						// If k has not been inserted, this copies 0, because k.IdDokumentu is
						// filled only after insert.
						this._IdDokKorygowanego = value.IdDokumentu;
					}
					else
					{
						this._IdDokKorygowanego = default(Nullable<long>);
					}
					this.SendPropertyChanged("hanDokumentKorygowanego");
				}
			}
		}
		
		/// <summary>
		/// Self-reference keyed by IdDokOryginalnego, using hanDokumentHandlowy1s on the other
		/// document. It loops back through attach_hanDokumentHandlowy1s and stops at the guard in
		/// the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanDokumentHandlowy_hanDokumentHandlowy1", Storage="_hanDokumentOryginalny", ThisKey="IdDokOryginalnego", OtherKey="IdDokumentu", IsForeignKey=true)]
		public hanDokumentHandlowy hanDokumentOryginalny
		{
			get
			{
				return this._hanDokumentOryginalny.Entity;
			}
			set
			{
				hanDokumentHandlowy previousValue = this._hanDokumentOryginalny.Entity;
				if (((previousValue != value) 
							|| (this._hanDokumentOryginalny.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hanDokumentOryginalny.Entity = null;
						previousValue.hanDokumentHandlowy1s.Remove(this);
					}
					this._hanDokumentOryginalny.Entity = value;
					if ((value != null))
					{
						value.hanDokumentHandlowy1s.Add(this);
						// Copies the referenced document's IdDokumentu; that is 0 if the
						// referenced document is still new.
						this._IdDokOryginalnego = value.IdDokumentu;
					}
					else
					{
						this._IdDokOryginalnego = default(Nullable<long>);
					}
					this.SendPropertyChanged("hanDokumentOryginalny");
				}
			}
		}
		
		/// <summary>
		/// Reference side of IdLokalizacjiSprzedazy, copying hanLokalizacja.IdLokalizacji into the
		/// key field.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanLokalizacja_hanDokumentHandlowy", Storage="_hanLokalizacja", ThisKey="IdLokalizacjiSprzedazy", OtherKey="IdLokalizacji", IsForeignKey=true)]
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
						previousValue.hanDokumentHandlowys.Remove(this);
					}
					this._hanLokalizacja.Entity = value;
					if ((value != null))
					{
						value.hanDokumentHandlowys.Add(this);
						// Written to the field directly, so the IdLokalizacjiSprzedazy guard and
						// event are bypassed.
						this._IdLokalizacjiSprzedazy = value.IdLokalizacji;
					}
					else
					{
						this._IdLokalizacjiSprzedazy = default(Nullable<long>);
					}
					this.SendPropertyChanged("hanLokalizacja");
				}
			}
		}
		
		/// <summary>
		/// Reference side of IdZamowienia.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanZamowienie_hanDokumentHandlowy", Storage="_hanZamowienie", ThisKey="IdZamowienia", OtherKey="IdZamowienia", IsForeignKey=true)]
		public hanZamowienie hanZamowienie
		{
			get
			{
				return this._hanZamowienie.Entity;
			}
			set
			{
				hanZamowienie previousValue = this._hanZamowienie.Entity;
				if (((previousValue != value) 
							|| (this._hanZamowienie.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hanZamowienie.Entity = null;
						previousValue.hanDokumentHandlowys.Remove(this);
					}
					this._hanZamowienie.Entity = value;
					if ((value != null))
					{
						value.hanDokumentHandlowys.Add(this);
						// The order's IdZamowienia is copied into the key field directly.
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
		/// Reference side of IdKasyGotowkowej, registered in finKasa.hanDokumentHandlowys.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finKasa_hanDokumentHandlowy", Storage="_KasaGotowkowa", ThisKey="IdKasyGotowkowej", OtherKey="IdKasy", IsForeignKey=true)]
		public finKasa KasaGotowkowa
		{
			get
			{
				return this._KasaGotowkowa.Entity;
			}
			set
			{
				finKasa previousValue = this._KasaGotowkowa.Entity;
				if (((previousValue != value) 
							|| (this._KasaGotowkowa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._KasaGotowkowa.Entity = null;
						previousValue.hanDokumentHandlowys.Remove(this);
					}
					this._KasaGotowkowa.Entity = value;
					if ((value != null))
					{
						value.hanDokumentHandlowys.Add(this);
						// The register's IdKasy becomes the cash register key.
						this._IdKasyGotowkowej = value.IdKasy;
					}
					else
					{
						this._IdKasyGotowkowej = default(Nullable<long>);
					}
					this.SendPropertyChanged("KasaGotowkowa");
				}
			}
		}
		
		/// <summary>
		/// Reference side of IdKasyKarty, registered in finKasa.hanDokumentHandlowy1s. One finKasa
		/// row used for both cash and card lists this document in both collections.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finKasa_hanDokumentHandlowy1", Storage="_KasaKarta", ThisKey="IdKasyKarty", OtherKey="IdKasy", IsForeignKey=true)]
		public finKasa KasaKarta
		{
			get
			{
				return this._KasaKarta.Entity;
			}
			set
			{
				finKasa previousValue = this._KasaKarta.Entity;
				if (((previousValue != value) 
							|| (this._KasaKarta.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._KasaKarta.Entity = null;
						previousValue.hanDokumentHandlowy1s.Remove(this);
					}
					this._KasaKarta.Entity = value;
					if ((value != null))
					{
						value.hanDokumentHandlowy1s.Add(this);
						// The register's IdKasy becomes the card register key.
						this._IdKasyKarty = value.IdKasy;
					}
					else
					{
						this._IdKasyKarty = default(Nullable<long>);
					}
					this.SendPropertyChanged("KasaKarta");
				}
			}
		}

		/// <summary>
		/// Reference side of IdKontrahenta, registered in konKontrahent.hanDokumentHandlowys.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_hanDokumentHandlowy", Storage="_konKontrahent", ThisKey="IdKontrahenta", OtherKey="IdKontrahenta", IsForeignKey=true)]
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
						previousValue.hanDokumentHandlowys.Remove(this);
					}
					this._konKontrahent.Entity = value;
					if ((value != null))
					{
						value.hanDokumentHandlowys.Add(this);
						// It writes the field directly, which is how the key can change even
						// though the IdKontrahenta setter would throw at this point.
						this._IdKontrahenta = value.IdKontrahenta;
					}
					else
					{
						// The key is non-nullable, so clearing the reference leaves 0 rather than
						// null, and a document saved in that state carries 0 in a NOT NULL column.
						this._IdKontrahenta = default(long);
					}
					this.SendPropertyChanged("konKontrahent");
				}
			}
		}
		
		/// <summary>
		/// Reference side of IdOdbiorcy, registered in konKontrahent.hanDokumentHandlowy1s. It is
		/// independent of OdbiorcaInnyNizKontrahent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_hanDokumentHandlowy1", Storage="_konOdbiorca", ThisKey="IdOdbiorcy", OtherKey="IdKontrahenta", IsForeignKey=true)]
		public konKontrahent konOdbiorca
		{
			get
			{
				return this._konOdbiorca.Entity;
			}
			set
			{
				konKontrahent previousValue = this._konOdbiorca.Entity;
				if (((previousValue != value) 
							|| (this._konOdbiorca.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._konOdbiorca.Entity = null;
						previousValue.hanDokumentHandlowy1s.Remove(this);
					}
					this._konOdbiorca.Entity = value;
					if ((value != null))
					{
						value.hanDokumentHandlowy1s.Add(this);
						this._IdOdbiorcy = value.IdKontrahenta;
					}
					else
					{
						// Clearing gives a null recipient key.
						this._IdOdbiorcy = default(Nullable<long>);
					}
					this.SendPropertyChanged("konOdbiorca");
				}
			}
		}
		
		/// <summary>
		/// Reference side of IdPlatnika, registered in konKontrahent.hanDokumentHandlowy2s. It is
		/// independent of PlatnikInnyNizKontrahent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_hanDokumentHandlowy2", Storage="_konPlatnik", ThisKey="IdPlatnika", OtherKey="IdKontrahenta", IsForeignKey=true)]
		public konKontrahent konPlatnik
		{
			get
			{
				return this._konPlatnik.Entity;
			}
			set
			{
				konKontrahent previousValue = this._konPlatnik.Entity;
				if (((previousValue != value) 
							|| (this._konPlatnik.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._konPlatnik.Entity = null;
						previousValue.hanDokumentHandlowy2s.Remove(this);
					}
					this._konPlatnik.Entity = value;
					if ((value != null))
					{
						value.hanDokumentHandlowy2s.Add(this);
						this._IdPlatnika = value.IdKontrahenta;
					}
					else
					{
						// Non-nullable key, so clearing the payer leaves 0.
						this._IdPlatnika = default(long);
					}
					this.SendPropertyChanged("konPlatnik");
				}
			}
		}
		
		/// <summary>
		/// Reference side of IdLokalizacjiMagazynu, copying magLokalizacja.IdLokalizacji.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_hanDokumentHandlowy", Storage="_magLokalizacja", ThisKey="IdLokalizacjiMagazynu", OtherKey="IdLokalizacji", IsForeignKey=true)]
		public magLokalizacja magLokalizacja
		{
			get
			{
				return this._magLokalizacja.Entity;
			}
			set
			{
				magLokalizacja previousValue = this._magLokalizacja.Entity;
				if (((previousValue != value) 
							|| (this._magLokalizacja.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._magLokalizacja.Entity = null;
						previousValue.hanDokumentHandlowys.Remove(this);
					}
					this._magLokalizacja.Entity = value;
					if ((value != null))
					{
						value.hanDokumentHandlowys.Add(this);
						// Written to the field directly, bypassing the IdLokalizacjiMagazynu
						// guard.
						this._IdLokalizacjiMagazynu = value.IdLokalizacji;
					}
					else
					{
						this._IdLokalizacjiMagazynu = default(Nullable<long>);
					}
					this.SendPropertyChanged("magLokalizacja");
				}
			}
		}
		
		/// <summary>
		/// Reference side of IdOpiekuna, copying praPracownik.IdPracownika.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="praPracownik_hanDokumentHandlowy", Storage="_Opiekun", ThisKey="IdOpiekuna", OtherKey="IdPracownika", IsForeignKey=true)]
		public praPracownik Opiekun
		{
			get
			{
				return this._Opiekun.Entity;
			}
			set
			{
				praPracownik previousValue = this._Opiekun.Entity;
				if (((previousValue != value) 
							|| (this._Opiekun.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Opiekun.Entity = null;
						previousValue.hanDokumentHandlowys.Remove(this);
					}
					this._Opiekun.Entity = value;
					if ((value != null))
					{
						value.hanDokumentHandlowys.Add(this);
						// The employee id becomes IdOpiekuna without raising an IdOpiekuna event.
						this._IdOpiekuna = value.IdPracownika;
					}
					else
					{
						this._IdOpiekuna = default(Nullable<long>);
					}
					this.SendPropertyChanged("Opiekun");
				}
			}
		}
		
		/// <summary>
		/// Reference side of IdRachunkuBankowego, copying finRachunekBankowy.IdRachunku.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finRachunekBankowy_hanDokumentHandlowy", Storage="_RachunekBankowy", ThisKey="IdRachunkuBankowego", OtherKey="IdRachunku", IsForeignKey=true)]
		public finRachunekBankowy RachunekBankowy
		{
			get
			{
				return this._RachunekBankowy.Entity;
			}
			set
			{
				finRachunekBankowy previousValue = this._RachunekBankowy.Entity;
				if (((previousValue != value) 
							|| (this._RachunekBankowy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RachunekBankowy.Entity = null;
						previousValue.hanDokumentHandlowys.Remove(this);
					}
					this._RachunekBankowy.Entity = value;
					if ((value != null))
					{
						value.hanDokumentHandlowys.Add(this);
						// The account's IdRachunku becomes the key without raising a key event.
						this._IdRachunkuBankowego = value.IdRachunku;
					}
					else
					{
						this._IdRachunkuBankowego = default(Nullable<long>);
					}
					this.SendPropertyChanged("RachunekBankowy");
				}
			}
		}
		
		/// <summary>
		/// Reference side of IdPrzyczynyKorekty.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloPrzyczynaKorekty_hanDokumentHandlowy", Storage="_sloPrzyczynaKorekty", ThisKey="IdPrzyczynyKorekty", OtherKey="IdPrzyczynyKorekty", IsForeignKey=true)]
		public sloPrzyczynaKorekty sloPrzyczynaKorekty
		{
			get
			{
				return this._sloPrzyczynaKorekty.Entity;
			}
			set
			{
				sloPrzyczynaKorekty previousValue = this._sloPrzyczynaKorekty.Entity;
				if (((previousValue != value) 
							|| (this._sloPrzyczynaKorekty.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sloPrzyczynaKorekty.Entity = null;
						previousValue.hanDokumentHandlowys.Remove(this);
					}
					this._sloPrzyczynaKorekty.Entity = value;
					if ((value != null))
					{
						value.hanDokumentHandlowys.Add(this);
						this._IdPrzyczynyKorekty = value.IdPrzyczynyKorekty;
					}
					else
					{
						// Clearing gives a null int key.
						this._IdPrzyczynyKorekty = default(Nullable<int>);
					}
					this.SendPropertyChanged("sloPrzyczynaKorekty");
				}
			}
		}
		
		/// <summary>
		/// Reference side of IdTypuMarza.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloTypMarza_hanDokumentHandlowy", Storage="_sloTypMarza", ThisKey="IdTypuMarza", OtherKey="IdTypuMarza", IsForeignKey=true)]
		public sloTypMarza sloTypMarza
		{
			get
			{
				return this._sloTypMarza.Entity;
			}
			set
			{
				sloTypMarza previousValue = this._sloTypMarza.Entity;
				if (((previousValue != value) 
							|| (this._sloTypMarza.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sloTypMarza.Entity = null;
						previousValue.hanDokumentHandlowys.Remove(this);
					}
					this._sloTypMarza.Entity = value;
					if ((value != null))
					{
						value.hanDokumentHandlowys.Add(this);
						this._IdTypuMarza = value.IdTypuMarza;
					}
					else
					{
						// Clearing gives a null int key.
						this._IdTypuMarza = default(Nullable<int>);
					}
					this.SendPropertyChanged("sloTypMarza");
				}
			}
		}
		
		/// <summary>
		/// Reference side of IdTypuDokumentu. The property name differs from its type name, and the
		/// change event reports wspDokumentTyp.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspTypDokumentu_hanDokumentHandlowy", Storage="_wspDokumentTyp", ThisKey="IdTypuDokumentu", OtherKey="IdTypuDokumentu", IsForeignKey=true)]
		public wspTypDokumentu wspDokumentTyp
		{
			get
			{
				return this._wspDokumentTyp.Entity;
			}
			set
			{
				wspTypDokumentu previousValue = this._wspDokumentTyp.Entity;
				if (((previousValue != value) 
							|| (this._wspDokumentTyp.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._wspDokumentTyp.Entity = null;
						previousValue.hanDokumentHandlowys.Remove(this);
					}
					this._wspDokumentTyp.Entity = value;
					if ((value != null))
					{
						value.hanDokumentHandlowys.Add(this);
						// The type's IdTypuDokumentu is copied into the key field directly.
						this._IdTypuDokumentu = value.IdTypuDokumentu;
					}
					else
					{
						this._IdTypuDokumentu = default(Nullable<int>);
					}
					this.SendPropertyChanged("wspDokumentTyp");
				}
			}
		}
		
		/// <summary>
		/// Raised before every change with an empty property name, from scalar setters, reference
		/// setters and collection callbacks alike.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after scalar and reference changes. Collection callbacks raise only
		/// PropertyChanging, never this.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no one has subscribed, so an object not attached to a DataContext or
		/// other listener pays only the null test.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call builds new args carrying the given name. Reference setters pass the
		/// reference's name, so a key written through a reference is never reported under its own
		/// column name.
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
#pragma warning restore 1591
