/*
 * Maps one row of the dbo.finDokumentWindykacyjny table to an object that LINQ to SQL can load,
 * track and write back, and exposes it through IfinDokumentWindykacyjnyDal. Scalar properties wrap
 * private backing fields. Each setter raises PropertyChanging before it writes and PropertyChanged
 * after it, which lets a DataContext record the original values. Foreign-key columns are paired
 * with EntityRef navigation properties. Setting a navigation property updates its key field and
 * the parent's back collection. The key property itself refuses to change once its reference is
 * loaded or assigned. Child positions live in an EntitySet whose attach and detach callbacks keep
 * each child's back reference in step.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.ComponentModel;
using System;
using Csla;
using Csla.Data;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO.DAL
{
	/// <summary>
	/// Every column below is mapped with UpdateCheck.Never and the class has no version column.
	/// LINQ to SQL therefore builds UPDATE and DELETE statements that match on the primary key
	/// only, so the last write wins when two contexts edit the same row.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[finDokumentWindykacyjny]")]
	public class finDokumentWindykacyjny : IfinDokumentWindykacyjnyDal, INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event. Handlers are told only that something is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// These fields are named in each column's Storage setting. LINQ to SQL fills them directly
		/// when it materializes a row, bypassing the setters, so loading raises no change events.
		/// </summary>
		private long _IdDokumentu;
		private int _IdTypuDokumentu;
		private string _Numer;
		private System.DateTime _DataWystawienia;
		private string _MiejsceWystawienia;
		/// <summary>
		/// The nullable key fields hold null when the row has no related record. A null here and a
		/// null EntityRef together mean "no link".
		/// </summary>
		private System.Nullable<long> _IdKontrahenta;
		private System.Nullable<int> _IdStopnia;
		private string _TekstNaglowka;
		private string _Tekst1;
		private string _Tekst2;
		private string _NazwaKontrahenta;
		private string _NipKontrahenta;
		private string _UlicaLokalKontrahenta;
		private string _MiejscowoscKontrahenta;
		private string _KodPocztowyKontrahenta;
		private string _WojewodztwoKontrahenta;
		private string _KodKrajuKontrahenta;
		/// <summary>
		/// The four totals are NOT NULL Decimal(18,2) columns and default to 0. Nothing in this
		/// class computes them or checks how they relate to each other or to the positions.
		/// </summary>
		private decimal _RazemKwota;
		private decimal _RazemSaldo;
		private decimal _RazemOdsetki;
		private decimal _RazemDoZaplaty;
		private System.Nullable<int> _TypOdsetek;
		private System.Nullable<decimal> _IndywidualnaStopRoczna;
		private System.Nullable<System.DateTime> _TerminPlatnosci;
		private System.Nullable<long> _IdRachunkuBankowego;
		private string _Wystawil;
		private string _Uwagi;
		private System.Nullable<int> _IdTabeliOdsetek;
		private int _TypIdentVATKontrahenta;
		private System.Nullable<int> _IdWaluty;
		/// <summary>
		/// The EntitySet holds the child positions. The EntityRef fields hold the parent records
		/// that the foreign keys point to, and those can be loaded lazily by a DataContext.
		/// </summary>
		private EntitySet<finPozycjaDokumentuWindykacyjnego> _finPozycjaDokumentuWindykacyjnegos;
		private EntityRef<finRachunekBankowy> _finRachunekBankowy;
		private EntityRef<finStopienWezwaniaDoZaplaty> _finStopienWezwaniaDoZaplaty;
		private EntityRef<finTabelaOdsetekKarnych> _finTabelaOdsetekKarnych;
		private EntityRef<finWaluta> _finWaluta;
		private EntityRef<konKontrahent> _konKontrahent;
		private EntityRef<wspTypDokumentu> _wspTypDokumentu;
		
		/// <summary>
		/// The EntitySet is built with attach and detach callbacks, so adding a position to the
		/// collection or removing one runs code that fixes that position's back reference. Default
		/// EntityRefs start with nothing loaded or assigned, which is what lets the foreign-key
		/// setters accept values on a new object.
		/// </summary>
		public finDokumentWindykacyjny()
		{
			this._finPozycjaDokumentuWindykacyjnegos = new EntitySet<finPozycjaDokumentuWindykacyjnego>(new Action<finPozycjaDokumentuWindykacyjnego>(this.attach_finPozycjaDokumentuWindykacyjnegos), new Action<finPozycjaDokumentuWindykacyjnego>(this.detach_finPozycjaDokumentuWindykacyjnegos));
			this._finRachunekBankowy = default(EntityRef<finRachunekBankowy>);
			this._finStopienWezwaniaDoZaplaty = default(EntityRef<finStopienWezwaniaDoZaplaty>);
			this._finTabelaOdsetekKarnych = default(EntityRef<finTabelaOdsetekKarnych>);
			this._finWaluta = default(EntityRef<finWaluta>);
			this._konKontrahent = default(EntityRef<konKontrahent>);
			this._wspTypDokumentu = default(EntityRef<wspTypDokumentu>);
		}
		

		/// <summary>
		/// The database generates this identity key, and AutoSync.OnInsert reads it back into the
		/// field after the INSERT. Before submission a new object holds 0.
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
				// When the value is unchanged the setter raises no events, so the DataContext does
				// not treat the object as modified.
				if ((this._IdDokumentu != value))
				{
					// PropertyChanging must fire before the field is overwritten, because a
					// tracking DataContext takes its snapshot of original values at that moment.
					// Reversing the order would lose the original value.
					this.SendPropertyChanging();
					this._IdDokumentu = value;
					this.SendPropertyChanged("IdDokumentu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuDokumentu", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int IdTypuDokumentu
		{
			get
			{
				return this._IdTypuDokumentu;
			}
			set
			{
				if ((this._IdTypuDokumentu != value))
				{
					// Once wspTypDokumentu has been loaded or assigned, the raw key cannot be
					// changed here; the code throws ForeignKeyReferenceAlreadyHasValueException
					// instead. To switch the type at that point, set the wspTypDokumentu property,
					// which rewrites this key itself.
					if (this._wspTypDokumentu.HasLoadedOrAssignedValue)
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
		/// The VarChar(50) length is not checked in the setter. Only the database column enforces
		/// it.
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
					this.SendPropertyChanging();
					this._Numer = value;
					this.SendPropertyChanged("Numer");
				}
			}
		}
		
		/// <summary>
		/// The type is a non-nullable DateTime, so an object that was never assigned carries
		/// default(DateTime).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataWystawienia", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime DataWystawienia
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
		/// A null value means no counterpart is linked. The guard follows the same rule as the
		/// other foreign keys and throws when konKontrahent is already loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKontrahenta", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdKontrahenta
		{
			get
			{
				return this._IdKontrahenta;
			}
			set
			{
				// Lifted != on Nullable<long> treats two nulls as equal and null as different from
				// any number. Assigning null to a null key is therefore a no-op.
				if ((this._IdKontrahenta != value))
				{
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
		/// This foreign key matches finStopienWezwaniaDoZaplaty.IdStopnia. Its guard depends on
		/// that reference's state.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdStopnia", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdStopnia
		{
			get
			{
				return this._IdStopnia;
			}
			set
			{
				if ((this._IdStopnia != value))
				{
					if (this._finStopienWezwaniaDoZaplaty.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdStopnia = value;
					this.SendPropertyChanged("IdStopnia");
				}
			}
		}
		
		/// <summary>
		/// Heading text is capped at VarChar(100) by the column only.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TekstNaglowka", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string TekstNaglowka
		{
			get
			{
				return this._TekstNaglowka;
			}
			set
			{
				if ((this._TekstNaglowka != value))
				{
					this.SendPropertyChanging();
					this._TekstNaglowka = value;
					this.SendPropertyChanged("TekstNaglowka");
				}
			}
		}
		
		/// <summary>
		/// Tekst1 and Tekst2 are VarChar(MAX) columns, so the database imposes no practical length
		/// limit on them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tekst1", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Tekst1
		{
			get
			{
				return this._Tekst1;
			}
			set
			{
				if ((this._Tekst1 != value))
				{
					this.SendPropertyChanging();
					this._Tekst1 = value;
					this.SendPropertyChanged("Tekst1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tekst2", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Tekst2
		{
			get
			{
				return this._Tekst2;
			}
			set
			{
				if ((this._Tekst2 != value))
				{
					this.SendPropertyChanging();
					this._Tekst2 = value;
					this.SendPropertyChanged("Tekst2");
				}
			}
		}
		
		/// <summary>
		/// The counterpart's name, tax number and address are stored as copies on the document.
		/// Setting konKontrahent does not fill or refresh them, so they can differ from the linked
		/// record.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaKontrahenta", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UlicaLokalKontrahenta", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MiejscowoscKontrahenta", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KodPocztowyKontrahenta", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WojewodztwoKontrahenta", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string WojewodztwoKontrahenta
		{
			get
			{
				return this._WojewodztwoKontrahenta;
			}
			set
			{
				if ((this._WojewodztwoKontrahenta != value))
				{
					this.SendPropertyChanging();
					this._WojewodztwoKontrahenta = value;
					this.SendPropertyChanged("WojewodztwoKontrahenta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KodKrajuKontrahenta", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string KodKrajuKontrahenta
		{
			get
			{
				return this._KodKrajuKontrahenta;
			}
			set
			{
				if ((this._KodKrajuKontrahenta != value))
				{
					this.SendPropertyChanging();
					this._KodKrajuKontrahenta = value;
					this.SendPropertyChanged("KodKrajuKontrahenta");
				}
			}
		}
		
		/// <summary>
		/// The column scale is 2, but a C# decimal can carry more fractional digits. Nothing in
		/// this setter rounds a value such as 10.005.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RazemKwota", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal RazemKwota
		{
			get
			{
				return this._RazemKwota;
			}
			set
			{
				if ((this._RazemKwota != value))
				{
					this.SendPropertyChanging();
					this._RazemKwota = value;
					this.SendPropertyChanged("RazemKwota");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RazemSaldo", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal RazemSaldo
		{
			get
			{
				return this._RazemSaldo;
			}
			set
			{
				if ((this._RazemSaldo != value))
				{
					this.SendPropertyChanging();
					this._RazemSaldo = value;
					this.SendPropertyChanged("RazemSaldo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RazemOdsetki", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal RazemOdsetki
		{
			get
			{
				return this._RazemOdsetki;
			}
			set
			{
				if ((this._RazemOdsetki != value))
				{
					this.SendPropertyChanging();
					this._RazemOdsetki = value;
					this.SendPropertyChanged("RazemOdsetki");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RazemDoZaplaty", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal RazemDoZaplaty
		{
			get
			{
				return this._RazemDoZaplaty;
			}
			set
			{
				if ((this._RazemDoZaplaty != value))
				{
					this.SendPropertyChanging();
					this._RazemDoZaplaty = value;
					this.SendPropertyChanged("RazemDoZaplaty");
				}
			}
		}
		
		/// <summary>
		/// This is a plain int column with no association. Its allowed values are not checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypOdsetek", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TypOdsetek
		{
			get
			{
				return this._TypOdsetek;
			}
			set
			{
				if ((this._TypOdsetek != value))
				{
					this.SendPropertyChanging();
					this._TypOdsetek = value;
					this.SendPropertyChanged("TypOdsetek");
				}
			}
		}
		
		/// <summary>
		/// Decimal(8,4) allows four integer and four fractional digits. For example, 12.5 fits as
		/// 12.5000, and the largest value the column can hold is 9999.9999.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndywidualnaStopRoczna", DbType="Decimal(8,4)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> IndywidualnaStopRoczna
		{
			get
			{
				return this._IndywidualnaStopRoczna;
			}
			set
			{
				if ((this._IndywidualnaStopRoczna != value))
				{
					this.SendPropertyChanging();
					this._IndywidualnaStopRoczna = value;
					this.SendPropertyChanged("IndywidualnaStopRoczna");
				}
			}
		}
		
		/// <summary>
		/// A null value means no due date is set on the document.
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
		/// This key points at finRachunekBankowy.IdRachunku. The setter throws once that reference
		/// is loaded or assigned.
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
					if (this._finRachunekBankowy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdRachunkuBankowego = value;
					this.SendPropertyChanged("IdRachunkuBankowego");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._Uwagi = value;
					this.SendPropertyChanged("Uwagi");
				}
			}
		}
		
		/// <summary>
		/// The key to the penalty interest table follows the same guarded pattern as the other
		/// foreign keys.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTabeliOdsetek", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdTabeliOdsetek
		{
			get
			{
				return this._IdTabeliOdsetek;
			}
			set
			{
				if ((this._IdTabeliOdsetek != value))
				{
					if (this._finTabelaOdsetekKarnych.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdTabeliOdsetek = value;
					this.SendPropertyChanged("IdTabeliOdsetek");
				}
			}
		}
		
		/// <summary>
		/// This is a NOT NULL int with no association, so a fresh object holds 0 until it is
		/// assigned.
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
		/// The currency key may be null. Once finWaluta is loaded or assigned, change it through
		/// that property.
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
		/// This is a one-to-many link on IdDokumentu. The setter calls Assign, which replaces the
		/// set's contents, so the detach callback runs for positions dropped and the attach
		/// callback for positions added.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finDokumentWindykacyjny_finPozycjaDokumentuWindykacyjnego", Storage="_finPozycjaDokumentuWindykacyjnegos", ThisKey="IdDokumentu", OtherKey="IdDokumentu")]
		public EntitySet<finPozycjaDokumentuWindykacyjnego> finPozycjaDokumentuWindykacyjnegos
		{
			get
			{
				return this._finPozycjaDokumentuWindykacyjnegos;
			}
			set
			{
				this._finPozycjaDokumentuWindykacyjnegos.Assign(value);
			}
		}
		
		/// <summary>
		/// PropertyChanging is raised on this document before the position is pointed back at it,
		/// so a tracking context sees the parent as changing.
		/// </summary>
		private void attach_finPozycjaDokumentuWindykacyjnegos(finPozycjaDokumentuWindykacyjnego entity)
		{
			this.SendPropertyChanging();
			entity.finDokumentWindykacyjny = this;
		}
		
		/// <summary>
		/// Removing a position from the set clears its back reference to this document.
		/// </summary>
		private void detach_finPozycjaDokumentuWindykacyjnegos(finPozycjaDokumentuWindykacyjnego entity)
		{
			this.SendPropertyChanging();
			entity.finDokumentWindykacyjny = null;
		}
		
		/// <summary>
		/// This is the parent side of the bank-account link. The setter below keeps the key field,
		/// this object's reference and the account's back collection consistent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finRachunekBankowy_finDokumentWindykacyjny", Storage="_finRachunekBankowy", ThisKey="IdRachunkuBankowego", OtherKey="IdRachunku", IsForeignKey=true)]
		public finRachunekBankowy finRachunekBankowy
		{
			get
			{
				return this._finRachunekBankowy.Entity;
			}
			set
			{
				// Reading Entity can trigger a deferred load when the reference came from a
				// DataContext.
				finRachunekBankowy previousValue = this._finRachunekBankowy.Entity;
				// The block runs on a real change, or when the reference has never been loaded or
				// assigned. Take a new object whose key was set to 7 through IdRachunkuBankowego,
				// then assign null: previousValue and value are both null, but the second test
				// lets the block run. The key is reset to null and the reference now counts as
				// assigned, so a later IdRachunkuBankowego set throws.
				if (((previousValue != value) 
							|| (this._finRachunekBankowy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the Remove call, so this document no
						// longer points at the old account while that account's collection is
						// updated.
						this._finRachunekBankowy.Entity = null;
						previousValue.finDokumentWindykacyjnys.Remove(this);
					}
					this._finRachunekBankowy.Entity = value;
					if ((value != null))
					{
						value.finDokumentWindykacyjnys.Add(this);
						// The backing field is written directly because the IdRachunkuBankowego
						// setter would now throw. No separate change event is raised for the key.
						this._IdRachunkuBankowego = value.IdRachunku;
					}
					else
					{
						// Assigning null unlinks the account and sets the key to null.
						this._IdRachunkuBankowego = default(Nullable<long>);
					}
					this.SendPropertyChanged("finRachunekBankowy");
				}
			}
		}
		
		/// <summary>
		/// This follows the same pattern for the reminder stage: assigning a stage copies its
		/// IdStopnia into the key, and assigning null clears the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finStopienWezwaniaDoZaplaty_finDokumentWindykacyjny", Storage="_finStopienWezwaniaDoZaplaty", ThisKey="IdStopnia", OtherKey="IdStopnia", IsForeignKey=true)]
		public finStopienWezwaniaDoZaplaty finStopienWezwaniaDoZaplaty
		{
			get
			{
				return this._finStopienWezwaniaDoZaplaty.Entity;
			}
			set
			{
				finStopienWezwaniaDoZaplaty previousValue = this._finStopienWezwaniaDoZaplaty.Entity;
				if (((previousValue != value) 
							|| (this._finStopienWezwaniaDoZaplaty.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._finStopienWezwaniaDoZaplaty.Entity = null;
						previousValue.finDokumentWindykacyjnys.Remove(this);
					}
					this._finStopienWezwaniaDoZaplaty.Entity = value;
					if ((value != null))
					{
						value.finDokumentWindykacyjnys.Add(this);
						this._IdStopnia = value.IdStopnia;
					}
					else
					{
						this._IdStopnia = default(Nullable<int>);
					}
					this.SendPropertyChanged("finStopienWezwaniaDoZaplaty");
				}
			}
		}
		
		/// <summary>
		/// This follows the same pattern for the penalty interest table, keyed on IdTabeliOdsetek.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finTabelaOdsetekKarnych_finDokumentWindykacyjny", Storage="_finTabelaOdsetekKarnych", ThisKey="IdTabeliOdsetek", OtherKey="IdTabeliOdsetek", IsForeignKey=true)]
		public finTabelaOdsetekKarnych finTabelaOdsetekKarnych
		{
			get
			{
				return this._finTabelaOdsetekKarnych.Entity;
			}
			set
			{
				finTabelaOdsetekKarnych previousValue = this._finTabelaOdsetekKarnych.Entity;
				if (((previousValue != value) 
							|| (this._finTabelaOdsetekKarnych.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._finTabelaOdsetekKarnych.Entity = null;
						previousValue.finDokumentWindykacyjnys.Remove(this);
					}
					this._finTabelaOdsetekKarnych.Entity = value;
					if ((value != null))
					{
						value.finDokumentWindykacyjnys.Add(this);
						this._IdTabeliOdsetek = value.IdTabeliOdsetek;
					}
					else
					{
						this._IdTabeliOdsetek = default(Nullable<int>);
					}
					this.SendPropertyChanged("finTabelaOdsetekKarnych");
				}
			}
		}
		
		/// <summary>
		/// This follows the same pattern for the currency, keyed on IdWaluty. It also updates the
		/// currency's collection of documents.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finWaluta_finDokumentWindykacyjny", Storage="_finWaluta", ThisKey="IdWaluty", OtherKey="IdWaluty", IsForeignKey=true)]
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
						previousValue.finDokumentWindykacyjnys.Remove(this);
					}
					this._finWaluta.Entity = value;
					if ((value != null))
					{
						value.finDokumentWindykacyjnys.Add(this);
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
		/// This follows the same pattern for the counterpart. It does not copy any of the
		/// counterpart's name or address into the snapshot columns above.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_finDokumentWindykacyjny", Storage="_konKontrahent", ThisKey="IdKontrahenta", OtherKey="IdKontrahenta", IsForeignKey=true)]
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
						previousValue.finDokumentWindykacyjnys.Remove(this);
					}
					this._konKontrahent.Entity = value;
					if ((value != null))
					{
						value.finDokumentWindykacyjnys.Add(this);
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
		/// The document type link writes a non-nullable key, unlike the other associations.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspTypDokumentu_finDokumentWindykacyjny", Storage="_wspTypDokumentu", ThisKey="IdTypuDokumentu", OtherKey="IdTypuDokumentu", IsForeignKey=true)]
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
						previousValue.finDokumentWindykacyjnys.Remove(this);
					}
					this._wspTypDokumentu.Entity = value;
					if ((value != null))
					{
						value.finDokumentWindykacyjnys.Add(this);
						this._IdTypuDokumentu = value.IdTypuDokumentu;
					}
					else
					{
						// The key cannot be null, so unlinking resets it to 0. If it is saved that
						// way, the NOT NULL IdTypuDokumentu column receives 0 rather than a
						// missing value.
						this._IdTypuDokumentu = default(int);
					}
					this.SendPropertyChanged("wspTypDokumentu");
				}
			}
		}
		
		/// <summary>
		/// A tracking DataContext can subscribe here to learn that an edit is about to happen.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each effective change, with the property name, for data binding and other
		/// listeners.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This is virtual so a subclass can extend it. It raises the event only when there are
		/// subscribers and always passes the shared empty-name arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new argument object is created on each call. Association setters pass the navigation
		/// property's name, so a key changed through a reference is not announced under the key's
		/// own name.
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
