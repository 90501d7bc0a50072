/*
 * Maps one row of the dbo.sysZadanie table to an object that LINQ to SQL can load and save, and
 * exposes the same data through IsysZadanieDal. Each column has a private field behind a public
 * property. Each property setter follows the same sequence: skip if the value is unchanged, raise
 * PropertyChanging, store the value, then raise PropertyChanged with the property's name. The
 * Rezultat column is reachable both as a LINQ Binary and, through the interface, as a plain byte
 * array; both paths share one field.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace SELTENIX.ERP.Sys.BO.DAL
{
/// <summary>
/// The Table attribute ties the class to the dbo.sysZadanie table. The Column attributes below name
/// the fields LINQ to SQL reads and writes directly, so materializing a row does not go through the
/// setters.
/// </summary>
[Table(Name="[dbo].[sysZadanie]")]
public class sysZadanie :  INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Sys.Interfaces.IsysZadanieDal
{
	/// <summary>
	/// One shared instance with an empty property name is reused for every PropertyChanging event.
	/// Handlers therefore learn only that this object is about to change, not which property.
	/// </summary>
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	System.Guid _IdZadania;
	System.DateTime? _DataUtworzenia;
	System.DateTime? _DataStartu;
	System.DateTime? _DataOstatniejModyfikacji;
	int? _MaxWartosc;
	int? _Wartosc;
	string _Status;
	/// <summary>
	/// This is the only non-nullable bool, matching its Bit NOT NULL column. The other bit columns
	/// are bool? and can hold null as a third state.
	/// </summary>
	bool _CzyPrzerwane;
	System.DateTime? _DataPrzerwania;
	string _NazwaModulu;
	string _NazwaZadalnia;
	int? _LimitCzasu;
	System.Guid? _UIDSesji;
	bool? _Rozpoczeto;
	bool? _Zakonczono;
	string _TekstBledu;
	string _StosBledu;
	bool? _Blad;
	/// <summary>
	/// This field stores the VarBinary(MAX) result for both the Rezultat property and the
	/// interface's byte-array view.
	/// </summary>
	Binary _Rezultat;
	#region Mapowane kolumny

	/// <summary>
	/// Fields keep their defaults: every nullable field and string starts as null, and CzyPrzerwane
	/// starts as false.
	/// </summary>
	public sysZadanie()
	{
	}

	/// <summary>
	/// This is the primary key. UpdateCheck.Never, used on every column here, leaves the column out
	/// of LINQ to SQL's optimistic concurrency comparison when an update is written.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdZadania", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
	public System.Guid IdZadania
	{
		get
		{
			return this._IdZadania;
		}
		set
		{
			// Assigning the current value raises no events, so no change is recorded.
			if ((this._IdZadania != value))
			{
				// PropertyChanging fires before the field changes, so a listener still sees the
				// old value at that point.
				this.SendPropertyChanging();
				this._IdZadania = value;
				// The name passed here must match the property name exactly. If the property is
				// renamed, this string literal has to be updated as well.
				this.SendPropertyChanged("IdZadania");
			}
		}
	}	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataUtworzenia", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
	public System.DateTime? DataUtworzenia
	{
		get
		{
			return this._DataUtworzenia;
		}
		set
		{
			if ((this._DataUtworzenia != value))
			{
				this.SendPropertyChanging();
				this._DataUtworzenia = value;
				this.SendPropertyChanged("DataUtworzenia");
			}
		}
	}	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataStartu", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
	public System.DateTime? DataStartu
	{
		get
		{
			return this._DataStartu;
		}
		set
		{
			if ((this._DataStartu != value))
			{
				this.SendPropertyChanging();
				this._DataStartu = value;
				this.SendPropertyChanged("DataStartu");
			}
		}
	}	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataOstatniejModyfikacji", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
	public System.DateTime? DataOstatniejModyfikacji
	{
		get
		{
			return this._DataOstatniejModyfikacji;
		}
		set
		{
			if ((this._DataOstatniejModyfikacji != value))
			{
				this.SendPropertyChanging();
				this._DataOstatniejModyfikacji = value;
				this.SendPropertyChanged("DataOstatniejModyfikacji");
			}
		}
	}	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxWartosc", DbType="Int", UpdateCheck=UpdateCheck.Never)]
	public int? MaxWartosc
	{
		get
		{
			return this._MaxWartosc;
		}
		set
		{
			if ((this._MaxWartosc != value))
			{
				this.SendPropertyChanging();
				this._MaxWartosc = value;
				this.SendPropertyChanged("MaxWartosc");
			}
		}
	}	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wartosc", DbType="Int", UpdateCheck=UpdateCheck.Never)]
	public int? Wartosc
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
	}	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="NvarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
	public string Status
	{
		get
		{
			return this._Status;
		}
		set
		{
			// String inequality compares contents, so setting an equal string held in a different
			// instance raises nothing.
			if ((this._Status != value))
			{
				this.SendPropertyChanging();
				this._Status = value;
				this.SendPropertyChanged("Status");
			}
		}
	}	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyPrzerwane", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
	public bool CzyPrzerwane
	{
		get
		{
			return this._CzyPrzerwane;
		}
		set
		{
			if ((this._CzyPrzerwane != value))
			{
				this.SendPropertyChanging();
				this._CzyPrzerwane = value;
				this.SendPropertyChanged("CzyPrzerwane");
			}
		}
	}	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataPrzerwania", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
	public System.DateTime? DataPrzerwania
	{
		get
		{
			return this._DataPrzerwania;
		}
		set
		{
			if ((this._DataPrzerwania != value))
			{
				this.SendPropertyChanging();
				this._DataPrzerwania = value;
				this.SendPropertyChanged("DataPrzerwania");
			}
		}
	}	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaModulu", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
	public string NazwaModulu
	{
		get
		{
			return this._NazwaModulu;
		}
		set
		{
			if ((this._NazwaModulu != value))
			{
				this.SendPropertyChanging();
				this._NazwaModulu = value;
				this.SendPropertyChanged("NazwaModulu");
			}
		}
	}	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaZadalnia", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
	public string NazwaZadalnia
	{
		get
		{
			return this._NazwaZadalnia;
		}
		set
		{
			if ((this._NazwaZadalnia != value))
			{
				this.SendPropertyChanging();
				this._NazwaZadalnia = value;
				this.SendPropertyChanged("NazwaZadalnia");
			}
		}
	}	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LimitCzasu", DbType="Int", UpdateCheck=UpdateCheck.Never)]
	public int? LimitCzasu
	{
		get
		{
			return this._LimitCzasu;
		}
		set
		{
			if ((this._LimitCzasu != value))
			{
				this.SendPropertyChanging();
				this._LimitCzasu = value;
				this.SendPropertyChanged("LimitCzasu");
			}
		}
	}	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIDSesji", DbType="UniqueIdentifier", UpdateCheck=UpdateCheck.Never)]
	public System.Guid? UIDSesji
	{
		get
		{
			return this._UIDSesji;
		}
		set
		{
			if ((this._UIDSesji != value))
			{
				this.SendPropertyChanging();
				this._UIDSesji = value;
				this.SendPropertyChanged("UIDSesji");
			}
		}
	}	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rozpoczeto", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
	public bool? Rozpoczeto
	{
		get
		{
			return this._Rozpoczeto;
		}
		set
		{
			if ((this._Rozpoczeto != value))
			{
				this.SendPropertyChanging();
				this._Rozpoczeto = value;
				this.SendPropertyChanged("Rozpoczeto");
			}
		}
	}	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zakonczono", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
	public bool? Zakonczono
	{
		get
		{
			return this._Zakonczono;
		}
		set
		{
			if ((this._Zakonczono != value))
			{
				this.SendPropertyChanging();
				this._Zakonczono = value;
				this.SendPropertyChanged("Zakonczono");
			}
		}
	}	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TekstBledu", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
	public string TekstBledu
	{
		get
		{
			return this._TekstBledu;
		}
		set
		{
			if ((this._TekstBledu != value))
			{
				this.SendPropertyChanging();
				this._TekstBledu = value;
				this.SendPropertyChanged("TekstBledu");
			}
		}
	}	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StosBledu", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
	public string StosBledu
	{
		get
		{
			return this._StosBledu;
		}
		set
		{
			if ((this._StosBledu != value))
			{
				this.SendPropertyChanging();
				this._StosBledu = value;
				this.SendPropertyChanged("StosBledu");
			}
		}
	}	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Blad", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
	public bool? Blad
	{
		get
		{
			return this._Blad;
		}
		set
		{
			if ((this._Blad != value))
			{
				this.SendPropertyChanging();
				this._Blad = value;
				this.SendPropertyChanged("Blad");
			}
		}
	}	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rezultat", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
	public System.Data.Linq.Binary Rezultat
	{
		get
		{
			return this._Rezultat;
		}
		set
		{
			if ((this._Rezultat != value))
			{
				this.SendPropertyChanging();
				this._Rezultat = value;
				this.SendPropertyChanged("Rezultat");
			}
		}
	}
	/// <summary>
	/// This explicit interface implementation lets callers that only know IsysZadanieDal work with
	/// plain byte arrays. Internally, the value is held as a Binary.
	/// </summary>
	byte[] SELTENIX.ERP.Sys.Interfaces.IsysZadanieDal.Rezultat
	{
		get
		{
			// A null stored result returns null instead of calling ToArray on a null reference.
			if(this._Rezultat == null) return null;
			else return this._Rezultat.ToArray();
		}
		set
		{
			// The incoming byte array is converted implicitly to Binary for this comparison.
			// Binary compares by content, so an identical array raises no events.
			if((this._Rezultat != value))
			{
				this.SendPropertyChanging();
				// A null array stays null. Otherwise it is wrapped in a new Binary so the field
				// keeps its LINQ type.
				this._Rezultat = (value == null ? null : new System.Data.Linq.Binary(value));
				// The event reports "Rezultat", the same name the mapped property uses, so
				// listeners see a single property whichever view was set.
				this.SendPropertyChanged("Rezultat");
			}
		}
	}
	#endregion
	#region INotifyPropertyChanging, INotifyPropertyChanged
	/// <summary>
	/// PropertyChanging and PropertyChanged let a change tracker, such as LINQ to SQL's
	/// DataContext, or a bound UI observe edits made through the setters.
	/// </summary>
	public event PropertyChangingEventHandler PropertyChanging;
	public event PropertyChangedEventHandler PropertyChanged;
	/// <summary>
	/// This method is virtual so a derived class can add behaviour. The null check skips raising
	/// the event when nobody has subscribed.
	/// </summary>
	protected virtual void SendPropertyChanging()
	{
		if ((this.PropertyChanging != null))
		{
			// The shared empty-name args object is passed here, not the name of the property being
			// changed.
			this.PropertyChanging(this, emptyChangingEventArgs);
		}
	}
	
	/// <summary>
	/// Unlike the changing notification, this one carries the specific property name.
	/// </summary>
	protected virtual void SendPropertyChanged(string propertyName)
	{
		if ((this.PropertyChanged != null))
		{
			// A new args object is allocated on each call so that it can hold the name passed in.
			this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
	#endregion
}
}
