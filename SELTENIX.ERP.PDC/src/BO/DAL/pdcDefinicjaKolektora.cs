#pragma warning disable 1591

namespace SELTENIX.ERP.PDC.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using SELTENIX.ERP.PDC.Interfaces;

	[Table(Name="[dbo].[pdcDefinicjaKolektora]")]
	public partial class pdcDefinicjaKolektora : INotifyPropertyChanging, INotifyPropertyChanged, IpdcDefinicjaKolektoraDal
	{
		
		/// <summary>
		/// One instance is shared by the whole class and passed with every PropertyChanging event.
		/// Handlers therefore receive an empty PropertyName and cannot tell which property is about
		/// to change. SendPropertyChanging allocates nothing per call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Backing field for IdDefinicji. On a new object it stays 0 until an insert writes back
		/// the value the database generated.
		/// </summary>
		private int _IdDefinicji;

		private string _Nazwa;

		private string _Kod;

		private string _Folder;

		/// <summary>
		/// The D group (program, arguments, separator, file, code page and ten Pole strings) is
		/// mirrored field for field by the U group that starts at _UProgram. Both groups are mapped
		/// and handled the same way.
		/// </summary>
		private string _DProgram;

		private string _DProgramArgs;

		private System.Nullable<int> _DSeparator;

		private string _DPlik;

		private System.Nullable<int> _DStronaKodowa;

		/// <summary>
		/// The ten DPole fields and the ten UPole fields each map to a VarChar(30) column. No
		/// length is checked in this class, so a longer string is accepted here and only the
		/// database column limits it.
		/// </summary>
		private string _DPole1;

		private string _DPole2;

		private string _DPole3;

		private string _DPole4;

		private string _DPole5;

		private string _DPole6;

		private string _DPole7;

		private string _DPole8;

		private string _DPole9;

		private string _DPole10;

		private string _UProgram;

		private string _UProgramArgs;

		private System.Nullable<int> _USeparator;

		private string _UPlik;

		private System.Nullable<int> _UStronaKodowa;

		private string _UPole1;

		private string _UPole2;

		private string _UPole3;

		private string _UPole4;

		private string _UPole5;

		private string _UPole6;

		private string _UPole7;

		private string _UPole8;

		private string _UPole9;

		private string _UPole10;

		/// <summary>
		/// Holds the child pdcKolektor rows whose IdDefinicjiKolektora equals this IdDefinicji. It
		/// is created once in the constructor and never replaced, so the attach and detach
		/// callbacks stay bound for the object's life.
		/// </summary>
		private EntitySet<pdcKolektor> _pdcKolektors;

		#region Extensibility Method Definitions
		/// <summary>
		/// These partial hooks have no body here; where no other part of the class implements one,
		/// calling it has no effect. Each Changing hook receives the incoming value while the field
		/// still holds the old one. Each Changed hook runs after PropertyChanged has been raised.
		/// </summary>
		partial void OnCreated();
		partial void OnIdDefinicjiChanging(int value);
		partial void OnIdDefinicjiChanged();
		partial void OnNazwaChanging(string value);
		partial void OnNazwaChanged();
		partial void OnKodChanging(string value);
		partial void OnKodChanged();
		partial void OnFolderChanging(string value);
		partial void OnFolderChanged();
		partial void OnDProgramChanging(string value);
		partial void OnDProgramChanged();
		partial void OnDProgramArgsChanging(string value);
		partial void OnDProgramArgsChanged();
		partial void OnDSeparatorChanging(System.Nullable<int> value);
		partial void OnDSeparatorChanged();
		partial void OnDPlikChanging(string value);
		partial void OnDPlikChanged();
		partial void OnDStronaKodowaChanging(System.Nullable<int> value);
		partial void OnDStronaKodowaChanged();
		partial void OnDPole1Changing(string value);
		partial void OnDPole1Changed();
		partial void OnDPole2Changing(string value);
		partial void OnDPole2Changed();
		partial void OnDPole3Changing(string value);
		partial void OnDPole3Changed();
		partial void OnDPole4Changing(string value);
		partial void OnDPole4Changed();
		partial void OnDPole5Changing(string value);
		partial void OnDPole5Changed();
		partial void OnDPole6Changing(string value);
		partial void OnDPole6Changed();
		partial void OnDPole7Changing(string value);
		partial void OnDPole7Changed();
		partial void OnDPole8Changing(string value);
		partial void OnDPole8Changed();
		partial void OnDPole9Changing(string value);
		partial void OnDPole9Changed();
		partial void OnDPole10Changing(string value);
		partial void OnDPole10Changed();
		partial void OnUProgramChanging(string value);
		partial void OnUProgramChanged();
		partial void OnUProgramArgsChanging(string value);
		partial void OnUProgramArgsChanged();
		partial void OnUSeparatorChanging(System.Nullable<int> value);
		partial void OnUSeparatorChanged();
		partial void OnUPlikChanging(string value);
		partial void OnUPlikChanged();
		partial void OnUStronaKodowaChanging(System.Nullable<int> value);
		partial void OnUStronaKodowaChanged();
		partial void OnUPole1Changing(string value);
		partial void OnUPole1Changed();
		partial void OnUPole2Changing(string value);
		partial void OnUPole2Changed();
		partial void OnUPole3Changing(string value);
		partial void OnUPole3Changed();
		partial void OnUPole4Changing(string value);
		partial void OnUPole4Changed();
		partial void OnUPole5Changing(string value);
		partial void OnUPole5Changed();
		partial void OnUPole6Changing(string value);
		partial void OnUPole6Changed();
		partial void OnUPole7Changing(string value);
		partial void OnUPole7Changed();
		partial void OnUPole8Changing(string value);
		partial void OnUPole8Changed();
		partial void OnUPole9Changing(string value);
		partial void OnUPole9Changed();
		partial void OnUPole10Changing(string value);
		partial void OnUPole10Changed();
		#endregion

		public pdcDefinicjaKolektora()
		{
			// The set is given this object's attach and detach methods. Adding a pdcKolektor to
			// pdcKolektors then points its pdcDefinicjaKolektora at this object, and removing one
			// clears it. Creating the set before OnCreated lets a hook implementation already use
			// it.
			this._pdcKolektors = new EntitySet<pdcKolektor>(new Action<pdcKolektor>(this.attach_pdcKolektors), new Action<pdcKolektor>(this.detach_pdcKolektors));
			OnCreated();
		}
		
		/// <summary>
		/// Identity primary key. IsDbGenerated keeps it out of the values supplied on insert, and
		/// AutoSync.OnInsert reads the generated number back into the Storage field after the
		/// insert. UpdateCheck.Never, which every column in this class uses, leaves all columns out
		/// of the optimistic concurrency comparison when a row is updated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDefinicji", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdDefinicji
		{
			get
			{
				return this._IdDefinicji;
			}
			set
			{
				// Only a different value goes further. Assigning the current key again raises no
				// events and marks nothing as changed.
				if ((this._IdDefinicji != value))
				{
					this.OnIdDefinicjiChanging(value);
					// PropertyChanging is raised before the field is written, so a listener can
					// still read the old value at that moment.
					this.SendPropertyChanging();
					this._IdDefinicji = value;
					this.SendPropertyChanged("IdDefinicji");
					this.OnIdDefinicjiChanged();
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
				// For strings, != compares content, so setting an equal string that came from
				// elsewhere raises nothing. Null and an empty string count as different values.
				if ((this._Nazwa != value))
				{
					this.OnNazwaChanging(value);
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
					this.OnNazwaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kod", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Kod
		{
			get
			{
				return this._Kod;
			}
			set
			{
				if ((this._Kod != value))
				{
					this.OnKodChanging(value);
					this.SendPropertyChanging();
					this._Kod = value;
					this.SendPropertyChanged("Kod");
					this.OnKodChanged();
				}
			}
		}
		
		/// <summary>
		/// Folder, DProgram and UProgram map to VarChar(255). That is wider than the VarChar(100)
		/// used for Nazwa, Kod and the argument and file columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Folder", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string Folder
		{
			get
			{
				return this._Folder;
			}
			set
			{
				if ((this._Folder != value))
				{
					this.OnFolderChanging(value);
					this.SendPropertyChanging();
					this._Folder = value;
					this.SendPropertyChanged("Folder");
					this.OnFolderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DProgram", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string DProgram
		{
			get
			{
				return this._DProgram;
			}
			set
			{
				if ((this._DProgram != value))
				{
					this.OnDProgramChanging(value);
					this.SendPropertyChanging();
					this._DProgram = value;
					this.SendPropertyChanged("DProgram");
					this.OnDProgramChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DProgramArgs", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string DProgramArgs
		{
			get
			{
				return this._DProgramArgs;
			}
			set
			{
				if ((this._DProgramArgs != value))
				{
					this.OnDProgramArgsChanging(value);
					this.SendPropertyChanging();
					this._DProgramArgs = value;
					this.SendPropertyChanged("DProgramArgs");
					this.OnDProgramArgsChanged();
				}
			}
		}
		
		/// <summary>
		/// A nullable int column: null is stored as SQL NULL, and any int is accepted because the
		/// setter checks no range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DSeparator", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> DSeparator
		{
			get
			{
				return this._DSeparator;
			}
			set
			{
				// For Nullable<int>, the lifted != compares both presence and value. Null to null
				// is equal and skips the block, while null to 0 or 0 to null is a change that
				// raises both events.
				if ((this._DSeparator != value))
				{
					this.OnDSeparatorChanging(value);
					this.SendPropertyChanging();
					this._DSeparator = value;
					this.SendPropertyChanged("DSeparator");
					this.OnDSeparatorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DPlik", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string DPlik
		{
			get
			{
				return this._DPlik;
			}
			set
			{
				if ((this._DPlik != value))
				{
					this.OnDPlikChanging(value);
					this.SendPropertyChanging();
					this._DPlik = value;
					this.SendPropertyChanged("DPlik");
					this.OnDPlikChanged();
				}
			}
		}
		
		/// <summary>
		/// The D group's code page is stored as a nullable int and is not checked here against any
		/// list of valid values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DStronaKodowa", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> DStronaKodowa
		{
			get
			{
				return this._DStronaKodowa;
			}
			set
			{
				if ((this._DStronaKodowa != value))
				{
					this.OnDStronaKodowaChanging(value);
					this.SendPropertyChanging();
					this._DStronaKodowa = value;
					this.SendPropertyChanged("DStronaKodowa");
					this.OnDStronaKodowaChanged();
				}
			}
		}
		
		/// <summary>
		/// DPole1 to DPole10 are built identically: each is a VarChar(30) column with its own pair
		/// of hooks and its own name passed to PropertyChanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DPole1", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string DPole1
		{
			get
			{
				return this._DPole1;
			}
			set
			{
				if ((this._DPole1 != value))
				{
					this.OnDPole1Changing(value);
					this.SendPropertyChanging();
					this._DPole1 = value;
					this.SendPropertyChanged("DPole1");
					this.OnDPole1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DPole2", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string DPole2
		{
			get
			{
				return this._DPole2;
			}
			set
			{
				if ((this._DPole2 != value))
				{
					this.OnDPole2Changing(value);
					this.SendPropertyChanging();
					this._DPole2 = value;
					this.SendPropertyChanged("DPole2");
					this.OnDPole2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DPole3", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string DPole3
		{
			get
			{
				return this._DPole3;
			}
			set
			{
				if ((this._DPole3 != value))
				{
					this.OnDPole3Changing(value);
					this.SendPropertyChanging();
					this._DPole3 = value;
					this.SendPropertyChanged("DPole3");
					this.OnDPole3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DPole4", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string DPole4
		{
			get
			{
				return this._DPole4;
			}
			set
			{
				if ((this._DPole4 != value))
				{
					this.OnDPole4Changing(value);
					this.SendPropertyChanging();
					this._DPole4 = value;
					this.SendPropertyChanged("DPole4");
					this.OnDPole4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DPole5", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string DPole5
		{
			get
			{
				return this._DPole5;
			}
			set
			{
				if ((this._DPole5 != value))
				{
					this.OnDPole5Changing(value);
					this.SendPropertyChanging();
					this._DPole5 = value;
					this.SendPropertyChanged("DPole5");
					this.OnDPole5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DPole6", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string DPole6
		{
			get
			{
				return this._DPole6;
			}
			set
			{
				if ((this._DPole6 != value))
				{
					this.OnDPole6Changing(value);
					this.SendPropertyChanging();
					this._DPole6 = value;
					this.SendPropertyChanged("DPole6");
					this.OnDPole6Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DPole7", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string DPole7
		{
			get
			{
				return this._DPole7;
			}
			set
			{
				if ((this._DPole7 != value))
				{
					this.OnDPole7Changing(value);
					this.SendPropertyChanging();
					this._DPole7 = value;
					this.SendPropertyChanged("DPole7");
					this.OnDPole7Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DPole8", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string DPole8
		{
			get
			{
				return this._DPole8;
			}
			set
			{
				if ((this._DPole8 != value))
				{
					this.OnDPole8Changing(value);
					this.SendPropertyChanging();
					this._DPole8 = value;
					this.SendPropertyChanged("DPole8");
					this.OnDPole8Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DPole9", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string DPole9
		{
			get
			{
				return this._DPole9;
			}
			set
			{
				if ((this._DPole9 != value))
				{
					this.OnDPole9Changing(value);
					this.SendPropertyChanging();
					this._DPole9 = value;
					this.SendPropertyChanged("DPole9");
					this.OnDPole9Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DPole10", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string DPole10
		{
			get
			{
				return this._DPole10;
			}
			set
			{
				if ((this._DPole10 != value))
				{
					this.OnDPole10Changing(value);
					this.SendPropertyChanging();
					this._DPole10 = value;
					this.SendPropertyChanged("DPole10");
					this.OnDPole10Changed();
				}
			}
		}
		
		/// <summary>
		/// The U group starts here and repeats the D group's layout: program path, arguments,
		/// separator, file, code page and ten Pole columns. It uses the same column sizes and the
		/// same setter sequence.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UProgram", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string UProgram
		{
			get
			{
				return this._UProgram;
			}
			set
			{
				if ((this._UProgram != value))
				{
					this.OnUProgramChanging(value);
					this.SendPropertyChanging();
					this._UProgram = value;
					this.SendPropertyChanged("UProgram");
					this.OnUProgramChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UProgramArgs", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string UProgramArgs
		{
			get
			{
				return this._UProgramArgs;
			}
			set
			{
				if ((this._UProgramArgs != value))
				{
					this.OnUProgramArgsChanging(value);
					this.SendPropertyChanging();
					this._UProgramArgs = value;
					this.SendPropertyChanged("UProgramArgs");
					this.OnUProgramArgsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USeparator", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> USeparator
		{
			get
			{
				return this._USeparator;
			}
			set
			{
				if ((this._USeparator != value))
				{
					this.OnUSeparatorChanging(value);
					this.SendPropertyChanging();
					this._USeparator = value;
					this.SendPropertyChanged("USeparator");
					this.OnUSeparatorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UPlik", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string UPlik
		{
			get
			{
				return this._UPlik;
			}
			set
			{
				if ((this._UPlik != value))
				{
					this.OnUPlikChanging(value);
					this.SendPropertyChanging();
					this._UPlik = value;
					this.SendPropertyChanged("UPlik");
					this.OnUPlikChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UStronaKodowa", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> UStronaKodowa
		{
			get
			{
				return this._UStronaKodowa;
			}
			set
			{
				if ((this._UStronaKodowa != value))
				{
					this.OnUStronaKodowaChanging(value);
					this.SendPropertyChanging();
					this._UStronaKodowa = value;
					this.SendPropertyChanged("UStronaKodowa");
					this.OnUStronaKodowaChanged();
				}
			}
		}
		
		/// <summary>
		/// UPole1 to UPole10 mirror DPole1 to DPole10 exactly; only the field, hook and event names
		/// differ.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UPole1", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string UPole1
		{
			get
			{
				return this._UPole1;
			}
			set
			{
				if ((this._UPole1 != value))
				{
					this.OnUPole1Changing(value);
					this.SendPropertyChanging();
					this._UPole1 = value;
					this.SendPropertyChanged("UPole1");
					this.OnUPole1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UPole2", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string UPole2
		{
			get
			{
				return this._UPole2;
			}
			set
			{
				if ((this._UPole2 != value))
				{
					this.OnUPole2Changing(value);
					this.SendPropertyChanging();
					this._UPole2 = value;
					this.SendPropertyChanged("UPole2");
					this.OnUPole2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UPole3", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string UPole3
		{
			get
			{
				return this._UPole3;
			}
			set
			{
				if ((this._UPole3 != value))
				{
					this.OnUPole3Changing(value);
					this.SendPropertyChanging();
					this._UPole3 = value;
					this.SendPropertyChanged("UPole3");
					this.OnUPole3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UPole4", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string UPole4
		{
			get
			{
				return this._UPole4;
			}
			set
			{
				if ((this._UPole4 != value))
				{
					this.OnUPole4Changing(value);
					this.SendPropertyChanging();
					this._UPole4 = value;
					this.SendPropertyChanged("UPole4");
					this.OnUPole4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UPole5", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string UPole5
		{
			get
			{
				return this._UPole5;
			}
			set
			{
				if ((this._UPole5 != value))
				{
					this.OnUPole5Changing(value);
					this.SendPropertyChanging();
					this._UPole5 = value;
					this.SendPropertyChanged("UPole5");
					this.OnUPole5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UPole6", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string UPole6
		{
			get
			{
				return this._UPole6;
			}
			set
			{
				if ((this._UPole6 != value))
				{
					this.OnUPole6Changing(value);
					this.SendPropertyChanging();
					this._UPole6 = value;
					this.SendPropertyChanged("UPole6");
					this.OnUPole6Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UPole7", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string UPole7
		{
			get
			{
				return this._UPole7;
			}
			set
			{
				if ((this._UPole7 != value))
				{
					this.OnUPole7Changing(value);
					this.SendPropertyChanging();
					this._UPole7 = value;
					this.SendPropertyChanged("UPole7");
					this.OnUPole7Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UPole8", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string UPole8
		{
			get
			{
				return this._UPole8;
			}
			set
			{
				if ((this._UPole8 != value))
				{
					this.OnUPole8Changing(value);
					this.SendPropertyChanging();
					this._UPole8 = value;
					this.SendPropertyChanged("UPole8");
					this.OnUPole8Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UPole9", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string UPole9
		{
			get
			{
				return this._UPole9;
			}
			set
			{
				if ((this._UPole9 != value))
				{
					this.OnUPole9Changing(value);
					this.SendPropertyChanging();
					this._UPole9 = value;
					this.SendPropertyChanged("UPole9");
					this.OnUPole9Changed();
				}
			}
		}
		
		/// <summary>
		/// This is the last scalar column. A new column needs its own field, a Changing/Changed
		/// hook pair and a setter that passes its exact property name to SendPropertyChanged, since
		/// listeners match on that string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UPole10", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string UPole10
		{
			get
			{
				return this._UPole10;
			}
			set
			{
				if ((this._UPole10 != value))
				{
					this.OnUPole10Changing(value);
					this.SendPropertyChanging();
					this._UPole10 = value;
					this.SendPropertyChanged("UPole10");
					this.OnUPole10Changed();
				}
			}
		}
		
		/// <summary>
		/// One-to-many link: ThisKey IdDefinicji on this side matches OtherKey IdDefinicjiKolektora
		/// on pdcKolektor. The same Name appears on pdcKolektor.pdcDefinicjaKolektora, which pairs
		/// the two ends.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="pdcDefinicjaKolektora_pdcKolektor", Storage="_pdcKolektors", ThisKey="IdDefinicji", OtherKey="IdDefinicjiKolektora")]
		public EntitySet<pdcKolektor> pdcKolektors
		{
			get
			{
				return this._pdcKolektors;
			}
			set
			{
				// Assign loads the given rows into the existing set instead of swapping the
				// instance, so the callbacks wired in the constructor stay in place.
				this._pdcKolektors.Assign(value);
			}
		}
		
		/// <summary>
		/// Raised through SendPropertyChanging by every column setter and by attach and detach,
		/// always with the shared empty-name arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each scalar change with that property's name. The attach and detach
		/// callbacks do not raise it.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Declared virtual so a derived class can change how the notification is sent. The null
		/// test skips the call when no handler is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this builds new arguments on every call because the
		/// property name is part of them.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Called by pdcKolektors when a row is added to it. Setting the row's reference runs
		/// pdcKolektor's setter, which stores this object and adds the row to pdcKolektors again;
		/// that nested Add of the same row does not add it a second time.
		/// </summary>
		private void attach_pdcKolektors(pdcKolektor entity)
		{
			// Signals a pending change on this definition before the child's reference is
			// rewritten.
			this.SendPropertyChanging();
			// This goes through pdcKolektor's setter, so the row's IdDefinicjiKolektora also
			// becomes this IdDefinicji. That value is 0 if this definition has not been inserted
			// yet.
			entity.pdcDefinicjaKolektora = this;
		}
		
		/// <summary>
		/// Called by pdcKolektors when a row is removed from it. Clearing the row's reference makes
		/// pdcKolektor's setter drop its link to this object and set its IdDefinicjiKolektora to 0.
		/// </summary>
		private void detach_pdcKolektors(pdcKolektor entity)
		{
			this.SendPropertyChanging();
			entity.pdcDefinicjaKolektora = null;
		}
	}
}
#pragma warning restore 1591
