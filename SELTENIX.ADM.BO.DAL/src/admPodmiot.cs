namespace SELTENIX.ADM.BO.DAL
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// Row of [dbo].[admPodmiot]: a tenant, with its backup history and contacts.
	/// </summary>
	[Table(Name="[dbo].[admPodmiot]")]
	public class admPodmiot : SELTENIX.ADM.Interfaces.IadmPodmiotDal
	{
		private EntitySet<admHistoriaArchiwizacji> _HistoriaArchiwizacjis;
		private EntitySet<admKontakt> _admKontakts;

		public admPodmiot()
		{
			// Adding a history row or a contact to a tenant points the row back at it.
			this._HistoriaArchiwizacjis = new EntitySet<admHistoriaArchiwizacji>(h => h.Podmiot = this, h => h.Podmiot = null);
			this._admKontakts = new EntitySet<admKontakt>(k => k.Podmiot = this, k => k.Podmiot = null);
		}

		[Column(Name="IdPodmiotu", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public Guid IdPodmiotu { get; set; }

		[Column(Name="Token", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Token { get; set; }

		[Column(Name="DataUtworzenia", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public DateTime? DataUtworzenia { get; set; }

		[Column(Name="DataOstatniejArchiwizacji", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public DateTime? DataOstatniejArchiwizacji { get; set; }

		[Column(Name="KodStatusu", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public byte? KodStatusu { get; set; }

		[Column(Name="NIP", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string NIP { get; set; }

		[Column(Name="Nazwa", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string Nazwa { get; set; }

		[Column(Name="NazwaBazyDanych", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string NazwaBazyDanych { get; set; }

		[Column(Name="UlicaLokal", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string UlicaLokal { get; set; }

		[Column(Name="KodPocztowy", DbType="VarChar(10)", UpdateCheck=UpdateCheck.Never)]
		public string KodPocztowy { get; set; }

		[Column(Name="Miejscowosc", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Miejscowosc { get; set; }

		[Column(Name="DataOstatniejAktualizacji", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public DateTime? DataOstatniejAktualizacji { get; set; }

		[Column(Name="Produkt", DbType="VarChar(1000)", UpdateCheck=UpdateCheck.Never)]
		public string Produkt { get; set; }

		[Column(Name="CzyDaneDemo", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyDaneDemo { get; set; }

		[Column(Name="ZgodaNaPrzetwarzanieDanych", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ZgodaNaPrzetwarzanieDanych { get; set; }

		[Association(Name="admPodmiot_admHistoriaArchiwizacji", Storage="_HistoriaArchiwizacjis", ThisKey="IdPodmiotu", OtherKey="IdPodmiotu")]
		public EntitySet<admHistoriaArchiwizacji> HistoriaArchiwizacjis
		{
			get { return this._HistoriaArchiwizacjis; }
			set { this._HistoriaArchiwizacjis.Assign(value); }
		}

		[Association(Name="admPodmiot_admKontakt", Storage="_admKontakts", ThisKey="IdPodmiotu", OtherKey="IdPodmiotu")]
		public EntitySet<admKontakt> admKontakts
		{
			get { return this._admKontakts; }
			set { this._admKontakts.Assign(value); }
		}
	}

	/// <summary>
	/// Row of [dbo].[admKontakt]: a contact of a tenant.
	/// </summary>
	[Table(Name="[dbo].[admKontakt]")]
	public class admKontakt
	{
		private EntityRef<admPodmiot> _Podmiot;

		[Column(Name="IdKontaktu", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public Guid IdKontaktu { get; set; }

		[Column(Name="IdPodmiotu", DbType="UniqueIdentifier", UpdateCheck=UpdateCheck.Never)]
		public Guid? IdPodmiotu { get; set; }

		[Column(Name="Typ", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Typ { get; set; }

		[Column(Name="Kontakt", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string Kontakt { get; set; }

		[Column(Name="ZgodaNaOtrzymanieInfo", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ZgodaNaOtrzymanieInfo { get; set; }

		[Association(Name="admPodmiot_admKontakt", Storage="_Podmiot", ThisKey="IdPodmiotu", OtherKey="IdPodmiotu", IsForeignKey=true)]
		public admPodmiot Podmiot
		{
			get { return this._Podmiot.Entity; }
			set
			{
				this._Podmiot.Entity = value;
				this.IdPodmiotu = value == null ? (Guid?)null : value.IdPodmiotu;
			}
		}
	}

	/// <summary>
	/// A row returned by [dbo].[GeneratedadmHistoriaArchiwizacjiGet].
	/// </summary>
	public class getadmHistoriaArchiwizacjiResult
	{
		[Column(Name="Id", DbType="BigInt NOT NULL")]
		public long Id { get; set; }

		[Column(Name="IdPodmiotu", DbType="UniqueIdentifier NOT NULL")]
		public Guid IdPodmiotu { get; set; }

		[Column(Name="Data", DbType="DateTime")]
		public DateTime? Data { get; set; }
	}

	/// <summary>
	/// A row returned by [dbo].[GeneratedadmPodmiotGet].
	/// </summary>
	public class getadmPodmiotResult
	{
		[Column(Name="IdPodmiotu", DbType="UniqueIdentifier NOT NULL")]
		public Guid IdPodmiotu { get; set; }

		[Column(Name="Token", DbType="VarChar(MAX)")]
		public string Token { get; set; }

		[Column(Name="DataUtworzenia", DbType="DateTime")]
		public DateTime? DataUtworzenia { get; set; }

		[Column(Name="DataOstatniejArchiwizacji", DbType="DateTime")]
		public DateTime? DataOstatniejArchiwizacji { get; set; }

		[Column(Name="KodStatusu", DbType="TinyInt")]
		public byte? KodStatusu { get; set; }

		[Column(Name="NIP", DbType="VarChar(50)")]
		public string NIP { get; set; }

		[Column(Name="Nazwa", DbType="VarChar(200)")]
		public string Nazwa { get; set; }

		[Column(Name="NazwaBazyDanych", DbType="VarChar(100)")]
		public string NazwaBazyDanych { get; set; }

		[Column(Name="UlicaLokal", DbType="VarChar(200)")]
		public string UlicaLokal { get; set; }

		[Column(Name="KodPocztowy", DbType="VarChar(10)")]
		public string KodPocztowy { get; set; }

		[Column(Name="Miejscowosc", DbType="VarChar(100)")]
		public string Miejscowosc { get; set; }

		[Column(Name="DataOstatniejAktualizacji", DbType="DateTime")]
		public DateTime? DataOstatniejAktualizacji { get; set; }

		[Column(Name="Produkt", DbType="VarChar(1000)")]
		public string Produkt { get; set; }

		[Column(Name="CzyDaneDemo", DbType="Bit NOT NULL")]
		public bool CzyDaneDemo { get; set; }

		[Column(Name="ZgodaNaPrzetwarzanieDanych", DbType="Bit NOT NULL")]
		public bool ZgodaNaPrzetwarzanieDanych { get; set; }
	}
}
