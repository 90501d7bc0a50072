/*
 * Holds the row and list types that the data-access layer fills from the database and passes
 * between application tiers. The two result classes map stored-procedure or query columns onto
 * private fields through LINQ to SQL ColumnAttribute entries, and their setters write a field only
 * when the value differs. Each collection derives from Csla.ReadOnlyListBase and clears IsReadOnly
 * in its constructor, so items can be added after it is created. Each table-like type carries one
 * nullable int, Column1, and implements IMobileObject by hand: GetState writes that value under
 * the key "_Column1" and SetState reads it back under the same key, so both methods must keep that
 * key in step.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System;
	
	/// <summary>
	/// Row shape for a LINQ to SQL result. Each ColumnAttribute ties a property to a result column
	/// by Name, and its Storage names the private field, so materialization can fill the field
	/// directly without going through the setter.
	/// </summary>
	public class gettowOpakowanieJednostkiMiaryResult
	{
		/// <summary>
		/// Non-nullable because its column is declared NOT NULL IDENTITY; the other three columns
		/// of this class may be NULL and so use Nullable types.
		/// </summary>
		private long _IdOpakowaniaJednostkiMiary;
		
		private System.Nullable<int> _IdJednostkiMiary;
		
		private System.Nullable<long> _IdTowaru;
		
		/// <summary>
		/// Decimal(18,6) allows up to 18 digits, 6 of them after the point, for example
		/// 123456789012.123456; System.Decimal holds that range without loss.
		/// </summary>
		private System.Nullable<decimal> _Ilosc;

		/// <summary>
		/// LINQ to SQL creates result objects through this parameterless constructor before it
		/// fills their fields.
		/// </summary>
		public gettowOpakowanieJednostkiMiaryResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdOpakowaniaJednostkiMiary", Storage="_IdOpakowaniaJednostkiMiary", DbType="BigInt NOT NULL IDENTITY")]
		public long IdOpakowaniaJednostkiMiary
		{
			get
			{
				return this._IdOpakowaniaJednostkiMiary;
			}
			set
			{
				// The comparison is lifted over Nullable: null against a value counts as different
				// and two nulls count as equal. A repeated value is skipped, and a change raises
				// no notification.
				if ((this._IdOpakowaniaJednostkiMiary != value))
				{
					this._IdOpakowaniaJednostkiMiary = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdJednostkiMiary", Storage="_IdJednostkiMiary", DbType="Int")]
		public System.Nullable<int> IdJednostkiMiary
		{
			get
			{
				return this._IdJednostkiMiary;
			}
			set
			{
				if ((this._IdJednostkiMiary != value))
				{
					this._IdJednostkiMiary = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTowaru", Storage="_IdTowaru", DbType="BigInt")]
		public System.Nullable<long> IdTowaru
		{
			get
			{
				return this._IdTowaru;
			}
			set
			{
				if ((this._IdTowaru != value))
				{
					this._IdTowaru = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ilosc", Storage="_Ilosc", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> Ilosc
		{
			get
			{
				return this._Ilosc;
			}
			set
			{
				if ((this._Ilosc != value))
				{
					this._Ilosc = value;
				}
			}
		}
	}

	/// <summary>
	/// Row shape for a second LINQ to SQL result, mapped the same way. IdPozycji and
	/// CzyPozycjaModyfikowana are the only non-nullable columns here, matching their NOT NULL
	/// declarations.
	/// </summary>
	public class getmagPozycjaRozliczeniaOpakowanResult
	{
		private long _IdPozycji;
		
		private System.Nullable<long> _IdDokumentu;
		
		private System.Nullable<long> _IdPozycjiDokumentuMagazynowego;
		
		private System.Nullable<long> _IdPozycjiDokumentuHandlowego;
		
		private System.Nullable<long> _IdTowaru;
		
		private System.Nullable<long> _IdLokalizacjiMagazynu;
		
		/// <summary>
		/// A NULL column arrives as a null string. The VarChar(1000) length is only declared in the
		/// mapping, and this class does not enforce it when the value is set.
		/// </summary>
		private string _Opis;
		
		/// <summary>
		/// Kaucja and WartoscKaucji are read as separate columns; the class derives neither value
		/// from the other.
		/// </summary>
		private System.Nullable<decimal> _Kaucja;
		
		private System.Nullable<decimal> _WartoscKaucji;
		
		/// <summary>
		/// Declared Bit NOT NULL, so it maps to a plain bool that defaults to false on a new
		/// instance.
		/// </summary>
		private bool _CzyPozycjaModyfikowana;
		
		/// <summary>
		/// Mnoznik, Wydano and Przyjeto are stored exactly as the query returns them; nothing in
		/// this class relates or recalculates them.
		/// </summary>
		private System.Nullable<decimal> _Mnoznik;
		
		private System.Nullable<decimal> _Wydano;
		
		private System.Nullable<decimal> _Przyjeto;

		public getmagPozycjaRozliczeniaOpakowanResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycji", Storage="_IdPozycji", DbType="BigInt NOT NULL IDENTITY")]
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
					this._IdPozycji = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDokumentu", Storage="_IdDokumentu", DbType="BigInt")]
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
					this._IdDokumentu = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycjiDokumentuMagazynowego", Storage="_IdPozycjiDokumentuMagazynowego", DbType="BigInt")]
		public System.Nullable<long> IdPozycjiDokumentuMagazynowego
		{
			get
			{
				return this._IdPozycjiDokumentuMagazynowego;
			}
			set
			{
				if ((this._IdPozycjiDokumentuMagazynowego != value))
				{
					this._IdPozycjiDokumentuMagazynowego = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycjiDokumentuHandlowego", Storage="_IdPozycjiDokumentuHandlowego", DbType="BigInt")]
		public System.Nullable<long> IdPozycjiDokumentuHandlowego
		{
			get
			{
				return this._IdPozycjiDokumentuHandlowego;
			}
			set
			{
				if ((this._IdPozycjiDokumentuHandlowego != value))
				{
					this._IdPozycjiDokumentuHandlowego = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTowaru", Storage="_IdTowaru", DbType="BigInt")]
		public System.Nullable<long> IdTowaru
		{
			get
			{
				return this._IdTowaru;
			}
			set
			{
				if ((this._IdTowaru != value))
				{
					this._IdTowaru = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdLokalizacjiMagazynu", Storage="_IdLokalizacjiMagazynu", DbType="BigInt")]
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
					this._IdLokalizacjiMagazynu = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(1000)")]
		public string Opis
		{
			get
			{
				return this._Opis;
			}
			set
			{
				// For strings, != compares contents, not references. An equal but separate string
				// instance is therefore not stored again.
				if ((this._Opis != value))
				{
					this._Opis = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Kaucja", Storage="_Kaucja", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> Kaucja
		{
			get
			{
				return this._Kaucja;
			}
			set
			{
				if ((this._Kaucja != value))
				{
					this._Kaucja = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscKaucji", Storage="_WartoscKaucji", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> WartoscKaucji
		{
			get
			{
				return this._WartoscKaucji;
			}
			set
			{
				if ((this._WartoscKaucji != value))
				{
					this._WartoscKaucji = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyPozycjaModyfikowana", Storage="_CzyPozycjaModyfikowana", DbType="Bit NOT NULL")]
		public bool CzyPozycjaModyfikowana
		{
			get
			{
				return this._CzyPozycjaModyfikowana;
			}
			set
			{
				if ((this._CzyPozycjaModyfikowana != value))
				{
					this._CzyPozycjaModyfikowana = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Mnoznik", Storage="_Mnoznik", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> Mnoznik
		{
			get
			{
				return this._Mnoznik;
			}
			set
			{
				if ((this._Mnoznik != value))
				{
					this._Mnoznik = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wydano", Storage="_Wydano", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> Wydano
		{
			get
			{
				return this._Wydano;
			}
			set
			{
				if ((this._Wydano != value))
				{
					this._Wydano = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Przyjeto", Storage="_Przyjeto", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> Przyjeto
		{
			get
			{
				return this._Przyjeto;
			}
			set
			{
				if ((this._Przyjeto != value))
				{
					this._Przyjeto = value;
				}
			}
		}
	}

	#region Collections

	/// <summary>
	/// Klasa kolekcji - Klasa mobilna wywoÅania aplikacji, hanPrhanDokumentFinansowyDeleteTable
	/// </summary>
	[global::System.Serializable()]
	public class hanPrhanDokumentFinansowyDeleteTables : global::Csla.ReadOnlyListBase<hanPrhanDokumentFinansowyDeleteTables, hanPrhanDokumentFinansowyDeleteTable>
	{

		/// <summary>
		/// CSLA read-only lists reject Add, Remove and similar edits while IsReadOnly is true.
		/// Setting it to false here leaves the list open for filling after construction.
		/// </summary>
		public hanPrhanDokumentFinansowyDeleteTables()
		{
			this.IsReadOnly = false;
		}
	}

	/// <summary>
	/// Klasa kolekcji - Klasa mobilna wywoÅania aplikacji, hanPrhanPozycjaDokumentuFinansowegoDeleteTable
	/// </summary>
	[global::System.Serializable()]
	public class hanPrhanPozycjaDokumentuFinansowegoDeleteTables : global::Csla.ReadOnlyListBase<hanPrhanPozycjaDokumentuFinansowegoDeleteTables, hanPrhanPozycjaDokumentuFinansowegoDeleteTable>
	{

		/// <summary>
		/// Opens the list for editing in the same way, for
		/// hanPrhanPozycjaDokumentuFinansowegoDeleteTable items.
		/// </summary>
		public hanPrhanPozycjaDokumentuFinansowegoDeleteTables()
		{
			this.IsReadOnly = false;
		}
	}

	/// <summary>
	/// Klasa kolekcji - Klasa mobilna wywoÅania aplikacji, hanPrhanPozycjaDokumentuHandlowegoDeleteTable
	/// </summary>
	[global::System.Serializable()]
	public class hanPrhanPozycjaDokumentuHandlowegoDeleteTables : global::Csla.ReadOnlyListBase<hanPrhanPozycjaDokumentuHandlowegoDeleteTables, hanPrhanPozycjaDokumentuHandlowegoDeleteTable>
	{

		public hanPrhanPozycjaDokumentuHandlowegoDeleteTables()
		{
			this.IsReadOnly = false;
		}
	}

	/// <summary>
	/// Klasa kolekcji - Klasa mobilna wywoÅania aplikacji, hanPrhanTransakcjaDeleteTable
	/// </summary>
	[global::System.Serializable()]
	public class hanPrhanTransakcjaDeleteTables : global::Csla.ReadOnlyListBase<hanPrhanTransakcjaDeleteTables, hanPrhanTransakcjaDeleteTable>
	{

		public hanPrhanTransakcjaDeleteTables()
		{
			this.IsReadOnly = false;
		}
	}

	/// <summary>
	/// Klasa kolekcji - Klasa mobilna wywoÅania aplikacji, hanPrPobierzZamowieniaDoRealizacjiTable
	/// </summary>
	[global::System.Serializable()]
	public class hanPrPobierzZamowieniaDoRealizacjiTables : global::Csla.ReadOnlyListBase<hanPrPobierzZamowieniaDoRealizacjiTables, hanPrPobierzZamowieniaDoRealizacjiTable>
	{

		/// <summary>
		/// The element type here is hanPrPobierzZamowieniaDoRealizacjiTable; the constructor
		/// likewise leaves the list writable.
		/// </summary>
		public hanPrPobierzZamowieniaDoRealizacjiTables()
		{
			this.IsReadOnly = false;
		}
	}

	#endregion

	#region TablelikeTypes

	/// <summary>
	/// Klasa mobilna wywoÅania aplikacji hanPrhanDokumentFinansowyDeleteTable
	/// </summary>
	[global::System.Serializable()]
	public class hanPrhanDokumentFinansowyDeleteTable : global::Csla.Serialization.Mobile.IMobileObject
	{
		/// <summary>
		/// The object's only state. GetState and SetState carry it across the CSLA mobile formatter
		/// under the key "_Column1".
		/// </summary>
		private Nullable<int> _Column1;

		public hanPrhanDokumentFinansowyDeleteTable()
		{
		}

		/// <summary>
		/// The attribute has no Name, so LINQ to SQL maps the property to a column named after the
		/// member, Column1. Storage lets it write the field directly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Column1")]
		public Nullable<int> Column1
		{
			get
			{
				return this._Column1;
			}
			// Unlike the setters in the result classes, this one assigns without first comparing
			// values.
			set
			{
				this._Column1 = value;
			}
		}

		/// <summary>
		/// Left empty because the object holds no child mobile objects; its whole state goes
		/// through GetState.
		/// </summary>
		public void GetChildren(global::Csla.Serialization.Mobile.SerializationInfo info, global::Csla.Serialization.Mobile.MobileFormatter formatter)
		{
		}

		public void GetState(global::Csla.Serialization.Mobile.SerializationInfo info)
		{
			// The key string must match the one read in SetState. Renaming it on one side only
			// breaks the round trip.
			info.AddValue("_Column1", this._Column1);
		}

		public void SetChildren(global::Csla.Serialization.Mobile.SerializationInfo info, global::Csla.Serialization.Mobile.MobileFormatter formatter)
		{
		}

		public void SetState(global::Csla.Serialization.Mobile.SerializationInfo info)
		{
			// The stored object is unboxed into a Nullable int: null becomes an empty value and a
			// boxed int becomes that number. A value boxed as another type, such as long, throws
			// InvalidCastException.
			this._Column1 = ((Nullable<int>)(info.Values["_Column1"].Value));
		}
	}

	/// <summary>
	/// Klasa mobilna wywoÅania aplikacji hanPrhanPozycjaDokumentuFinansowegoDeleteTable
	/// </summary>
	[global::System.Serializable()]
	public class hanPrhanPozycjaDokumentuFinansowegoDeleteTable : global::Csla.Serialization.Mobile.IMobileObject
	{
		/// <summary>
		/// Same single-field state as the other table-like types, serialized under "_Column1".
		/// </summary>
		private Nullable<int> _Column1;

		public hanPrhanPozycjaDokumentuFinansowegoDeleteTable()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Column1")]
		public Nullable<int> Column1
		{
			get
			{
				return this._Column1;
			}
			set
			{
				this._Column1 = value;
			}
		}

		public void GetChildren(global::Csla.Serialization.Mobile.SerializationInfo info, global::Csla.Serialization.Mobile.MobileFormatter formatter)
		{
		}

		public void GetState(global::Csla.Serialization.Mobile.SerializationInfo info)
		{
			// Writes the nullable value as it is, null included, so SetState can restore an empty
			// Column1.
			info.AddValue("_Column1", this._Column1);
		}

		public void SetChildren(global::Csla.Serialization.Mobile.SerializationInfo info, global::Csla.Serialization.Mobile.MobileFormatter formatter)
		{
		}

		public void SetState(global::Csla.Serialization.Mobile.SerializationInfo info)
		{
			// Reads back with the same key and cast as GetState and the sibling types use;
			// changing one key alone breaks the round trip.
			this._Column1 = ((Nullable<int>)(info.Values["_Column1"].Value));
		}
	}

	/// <summary>
	/// Klasa mobilna wywoÅania aplikacji hanPrhanPozycjaDokumentuHandlowegoDeleteTable
	/// </summary>
	[global::System.Serializable()]
	public class hanPrhanPozycjaDokumentuHandlowegoDeleteTable : global::Csla.Serialization.Mobile.IMobileObject
	{
		/// <summary>
		/// Sole state of this row type, carried by GetState and SetState under "_Column1".
		/// </summary>
		private Nullable<int> _Column1;

		public hanPrhanPozycjaDokumentuHandlowegoDeleteTable()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Column1")]
		public Nullable<int> Column1
		{
			get
			{
				return this._Column1;
			}
			set
			{
				this._Column1 = value;
			}
		}

		public void GetChildren(global::Csla.Serialization.Mobile.SerializationInfo info, global::Csla.Serialization.Mobile.MobileFormatter formatter)
		{
		}

		public void GetState(global::Csla.Serialization.Mobile.SerializationInfo info)
		{
			info.AddValue("_Column1", this._Column1);
		}

		public void SetChildren(global::Csla.Serialization.Mobile.SerializationInfo info, global::Csla.Serialization.Mobile.MobileFormatter formatter)
		{
		}

		/// <summary>
		/// Restores Column1 with the same key used in GetState. An empty value comes back as null
		/// rather than zero.
		/// </summary>
		public void SetState(global::Csla.Serialization.Mobile.SerializationInfo info)
		{
			this._Column1 = ((Nullable<int>)(info.Values["_Column1"].Value));
		}
	}

	/// <summary>
	/// Klasa mobilna wywoÅania aplikacji hanPrhanTransakcjaDeleteTable
	/// </summary>
	[global::System.Serializable()]
	public class hanPrhanTransakcjaDeleteTable : global::Csla.Serialization.Mobile.IMobileObject
	{
		/// <summary>
		/// Sole state of this row type, serialized like its siblings under "_Column1".
		/// </summary>
		private Nullable<int> _Column1;

		public hanPrhanTransakcjaDeleteTable()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Column1")]
		public Nullable<int> Column1
		{
			get
			{
				return this._Column1;
			}
			set
			{
				this._Column1 = value;
			}
		}

		public void GetChildren(global::Csla.Serialization.Mobile.SerializationInfo info, global::Csla.Serialization.Mobile.MobileFormatter formatter)
		{
		}

		public void GetState(global::Csla.Serialization.Mobile.SerializationInfo info)
		{
			// The key written here is the same one SetState reads below.
			info.AddValue("_Column1", this._Column1);
		}

		public void SetChildren(global::Csla.Serialization.Mobile.SerializationInfo info, global::Csla.Serialization.Mobile.MobileFormatter formatter)
		{
		}

		public void SetState(global::Csla.Serialization.Mobile.SerializationInfo info)
		{
			// The unboxing cast accepts only null or a boxed int, matching what GetState wrote
			// above.
			this._Column1 = ((Nullable<int>)(info.Values["_Column1"].Value));
		}
	}

	#endregion
}
