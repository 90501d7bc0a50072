/*
 * LINQ to SQL entity for the table dbo.finPozycjaDokumentuWindykacyjnego, where each row is a line
 * of a finDokumentWindykacyjny, joined by IdDokumentu. A row holds plain stored values: a
 * Rozrachunek group (number, date, amount, balance, id), a payment group (number, date, amount), a
 * period DataOd to DataDo, Stopa, Odsetki, Saldo and IloscDniZwloki. Nothing is calculated here,
 * and values are kept exactly as assigned. Every mapped setter returns early when the value is
 * unchanged. Otherwise it raises PropertyChanging, stores the field and raises PropertyChanged
 * with the property name, so change tracking records the edit. IdDokumentu and the
 * finDokumentWindykacyjny reference are kept consistent: setting the reference copies its key and
 * adds this row to the document's collection.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Xml.Linq;
	using SELTENIX.ERP.Mag.Interfaces;


	/// <summary>
	/// Pozycje Dokumentu Windykacyjnego
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[finPozycjaDokumentuWindykacyjnego]")]
	public class finPozycjaDokumentuWindykacyjnego : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.IfinPozycjaDokumentuWindykacyjnegoDal
	{
		
		/// <summary>
		/// All PropertyChanging events reuse this instance, which has an empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdPozycji;
		
		private long _IdDokumentu;
		
		private string _NumerRozrachunku;
		
		private System.Nullable<System.DateTime> _DataRozrachunku;
		
		private System.Nullable<decimal> _KwotaRozrachunku;
		
		private System.Nullable<System.DateTime> _TerminPlatnosci;
		
		private string _NumerDokumentuWplaty;
		
		private System.Nullable<System.DateTime> _DataWplaty;
		
		private System.Nullable<decimal> _KwotaWplaty;
		
		private System.Nullable<System.DateTime> _DataOd;
		
		private System.Nullable<System.DateTime> _DataDo;
		
		private decimal _Odsetki;
		
		private System.Nullable<decimal> _Stopa;
		
		private decimal _Saldo;
		
		private System.Nullable<int> _IloscDniZwloki;
		
		private System.Nullable<decimal> _SaldoRozrachunku;
		
		private System.Nullable<long> _IdRozrachunku;
		
		private System.Nullable<decimal> _SaldoDoObliczen;
		
		/// <summary>
		/// Holds the parent document once it is loaded or assigned. Its HasLoadedOrAssignedValue
		/// flag decides whether IdDokumentu may still be set directly.
		/// </summary>
		private EntityRef<finDokumentWindykacyjny> _finDokumentWindykacyjny;
		
		#region Konstruktory
		public finPozycjaDokumentuWindykacyjnego()
		{
			this._finDokumentWindykacyjny = default(EntityRef<finDokumentWindykacyjny>);
		}
		#endregion
		
		/// <summary>
		/// Identity key generated by the database as BigInt and copied back after the insert
		/// through AutoSync.OnInsert. UpdateCheck.Never on every column keeps them all out of the
		/// concurrency check on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycji", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdPozycji
		{
			get
			{
				return this._IdPozycji;
			}
			set
			{
				if ((this._IdPozycji != value))
				{
					this.SendPropertyChanging();
					this._IdPozycji = value;
					this.SendPropertyChanged("IdPozycji");
				}
			}
		}
		
		/// <summary>
		/// Declared NOT NULL, so every line must carry a document key. A new object starts at 0
		/// until the key or the reference is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentu", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long IdDokumentu
		{
			get
			{
				return this._IdDokumentu;
			}
			set
			{
				if ((this._IdDokumentu != value))
				{
					// After the parent reference is loaded or assigned, a different key here
					// throws ForeignKeyReferenceAlreadyHasValueException. The change must go
					// through finDokumentWindykacyjny instead.
					if (this._finDokumentWindykacyjny.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdDokumentu = value;
					this.SendPropertyChanged("IdDokumentu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumerRozrachunku", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string NumerRozrachunku
		{
			get
			{
				return this._NumerRozrachunku;
			}
			set
			{
				// The string != compares by value, so assigning an equal string raises no events.
				// Changing null to an empty string does raise them.
				if ((this._NumerRozrachunku != value))
				{
					this.SendPropertyChanging();
					this._NumerRozrachunku = value;
					this.SendPropertyChanged("NumerRozrachunku");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataRozrachunku", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataRozrachunku
		{
			get
			{
				return this._DataRozrachunku;
			}
			set
			{
				if ((this._DataRozrachunku != value))
				{
					this.SendPropertyChanging();
					this._DataRozrachunku = value;
					this.SendPropertyChanged("DataRozrachunku");
				}
			}
		}
		
		/// <summary>
		/// The amount columns here are Decimal(18,2) and keep two decimal places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KwotaRozrachunku", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> KwotaRozrachunku
		{
			get
			{
				return this._KwotaRozrachunku;
			}
			set
			{
				// The lifted != on nullables treats null and null as equal, so nothing is raised
				// for them. Going from null to 0 counts as a change and raises both events.
				if ((this._KwotaRozrachunku != value))
				{
					this.SendPropertyChanging();
					this._KwotaRozrachunku = value;
					this.SendPropertyChanged("KwotaRozrachunku");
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
					this.SendPropertyChanging();
					this._TerminPlatnosci = value;
					this.SendPropertyChanged("TerminPlatnosci");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumerDokumentuWplaty", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string NumerDokumentuWplaty
		{
			get
			{
				return this._NumerDokumentuWplaty;
			}
			set
			{
				if ((this._NumerDokumentuWplaty != value))
				{
					this.SendPropertyChanging();
					this._NumerDokumentuWplaty = value;
					this.SendPropertyChanged("NumerDokumentuWplaty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataWplaty", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataWplaty
		{
			get
			{
				return this._DataWplaty;
			}
			set
			{
				if ((this._DataWplaty != value))
				{
					this.SendPropertyChanging();
					this._DataWplaty = value;
					this.SendPropertyChanged("DataWplaty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KwotaWplaty", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> KwotaWplaty
		{
			get
			{
				return this._KwotaWplaty;
			}
			set
			{
				if ((this._KwotaWplaty != value))
				{
					this.SendPropertyChanging();
					this._KwotaWplaty = value;
					this.SendPropertyChanged("KwotaWplaty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataOd", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataOd
		{
			get
			{
				return this._DataOd;
			}
			set
			{
				if ((this._DataOd != value))
				{
					this.SendPropertyChanging();
					this._DataOd = value;
					this.SendPropertyChanged("DataOd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataDo", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataDo
		{
			get
			{
				return this._DataDo;
			}
			set
			{
				if ((this._DataDo != value))
				{
					this.SendPropertyChanging();
					this._DataDo = value;
					this.SendPropertyChanged("DataDo");
				}
			}
		}
		
		/// <summary>
		/// Odsetki is NOT NULL, unlike most amounts in this class, so it is a plain decimal and a
		/// new row starts at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odsetki", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Odsetki
		{
			get
			{
				return this._Odsetki;
			}
			set
			{
				if ((this._Odsetki != value))
				{
					this.SendPropertyChanging();
					this._Odsetki = value;
					this.SendPropertyChanged("Odsetki");
				}
			}
		}
		
		/// <summary>
		/// Stopa is nullable here but uses the same Decimal(8,4) precision as
		/// finOdsetkiKarne.Stopa, for example 12.5000.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stopa", DbType="Decimal(8,4)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Stopa
		{
			get
			{
				return this._Stopa;
			}
			set
			{
				if ((this._Stopa != value))
				{
					this.SendPropertyChanging();
					this._Stopa = value;
					this.SendPropertyChanged("Stopa");
				}
			}
		}
		
		/// <summary>
		/// Saldo is NOT NULL, so it is a plain decimal, while SaldoRozrachunku and SaldoDoObliczen
		/// are nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Saldo", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Saldo
		{
			get
			{
				return this._Saldo;
			}
			set
			{
				if ((this._Saldo != value))
				{
					this.SendPropertyChanging();
					this._Saldo = value;
					this.SendPropertyChanged("Saldo");
				}
			}
		}
		
		/// <summary>
		/// This value is stored as assigned and is not derived here from DataOd and DataDo.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscDniZwloki", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IloscDniZwloki
		{
			get
			{
				return this._IloscDniZwloki;
			}
			set
			{
				if ((this._IloscDniZwloki != value))
				{
					this.SendPropertyChanging();
					this._IloscDniZwloki = value;
					this.SendPropertyChanged("IloscDniZwloki");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaldoRozrachunku", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> SaldoRozrachunku
		{
			get
			{
				return this._SaldoRozrachunku;
			}
			set
			{
				if ((this._SaldoRozrachunku != value))
				{
					this.SendPropertyChanging();
					this._SaldoRozrachunku = value;
					this.SendPropertyChanged("SaldoRozrachunku");
				}
			}
		}
		
		/// <summary>
		/// No association is mapped on IdRozrachunku, so unlike IdDokumentu it has no guard and can
		/// change at any time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRozrachunku", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdRozrachunku
		{
			get
			{
				return this._IdRozrachunku;
			}
			set
			{
				if ((this._IdRozrachunku != value))
				{
					this.SendPropertyChanging();
					this._IdRozrachunku = value;
					this.SendPropertyChanged("IdRozrachunku");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaldoDoObliczen", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> SaldoDoObliczen
		{
			get
			{
				return this._SaldoDoObliczen;
			}
			set
			{
				if ((this._SaldoDoObliczen != value))
				{
					this.SendPropertyChanging();
					this._SaldoDoObliczen = value;
					this.SendPropertyChanged("SaldoDoObliczen");
				}
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey both name IdDokumentu, which pairs this row's column with the
		/// document's column of the same name.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finDokumentWindykacyjny_finPozycjaDokumentuWindykacyjnego", Storage="_finDokumentWindykacyjny", ThisKey="IdDokumentu", OtherKey="IdDokumentu", IsForeignKey=true)]
		public finDokumentWindykacyjny finDokumentWindykacyjny
		{
			get
			{
				return this._finDokumentWindykacyjny.Entity;
			}
			set
			{
				finDokumentWindykacyjny previousValue = this._finDokumentWindykacyjny.Entity;
				// The body runs for a new value, or when the reference was never loaded or
				// assigned, so a first assignment, even of null, marks it as assigned.
				if (((previousValue != value) 
							|| (this._finDokumentWindykacyjny.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The row is detached from the previous document's
					// finPozycjaDokumentuWindykacyjnegos, so it does not stay listed under two
					// documents.
					if ((previousValue != null))
					{
						this._finDokumentWindykacyjny.Entity = null;
						previousValue.finPozycjaDokumentuWindykacyjnegos.Remove(this);
					}
					this._finDokumentWindykacyjny.Entity = value;
					if ((value != null))
					{
						value.finPozycjaDokumentuWindykacyjnegos.Add(this);
						// The field is written directly because the IdDokumentu setter would throw
						// now that the reference is assigned. For example, a document with
						// IdDokumentu 42 sets the key to 42, and null resets it to 0.
						this._IdDokumentu = value.IdDokumentu;
					}
					else
					{
						this._IdDokumentu = default(long);
					}
					this.SendPropertyChanged("finDokumentWindykacyjny");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this creates new event args on each call so subscribers
		/// receive the name of the changed property.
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
