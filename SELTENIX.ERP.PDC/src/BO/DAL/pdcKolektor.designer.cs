#pragma warning disable 1591

namespace SELTENIX.ERP.PDC.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public partial class getpdcDefinicjaKolektoraResult
	{
		
		private int _IdDefinicji;
		
		private string _Nazwa;
		
		private string _Kod;
		
		private string _Folder;
		
		private string _DProgram;
		
		private string _DProgramArgs;
		
		private System.Nullable<int> _DSeparator;
		
		private string _DPlik;
		
		private System.Nullable<int> _DStronaKodowa;
		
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

		public getpdcDefinicjaKolektoraResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDefinicji", Storage="_IdDefinicji", DbType="Int NOT NULL IDENTITY")]
		public int IdDefinicji
		{
			get
			{
				return this._IdDefinicji;
			}
			set
			{
				if ((this._IdDefinicji != value))
				{
					this._IdDefinicji = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(100)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Kod", Storage="_Kod", DbType="VarChar(100)")]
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
					this._Kod = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Folder", Storage="_Folder", DbType="VarChar(255)")]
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
					this._Folder = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DProgram", Storage="_DProgram", DbType="VarChar(255)")]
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
					this._DProgram = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DProgramArgs", Storage="_DProgramArgs", DbType="VarChar(100)")]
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
					this._DProgramArgs = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DSeparator", Storage="_DSeparator", DbType="Int")]
		public System.Nullable<int> DSeparator
		{
			get
			{
				return this._DSeparator;
			}
			set
			{
				if ((this._DSeparator != value))
				{
					this._DSeparator = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DPlik", Storage="_DPlik", DbType="VarChar(100)")]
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
					this._DPlik = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DStronaKodowa", Storage="_DStronaKodowa", DbType="Int")]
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
					this._DStronaKodowa = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DPole1", Storage="_DPole1", DbType="VarChar(30)")]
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
					this._DPole1 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DPole2", Storage="_DPole2", DbType="VarChar(30)")]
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
					this._DPole2 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DPole3", Storage="_DPole3", DbType="VarChar(30)")]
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
					this._DPole3 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DPole4", Storage="_DPole4", DbType="VarChar(30)")]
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
					this._DPole4 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DPole5", Storage="_DPole5", DbType="VarChar(30)")]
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
					this._DPole5 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DPole6", Storage="_DPole6", DbType="VarChar(30)")]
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
					this._DPole6 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DPole7", Storage="_DPole7", DbType="VarChar(30)")]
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
					this._DPole7 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DPole8", Storage="_DPole8", DbType="VarChar(30)")]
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
					this._DPole8 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DPole9", Storage="_DPole9", DbType="VarChar(30)")]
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
					this._DPole9 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DPole10", Storage="_DPole10", DbType="VarChar(30)")]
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
					this._DPole10 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UProgram", Storage="_UProgram", DbType="VarChar(255)")]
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
					this._UProgram = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UProgramArgs", Storage="_UProgramArgs", DbType="VarChar(100)")]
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
					this._UProgramArgs = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="USeparator", Storage="_USeparator", DbType="Int")]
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
					this._USeparator = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UPlik", Storage="_UPlik", DbType="VarChar(100)")]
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
					this._UPlik = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UStronaKodowa", Storage="_UStronaKodowa", DbType="Int")]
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
					this._UStronaKodowa = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UPole1", Storage="_UPole1", DbType="VarChar(30)")]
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
					this._UPole1 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UPole2", Storage="_UPole2", DbType="VarChar(30)")]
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
					this._UPole2 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UPole3", Storage="_UPole3", DbType="VarChar(30)")]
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
					this._UPole3 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UPole4", Storage="_UPole4", DbType="VarChar(30)")]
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
					this._UPole4 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UPole5", Storage="_UPole5", DbType="VarChar(30)")]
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
					this._UPole5 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UPole6", Storage="_UPole6", DbType="VarChar(30)")]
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
					this._UPole6 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UPole7", Storage="_UPole7", DbType="VarChar(30)")]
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
					this._UPole7 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UPole8", Storage="_UPole8", DbType="VarChar(30)")]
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
					this._UPole8 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UPole9", Storage="_UPole9", DbType="VarChar(30)")]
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
					this._UPole9 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UPole10", Storage="_UPole10", DbType="VarChar(30)")]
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
					this._UPole10 = value;
				}
			}
		}
	}
	
	public partial class getpdcKolektorResult
	{
		
		private int _IdKolektora;
		
		private int _IdDefinicjiKolektora;
		
		private string _Nazwa;
		
		private System.Nullable<int> _NrPortu;
		
		private System.Nullable<int> _SzybkoscTransmisji;

		private System.Nullable<int> _IdUzytkownika;

		public getpdcKolektorResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKolektora", Storage="_IdKolektora", DbType="Int NOT NULL IDENTITY")]
		public int IdKolektora
		{
			get
			{
				return this._IdKolektora;
			}
			set
			{
				if ((this._IdKolektora != value))
				{
					this._IdKolektora = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDefinicjiKolektora", Storage="_IdDefinicjiKolektora", DbType="Int NOT NULL")]
		public int IdDefinicjiKolektora
		{
			get
			{
				return this._IdDefinicjiKolektora;
			}
			set
			{
				if ((this._IdDefinicjiKolektora != value))
				{
					this._IdDefinicjiKolektora = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(100)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NrPortu", Storage="_NrPortu", DbType="Int")]
		public System.Nullable<int> NrPortu
		{
			get
			{
				return this._NrPortu;
			}
			set
			{
				if ((this._NrPortu != value))
				{
					this._NrPortu = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SzybkoscTransmisji", Storage="_SzybkoscTransmisji", DbType="Int")]
		public System.Nullable<int> SzybkoscTransmisji
		{
			get
			{
				return this._SzybkoscTransmisji;
			}
			set
			{
				if ((this._SzybkoscTransmisji != value))
				{
					this._SzybkoscTransmisji = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdUzytkownika", Storage="_IdUzytkownika", DbType="Int")]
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
}
#pragma warning restore 1591
