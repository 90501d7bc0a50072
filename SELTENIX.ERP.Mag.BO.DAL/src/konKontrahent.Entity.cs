namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// Row of [dbo].[konKontrahent] as the other entities of this context join to it: its key, the keys it
	/// points through, and the associations those entities keep in step.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.konKontrahent")]
	public partial class konKontrahent : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _IdKontrahenta;
		private System.Nullable<long> _IdAdresu;
		private System.Nullable<int> _IdGrupy;
		private System.Nullable<long> _IdAdresuKorespondencyjnego;
		private System.Nullable<long> _IdAdresuWysylki;
		private System.Nullable<int> _IdTypuCeny;
		private System.Nullable<int> _IdBranzy;
		private System.Nullable<int> _IdZrodlaPozyskania;
		private System.Nullable<int> _IdTabeliCen;
		private System.Nullable<int> _IdPanstwa;
		private EntitySet<magPartia> _magPartias;
		private EntitySet<finDrukBankowy> _finDrukBankowys;
		private EntitySet<finDrukBankowy> _finDrukBankowy1s;
		private EntitySet<konKontrahentDaneFK> _konKontrahentDaneFKs;
		private EntitySet<hanRozrachunek> _hanRozrachuneks;
		private EntitySet<magRozliczenieOpakowan> _magRozliczenieOpakowans;
		private EntitySet<finRachunekBankowy> _finRachunekBankowys;
		private EntitySet<hanDokumentFinansowy> _hanDokumentFinansowys;
		private EntitySet<magDokumentMagazynowy> _magDokumentMagazynowys;
		private EntitySet<hanTransakcja> _hanTransakcjas;
		private EntitySet<finDokumentWindykacyjny> _finDokumentWindykacyjnys;
		private EntitySet<hanZamowienie> _hanZamowienies;
		private EntitySet<konKontakt> _konKontakts;
		private EntitySet<towTowar> _towTowars;
		private EntitySet<towTowar> _towTowar1s;
		private EntitySet<konKontrahentRachunekBankowy> _konKontrahentRachunekBankowys;
		private EntitySet<wspAdres> _wspAdress;
		private EntitySet<hanDokumentHandlowy> _hanDokumentHandlowys;
		private EntitySet<hanDokumentHandlowy> _hanDokumentHandlowy1s;
		private EntitySet<hanDokumentHandlowy> _hanDokumentHandlowy2s;
		private EntitySet<finKasa> _finKasas;
		private EntityRef<towTabelaCen> _towTabelaCen;
		private EntityRef<sloBranza> _sloBranza;
		private EntityRef<sloPanstwo> _sloPanstwo;
		private EntityRef<towTypCeny> _towTypCeny;
		private EntityRef<sloZrodloPozyskania> _sloZrodloPozyskania;
		private EntityRef<wspAdres> _wspAdres;
		private EntityRef<wspAdres> _wspAdresKorespondecyjny;
		private EntityRef<wspAdres> _wspAdresWysylkowy;
		private EntityRef<konGrupaKontrahenta> _konGrupaKontrahenta;

		public konKontrahent()
		{
			this._magPartias = new EntitySet<magPartia>(new Action<magPartia>(this.attach_magPartias), new Action<magPartia>(this.detach_magPartias));
			this._finDrukBankowys = new EntitySet<finDrukBankowy>(new Action<finDrukBankowy>(this.attach_finDrukBankowys), new Action<finDrukBankowy>(this.detach_finDrukBankowys));
			this._finDrukBankowy1s = new EntitySet<finDrukBankowy>(new Action<finDrukBankowy>(this.attach_finDrukBankowy1s), new Action<finDrukBankowy>(this.detach_finDrukBankowy1s));
			this._konKontrahentDaneFKs = new EntitySet<konKontrahentDaneFK>(new Action<konKontrahentDaneFK>(this.attach_konKontrahentDaneFKs), new Action<konKontrahentDaneFK>(this.detach_konKontrahentDaneFKs));
			this._hanRozrachuneks = new EntitySet<hanRozrachunek>(new Action<hanRozrachunek>(this.attach_hanRozrachuneks), new Action<hanRozrachunek>(this.detach_hanRozrachuneks));
			this._magRozliczenieOpakowans = new EntitySet<magRozliczenieOpakowan>(new Action<magRozliczenieOpakowan>(this.attach_magRozliczenieOpakowans), new Action<magRozliczenieOpakowan>(this.detach_magRozliczenieOpakowans));
			this._finRachunekBankowys = new EntitySet<finRachunekBankowy>(new Action<finRachunekBankowy>(this.attach_finRachunekBankowys), new Action<finRachunekBankowy>(this.detach_finRachunekBankowys));
			this._hanDokumentFinansowys = new EntitySet<hanDokumentFinansowy>(new Action<hanDokumentFinansowy>(this.attach_hanDokumentFinansowys), new Action<hanDokumentFinansowy>(this.detach_hanDokumentFinansowys));
			this._magDokumentMagazynowys = new EntitySet<magDokumentMagazynowy>(new Action<magDokumentMagazynowy>(this.attach_magDokumentMagazynowys), new Action<magDokumentMagazynowy>(this.detach_magDokumentMagazynowys));
			this._hanTransakcjas = new EntitySet<hanTransakcja>(new Action<hanTransakcja>(this.attach_hanTransakcjas), new Action<hanTransakcja>(this.detach_hanTransakcjas));
			this._finDokumentWindykacyjnys = new EntitySet<finDokumentWindykacyjny>(new Action<finDokumentWindykacyjny>(this.attach_finDokumentWindykacyjnys), new Action<finDokumentWindykacyjny>(this.detach_finDokumentWindykacyjnys));
			this._hanZamowienies = new EntitySet<hanZamowienie>(new Action<hanZamowienie>(this.attach_hanZamowienies), new Action<hanZamowienie>(this.detach_hanZamowienies));
			this._konKontakts = new EntitySet<konKontakt>(new Action<konKontakt>(this.attach_konKontakts), new Action<konKontakt>(this.detach_konKontakts));
			this._towTowars = new EntitySet<towTowar>(new Action<towTowar>(this.attach_towTowars), new Action<towTowar>(this.detach_towTowars));
			this._towTowar1s = new EntitySet<towTowar>(new Action<towTowar>(this.attach_towTowar1s), new Action<towTowar>(this.detach_towTowar1s));
			this._konKontrahentRachunekBankowys = new EntitySet<konKontrahentRachunekBankowy>(new Action<konKontrahentRachunekBankowy>(this.attach_konKontrahentRachunekBankowys), new Action<konKontrahentRachunekBankowy>(this.detach_konKontrahentRachunekBankowys));
			this._wspAdress = new EntitySet<wspAdres>(new Action<wspAdres>(this.attach_wspAdress), new Action<wspAdres>(this.detach_wspAdress));
			this._hanDokumentHandlowys = new EntitySet<hanDokumentHandlowy>(new Action<hanDokumentHandlowy>(this.attach_hanDokumentHandlowys), new Action<hanDokumentHandlowy>(this.detach_hanDokumentHandlowys));
			this._hanDokumentHandlowy1s = new EntitySet<hanDokumentHandlowy>(new Action<hanDokumentHandlowy>(this.attach_hanDokumentHandlowy1s), new Action<hanDokumentHandlowy>(this.detach_hanDokumentHandlowy1s));
			this._hanDokumentHandlowy2s = new EntitySet<hanDokumentHandlowy>(new Action<hanDokumentHandlowy>(this.attach_hanDokumentHandlowy2s), new Action<hanDokumentHandlowy>(this.detach_hanDokumentHandlowy2s));
			this._finKasas = new EntitySet<finKasa>(new Action<finKasa>(this.attach_finKasas), new Action<finKasa>(this.detach_finKasas));
			this._towTabelaCen = default(EntityRef<towTabelaCen>);
			this._sloBranza = default(EntityRef<sloBranza>);
			this._sloPanstwo = default(EntityRef<sloPanstwo>);
			this._towTypCeny = default(EntityRef<towTypCeny>);
			this._sloZrodloPozyskania = default(EntityRef<sloZrodloPozyskania>);
			this._wspAdres = default(EntityRef<wspAdres>);
			this._wspAdresKorespondecyjny = default(EntityRef<wspAdres>);
			this._wspAdresWysylkowy = default(EntityRef<wspAdres>);
			this._konGrupaKontrahenta = default(EntityRef<konGrupaKontrahenta>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKontrahenta", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._IdKontrahenta = value;
					this.SendPropertyChanged("IdKontrahenta");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdAdresu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdAdresu
		{
			get
			{
				return this._IdAdresu;
			}
			set
			{
				if ((this._IdAdresu != value))
				{
					if (this._wspAdres.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdAdresu = value;
					this.SendPropertyChanged("IdAdresu");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdGrupy", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdGrupy
		{
			get
			{
				return this._IdGrupy;
			}
			set
			{
				if ((this._IdGrupy != value))
				{
					if (this._konGrupaKontrahenta.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdGrupy = value;
					this.SendPropertyChanged("IdGrupy");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdAdresuKorespondencyjnego", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdAdresuKorespondencyjnego
		{
			get
			{
				return this._IdAdresuKorespondencyjnego;
			}
			set
			{
				if ((this._IdAdresuKorespondencyjnego != value))
				{
					if (this._wspAdresKorespondecyjny.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdAdresuKorespondencyjnego = value;
					this.SendPropertyChanged("IdAdresuKorespondencyjnego");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdAdresuWysylki", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdAdresuWysylki
		{
			get
			{
				return this._IdAdresuWysylki;
			}
			set
			{
				if ((this._IdAdresuWysylki != value))
				{
					if (this._wspAdresWysylkowy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdAdresuWysylki = value;
					this.SendPropertyChanged("IdAdresuWysylki");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuCeny", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdTypuCeny
		{
			get
			{
				return this._IdTypuCeny;
			}
			set
			{
				if ((this._IdTypuCeny != value))
				{
					if (this._towTypCeny.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdTypuCeny = value;
					this.SendPropertyChanged("IdTypuCeny");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdBranzy", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdBranzy
		{
			get
			{
				return this._IdBranzy;
			}
			set
			{
				if ((this._IdBranzy != value))
				{
					if (this._sloBranza.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdBranzy = value;
					this.SendPropertyChanged("IdBranzy");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdZrodlaPozyskania", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdZrodlaPozyskania
		{
			get
			{
				return this._IdZrodlaPozyskania;
			}
			set
			{
				if ((this._IdZrodlaPozyskania != value))
				{
					if (this._sloZrodloPozyskania.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdZrodlaPozyskania = value;
					this.SendPropertyChanged("IdZrodlaPozyskania");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTabeliCen", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdTabeliCen
		{
			get
			{
				return this._IdTabeliCen;
			}
			set
			{
				if ((this._IdTabeliCen != value))
				{
					if (this._towTabelaCen.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdTabeliCen = value;
					this.SendPropertyChanged("IdTabeliCen");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPanstwa", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdPanstwa
		{
			get
			{
				return this._IdPanstwa;
			}
			set
			{
				if ((this._IdPanstwa != value))
				{
					if (this._sloPanstwo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPanstwa = value;
					this.SendPropertyChanged("IdPanstwa");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_magPartia", Storage="_magPartias", ThisKey="IdKontrahenta", OtherKey="IdKontrahenta")]
		public EntitySet<magPartia> magPartias
		{
			get
			{
				return this._magPartias;
			}
			set
			{
				this._magPartias.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_finDrukBankowy", Storage="_finDrukBankowys", ThisKey="IdKontrahenta", OtherKey="IdKontrahentaDo")]
		public EntitySet<finDrukBankowy> finDrukBankowys
		{
			get
			{
				return this._finDrukBankowys;
			}
			set
			{
				this._finDrukBankowys.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_finDrukBankowy1", Storage="_finDrukBankowy1s", ThisKey="IdKontrahenta", OtherKey="IdKontrahentaOd")]
		public EntitySet<finDrukBankowy> finDrukBankowy1s
		{
			get
			{
				return this._finDrukBankowy1s;
			}
			set
			{
				this._finDrukBankowy1s.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_konKontrahentDaneFK", Storage="_konKontrahentDaneFKs", ThisKey="IdKontrahenta", OtherKey="IdKontrahenta")]
		public EntitySet<konKontrahentDaneFK> konKontrahentDaneFKs
		{
			get
			{
				return this._konKontrahentDaneFKs;
			}
			set
			{
				this._konKontrahentDaneFKs.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_hanRozrachunek", Storage="_hanRozrachuneks", ThisKey="IdKontrahenta", OtherKey="IdPodmiotu")]
		public EntitySet<hanRozrachunek> hanRozrachuneks
		{
			get
			{
				return this._hanRozrachuneks;
			}
			set
			{
				this._hanRozrachuneks.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_magRozliczenieOpakowan", Storage="_magRozliczenieOpakowans", ThisKey="IdKontrahenta", OtherKey="IdKontrahenta")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_finRachunekBankowy", Storage="_finRachunekBankowys", ThisKey="IdKontrahenta", OtherKey="IdPodmiotu")]
		public EntitySet<finRachunekBankowy> finRachunekBankowys
		{
			get
			{
				return this._finRachunekBankowys;
			}
			set
			{
				this._finRachunekBankowys.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_hanDokumentFinansowy", Storage="_hanDokumentFinansowys", ThisKey="IdKontrahenta", OtherKey="IdPodmiotu")]
		public EntitySet<hanDokumentFinansowy> hanDokumentFinansowys
		{
			get
			{
				return this._hanDokumentFinansowys;
			}
			set
			{
				this._hanDokumentFinansowys.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_magDokumentMagazynowy", Storage="_magDokumentMagazynowys", ThisKey="IdKontrahenta", OtherKey="IdKontrahenta")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_hanTransakcja", Storage="_hanTransakcjas", ThisKey="IdKontrahenta", OtherKey="IdKontrahenta")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_finDokumentWindykacyjny", Storage="_finDokumentWindykacyjnys", ThisKey="IdKontrahenta", OtherKey="IdKontrahenta")]
		public EntitySet<finDokumentWindykacyjny> finDokumentWindykacyjnys
		{
			get
			{
				return this._finDokumentWindykacyjnys;
			}
			set
			{
				this._finDokumentWindykacyjnys.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_hanZamowienie", Storage="_hanZamowienies", ThisKey="IdKontrahenta", OtherKey="IdKontrahenta")]
		public EntitySet<hanZamowienie> hanZamowienies
		{
			get
			{
				return this._hanZamowienies;
			}
			set
			{
				this._hanZamowienies.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_konKontakt", Storage="_konKontakts", ThisKey="IdKontrahenta", OtherKey="IdPodmiotu")]
		public EntitySet<konKontakt> konKontakts
		{
			get
			{
				return this._konKontakts;
			}
			set
			{
				this._konKontakts.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_towTowar", Storage="_towTowars", ThisKey="IdKontrahenta", OtherKey="IdDostawcy")]
		public EntitySet<towTowar> towTowars
		{
			get
			{
				return this._towTowars;
			}
			set
			{
				this._towTowars.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_towTowar1", Storage="_towTowar1s", ThisKey="IdKontrahenta", OtherKey="IdProducenta")]
		public EntitySet<towTowar> towTowar1s
		{
			get
			{
				return this._towTowar1s;
			}
			set
			{
				this._towTowar1s.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_konKontrahentRachunekBankowy", Storage="_konKontrahentRachunekBankowys", ThisKey="IdKontrahenta", OtherKey="IdKontrahenta")]
		public EntitySet<konKontrahentRachunekBankowy> konKontrahentRachunekBankowys
		{
			get
			{
				return this._konKontrahentRachunekBankowys;
			}
			set
			{
				this._konKontrahentRachunekBankowys.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_wspAdres", Storage="_wspAdress", ThisKey="IdKontrahenta", OtherKey="IdPodmiotu")]
		public EntitySet<wspAdres> wspAdress
		{
			get
			{
				return this._wspAdress;
			}
			set
			{
				this._wspAdress.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_hanDokumentHandlowy", Storage="_hanDokumentHandlowys", ThisKey="IdKontrahenta", OtherKey="IdKontrahenta")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_hanDokumentHandlowy1", Storage="_hanDokumentHandlowy1s", ThisKey="IdKontrahenta", OtherKey="IdOdbiorcy")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_hanDokumentHandlowy2", Storage="_hanDokumentHandlowy2s", ThisKey="IdKontrahenta", OtherKey="IdPlatnika")]
		public EntitySet<hanDokumentHandlowy> hanDokumentHandlowy2s
		{
			get
			{
				return this._hanDokumentHandlowy2s;
			}
			set
			{
				this._hanDokumentHandlowy2s.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_finKasa", Storage="_finKasas", ThisKey="IdKontrahenta", OtherKey="IdKontrahenta")]
		public EntitySet<finKasa> finKasas
		{
			get
			{
				return this._finKasas;
			}
			set
			{
				this._finKasas.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTabelaCen_konKontrahent", Storage="_towTabelaCen", ThisKey="IdTabeliCen", OtherKey="IdTabeli", IsForeignKey=true)]
		public towTabelaCen towTabelaCen
		{
			get
			{
				return this._towTabelaCen.Entity;
			}
			set
			{
				towTabelaCen previousValue = this._towTabelaCen.Entity;
				if (((previousValue != value) 
							|| (this._towTabelaCen.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towTabelaCen.Entity = null;
						previousValue.konKontrahents.Remove(this);
					}
					this._towTabelaCen.Entity = value;
					if ((value != null))
					{
						value.konKontrahents.Add(this);
						this._IdTabeliCen = value.IdTabeli;
					}
					else
					{
						this._IdTabeliCen = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("towTabelaCen");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloBranza_konKontrahent", Storage="_sloBranza", ThisKey="IdBranzy", OtherKey="IdBranzy", IsForeignKey=true)]
		public sloBranza sloBranza
		{
			get
			{
				return this._sloBranza.Entity;
			}
			set
			{
				sloBranza previousValue = this._sloBranza.Entity;
				if (((previousValue != value) 
							|| (this._sloBranza.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sloBranza.Entity = null;
						previousValue.konKontrahents.Remove(this);
					}
					this._sloBranza.Entity = value;
					if ((value != null))
					{
						value.konKontrahents.Add(this);
						this._IdBranzy = value.IdBranzy;
					}
					else
					{
						this._IdBranzy = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("sloBranza");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloPanstwo_konKontrahent", Storage="_sloPanstwo", ThisKey="IdPanstwa", OtherKey="IdPanstwa", IsForeignKey=true)]
		public sloPanstwo sloPanstwo
		{
			get
			{
				return this._sloPanstwo.Entity;
			}
			set
			{
				sloPanstwo previousValue = this._sloPanstwo.Entity;
				if (((previousValue != value) 
							|| (this._sloPanstwo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sloPanstwo.Entity = null;
						previousValue.konKontrahents.Remove(this);
					}
					this._sloPanstwo.Entity = value;
					if ((value != null))
					{
						value.konKontrahents.Add(this);
						this._IdPanstwa = value.IdPanstwa;
					}
					else
					{
						this._IdPanstwa = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("sloPanstwo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTypCeny_konKontrahent", Storage="_towTypCeny", ThisKey="IdTypuCeny", OtherKey="IdTypuCeny", IsForeignKey=true)]
		public towTypCeny towTypCeny
		{
			get
			{
				return this._towTypCeny.Entity;
			}
			set
			{
				towTypCeny previousValue = this._towTypCeny.Entity;
				if (((previousValue != value) 
							|| (this._towTypCeny.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towTypCeny.Entity = null;
						previousValue.konKontrahents.Remove(this);
					}
					this._towTypCeny.Entity = value;
					if ((value != null))
					{
						value.konKontrahents.Add(this);
						this._IdTypuCeny = value.IdTypuCeny;
					}
					else
					{
						this._IdTypuCeny = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("towTypCeny");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloZrodloPozyskania_konKontrahent", Storage="_sloZrodloPozyskania", ThisKey="IdZrodlaPozyskania", OtherKey="IdZrodlaPozyskania", IsForeignKey=true)]
		public sloZrodloPozyskania sloZrodloPozyskania
		{
			get
			{
				return this._sloZrodloPozyskania.Entity;
			}
			set
			{
				sloZrodloPozyskania previousValue = this._sloZrodloPozyskania.Entity;
				if (((previousValue != value) 
							|| (this._sloZrodloPozyskania.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sloZrodloPozyskania.Entity = null;
						previousValue.konKontrahents.Remove(this);
					}
					this._sloZrodloPozyskania.Entity = value;
					if ((value != null))
					{
						value.konKontrahents.Add(this);
						this._IdZrodlaPozyskania = value.IdZrodlaPozyskania;
					}
					else
					{
						this._IdZrodlaPozyskania = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("sloZrodloPozyskania");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspAdres_konKontrahent", Storage="_wspAdres", ThisKey="IdAdresu", OtherKey="IdAdresu", IsForeignKey=true)]
		public wspAdres wspAdres
		{
			get
			{
				return this._wspAdres.Entity;
			}
			set
			{
				wspAdres previousValue = this._wspAdres.Entity;
				if (((previousValue != value) 
							|| (this._wspAdres.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._wspAdres.Entity = null;
						previousValue.konKontrahents.Remove(this);
					}
					this._wspAdres.Entity = value;
					if ((value != null))
					{
						value.konKontrahents.Add(this);
						this._IdAdresu = value.IdAdresu;
					}
					else
					{
						this._IdAdresu = default(System.Nullable<long>);
					}
					this.SendPropertyChanged("wspAdres");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspAdres_konKontrahent1", Storage="_wspAdresKorespondecyjny", ThisKey="IdAdresuKorespondencyjnego", OtherKey="IdAdresu", IsForeignKey=true)]
		public wspAdres wspAdresKorespondecyjny
		{
			get
			{
				return this._wspAdresKorespondecyjny.Entity;
			}
			set
			{
				wspAdres previousValue = this._wspAdresKorespondecyjny.Entity;
				if (((previousValue != value) 
							|| (this._wspAdresKorespondecyjny.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._wspAdresKorespondecyjny.Entity = null;
						previousValue.konKontrahent1s.Remove(this);
					}
					this._wspAdresKorespondecyjny.Entity = value;
					if ((value != null))
					{
						value.konKontrahent1s.Add(this);
						this._IdAdresuKorespondencyjnego = value.IdAdresu;
					}
					else
					{
						this._IdAdresuKorespondencyjnego = default(System.Nullable<long>);
					}
					this.SendPropertyChanged("wspAdresKorespondecyjny");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspAdres_konKontrahent2", Storage="_wspAdresWysylkowy", ThisKey="IdAdresuWysylki", OtherKey="IdAdresu", IsForeignKey=true)]
		public wspAdres wspAdresWysylkowy
		{
			get
			{
				return this._wspAdresWysylkowy.Entity;
			}
			set
			{
				wspAdres previousValue = this._wspAdresWysylkowy.Entity;
				if (((previousValue != value) 
							|| (this._wspAdresWysylkowy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._wspAdresWysylkowy.Entity = null;
						previousValue.konKontrahent2s.Remove(this);
					}
					this._wspAdresWysylkowy.Entity = value;
					if ((value != null))
					{
						value.konKontrahent2s.Add(this);
						this._IdAdresuWysylki = value.IdAdresu;
					}
					else
					{
						this._IdAdresuWysylki = default(System.Nullable<long>);
					}
					this.SendPropertyChanged("wspAdresWysylkowy");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konGrupaKontrahenta_konKontrahent", Storage="_konGrupaKontrahenta", ThisKey="IdGrupy", OtherKey="IdGrupy", IsForeignKey=true)]
		public konGrupaKontrahenta konGrupaKontrahenta
		{
			get
			{
				return this._konGrupaKontrahenta.Entity;
			}
			set
			{
				konGrupaKontrahenta previousValue = this._konGrupaKontrahenta.Entity;
				if (((previousValue != value) 
							|| (this._konGrupaKontrahenta.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._konGrupaKontrahenta.Entity = null;
						previousValue.konKontrahents.Remove(this);
					}
					this._konGrupaKontrahenta.Entity = value;
					if ((value != null))
					{
						value.konKontrahents.Add(this);
						this._IdGrupy = value.IdGrupy;
					}
					else
					{
						this._IdGrupy = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("konGrupaKontrahenta");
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

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void attach_magPartias(magPartia entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahent = this;
		}

		private void detach_magPartias(magPartia entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahent = null;
		}

		private void attach_finDrukBankowys(finDrukBankowy entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahentDo = this;
		}

		private void detach_finDrukBankowys(finDrukBankowy entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahentDo = null;
		}

		private void attach_finDrukBankowy1s(finDrukBankowy entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahentOd = this;
		}

		private void detach_finDrukBankowy1s(finDrukBankowy entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahentOd = null;
		}

		private void attach_konKontrahentDaneFKs(konKontrahentDaneFK entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahent = this;
		}

		private void detach_konKontrahentDaneFKs(konKontrahentDaneFK entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahent = null;
		}

		private void attach_hanRozrachuneks(hanRozrachunek entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahent = this;
		}

		private void detach_hanRozrachuneks(hanRozrachunek entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahent = null;
		}

		private void attach_magRozliczenieOpakowans(magRozliczenieOpakowan entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahent = this;
		}

		private void detach_magRozliczenieOpakowans(magRozliczenieOpakowan entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahent = null;
		}

		private void attach_finRachunekBankowys(finRachunekBankowy entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahent = this;
		}

		private void detach_finRachunekBankowys(finRachunekBankowy entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahent = null;
		}

		private void attach_hanDokumentFinansowys(hanDokumentFinansowy entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahent = this;
		}

		private void detach_hanDokumentFinansowys(hanDokumentFinansowy entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahent = null;
		}

		private void attach_magDokumentMagazynowys(magDokumentMagazynowy entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahent = this;
		}

		private void detach_magDokumentMagazynowys(magDokumentMagazynowy entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahent = null;
		}

		private void attach_hanTransakcjas(hanTransakcja entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahent = this;
		}

		private void detach_hanTransakcjas(hanTransakcja entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahent = null;
		}

		private void attach_finDokumentWindykacyjnys(finDokumentWindykacyjny entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahent = this;
		}

		private void detach_finDokumentWindykacyjnys(finDokumentWindykacyjny entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahent = null;
		}

		private void attach_hanZamowienies(hanZamowienie entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahent = this;
		}

		private void detach_hanZamowienies(hanZamowienie entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahent = null;
		}

		private void attach_konKontakts(konKontakt entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahent = this;
		}

		private void detach_konKontakts(konKontakt entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahent = null;
		}

		private void attach_towTowars(towTowar entity)
		{
			this.SendPropertyChanging();
			entity.konDostawca = this;
		}

		private void detach_towTowars(towTowar entity)
		{
			this.SendPropertyChanging();
			entity.konDostawca = null;
		}

		private void attach_towTowar1s(towTowar entity)
		{
			this.SendPropertyChanging();
			entity.konProducent = this;
		}

		private void detach_towTowar1s(towTowar entity)
		{
			this.SendPropertyChanging();
			entity.konProducent = null;
		}

		private void attach_konKontrahentRachunekBankowys(konKontrahentRachunekBankowy entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahent = this;
		}

		private void detach_konKontrahentRachunekBankowys(konKontrahentRachunekBankowy entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahent = null;
		}

		private void attach_wspAdress(wspAdres entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahent = this;
		}

		private void detach_wspAdress(wspAdres entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahent = null;
		}

		private void attach_hanDokumentHandlowys(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahent = this;
		}

		private void detach_hanDokumentHandlowys(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahent = null;
		}

		private void attach_hanDokumentHandlowy1s(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.konOdbiorca = this;
		}

		private void detach_hanDokumentHandlowy1s(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.konOdbiorca = null;
		}

		private void attach_hanDokumentHandlowy2s(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.konPlatnik = this;
		}

		private void detach_hanDokumentHandlowy2s(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.konPlatnik = null;
		}

		private void attach_finKasas(finKasa entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahent = this;
		}

		private void detach_finKasas(finKasa entity)
		{
			this.SendPropertyChanging();
			entity.konKontrahent = null;
		}
	}
}
