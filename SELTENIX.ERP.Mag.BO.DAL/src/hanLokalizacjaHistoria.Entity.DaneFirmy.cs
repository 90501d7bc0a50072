namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq.Mapping;

	/// <summary>
	/// The company data columns of [dbo].[hanLokalizacjaHistoria] (as its update procedure names them): the date and the
	/// location's data held in that row.
	/// </summary>
	public partial class hanLokalizacjaHistoria
	{
		private System.DateTime _Data;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				if ((this._Data != value))
				{
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
				}
			}
		}

		private string _Nazwa;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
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

		private string _NazwaKrotka;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaKrotka", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string NazwaKrotka
		{
			get
			{
				return this._NazwaKrotka;
			}
			set
			{
				if ((this._NazwaKrotka != value))
				{
					this.SendPropertyChanging();
					this._NazwaKrotka = value;
					this.SendPropertyChanged("NazwaKrotka");
				}
			}
		}

		private string _NIP;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NIP", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string NIP
		{
			get
			{
				return this._NIP;
			}
			set
			{
				if ((this._NIP != value))
				{
					this.SendPropertyChanging();
					this._NIP = value;
					this.SendPropertyChanged("NIP");
				}
			}
		}

		private string _Regon;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Regon", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string Regon
		{
			get
			{
				return this._Regon;
			}
			set
			{
				if ((this._Regon != value))
				{
					this.SendPropertyChanging();
					this._Regon = value;
					this.SendPropertyChanged("Regon");
				}
			}
		}

		private string _KRS;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KRS", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string KRS
		{
			get
			{
				return this._KRS;
			}
			set
			{
				if ((this._KRS != value))
				{
					this.SendPropertyChanging();
					this._KRS = value;
					this.SendPropertyChanged("KRS");
				}
			}
		}

		private System.Nullable<bool> _CzyPodatnikUE;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyPodatnikUE", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> CzyPodatnikUE
		{
			get
			{
				return this._CzyPodatnikUE;
			}
			set
			{
				if ((this._CzyPodatnikUE != value))
				{
					this.SendPropertyChanging();
					this._CzyPodatnikUE = value;
					this.SendPropertyChanged("CzyPodatnikUE");
				}
			}
		}
	}
}
