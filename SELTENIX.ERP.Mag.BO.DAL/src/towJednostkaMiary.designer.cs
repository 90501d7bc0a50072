namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[towJednostkaMiary]")]
	public class towJednostkaMiary : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.ItowJednostkaMiaryDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdJednostkiMiary;
		
		private System.Nullable<long> _IdTowaru;
		
		private System.Nullable<int> _IdJednostkiPodstawowej;
		
		private bool _CzyPodzielna;
		
		private decimal _Przelicznik;
		
		private string _Opis;
		
		private string _IdS;
		
		private System.Nullable<decimal> _Wysokosc;
		
		private System.Nullable<decimal> _Szerokosc;
		
		private System.Nullable<decimal> _Glebokosc;
		
		private System.Nullable<decimal> _WagaNetto;
		
		private System.Nullable<decimal> _WagaBrutto;
		
		private bool _CzyMaOpakowanie;
		
		private EntitySet<hanGrupaPozycjiDokumentuHandlowego> _hanGrupaPozycjiDokumentuHandlowegos;
		
		private EntitySet<hanPozycjaDokumentuHandlowego> _hanPozycjaDokumentuHandlowegos;
		
		private EntitySet<hanPozycjaZamowienia> _hanPozycjaZamowienias;
		
		private EntitySet<magPartia> _magPartias;

		
		private EntitySet<magPozycjaDokumentuMagazynowego> _magPozycjaDokumentuMagazynowegos;
		
		private EntitySet<magPozycjaRemanentu> _magPozycjaRemanentus;
		
		private EntitySet<prdPlanPozycja> _prdPlanPozycjas;
		
		private EntitySet<prdZleceniePozycja> _prdZleceniePozycjas;
		
		private EntitySet<towKodKreskowy> _towKodKreskowys;
		
		private EntitySet<towOpakowanieJednostkiMiary> _towOpakowanieJednostkiMiarys;
		
		private EntitySet<towRecepturaPozycja> _towRecepturaPozycjas;
		
		private EntitySet<towTowar> _towTowars;
		
		private EntitySet<towTowar> _towTowar1s;
		
		private EntitySet<towTowar> _towTowar2s;
		
		private EntityRef<sloJednostkaMiary> _sloJednostkaMiaryPodstawowa;
		
		private EntityRef<towTowar> _towTowar;

	
		public towJednostkaMiary()
		{
			this._hanGrupaPozycjiDokumentuHandlowegos = new EntitySet<hanGrupaPozycjiDokumentuHandlowego>(new Action<hanGrupaPozycjiDokumentuHandlowego>(this.attach_hanGrupaPozycjiDokumentuHandlowegos), new Action<hanGrupaPozycjiDokumentuHandlowego>(this.detach_hanGrupaPozycjiDokumentuHandlowegos));
			this._hanPozycjaDokumentuHandlowegos = new EntitySet<hanPozycjaDokumentuHandlowego>(new Action<hanPozycjaDokumentuHandlowego>(this.attach_hanPozycjaDokumentuHandlowegos), new Action<hanPozycjaDokumentuHandlowego>(this.detach_hanPozycjaDokumentuHandlowegos));
			this._hanPozycjaZamowienias = new EntitySet<hanPozycjaZamowienia>(new Action<hanPozycjaZamowienia>(this.attach_hanPozycjaZamowienias), new Action<hanPozycjaZamowienia>(this.detach_hanPozycjaZamowienias));
			this._magPartias = new EntitySet<magPartia>(new Action<magPartia>(this.attach_magPartias), new Action<magPartia>(this.detach_magPartias));
			this._magPozycjaDokumentuMagazynowegos = new EntitySet<magPozycjaDokumentuMagazynowego>(new Action<magPozycjaDokumentuMagazynowego>(this.attach_magPozycjaDokumentuMagazynowegos), new Action<magPozycjaDokumentuMagazynowego>(this.detach_magPozycjaDokumentuMagazynowegos));
			this._magPozycjaRemanentus = new EntitySet<magPozycjaRemanentu>(new Action<magPozycjaRemanentu>(this.attach_magPozycjaRemanentus), new Action<magPozycjaRemanentu>(this.detach_magPozycjaRemanentus));
			this._prdPlanPozycjas = new EntitySet<prdPlanPozycja>(new Action<prdPlanPozycja>(this.attach_prdPlanPozycjas), new Action<prdPlanPozycja>(this.detach_prdPlanPozycjas));
			this._prdZleceniePozycjas = new EntitySet<prdZleceniePozycja>(new Action<prdZleceniePozycja>(this.attach_prdZleceniePozycjas), new Action<prdZleceniePozycja>(this.detach_prdZleceniePozycjas));
			this._towKodKreskowys = new EntitySet<towKodKreskowy>(new Action<towKodKreskowy>(this.attach_towKodKreskowys), new Action<towKodKreskowy>(this.detach_towKodKreskowys));
			this._towOpakowanieJednostkiMiarys = new EntitySet<towOpakowanieJednostkiMiary>(new Action<towOpakowanieJednostkiMiary>(this.attach_towOpakowanieJednostkiMiarys), new Action<towOpakowanieJednostkiMiary>(this.detach_towOpakowanieJednostkiMiarys));
			this._towRecepturaPozycjas = new EntitySet<towRecepturaPozycja>(new Action<towRecepturaPozycja>(this.attach_towRecepturaPozycjas), new Action<towRecepturaPozycja>(this.detach_towRecepturaPozycjas));
			this._towTowars = new EntitySet<towTowar>(new Action<towTowar>(this.attach_towTowars), new Action<towTowar>(this.detach_towTowars));
			this._towTowar1s = new EntitySet<towTowar>(new Action<towTowar>(this.attach_towTowar1s), new Action<towTowar>(this.detach_towTowar1s));
			this._towTowar2s = new EntitySet<towTowar>(new Action<towTowar>(this.attach_towTowar2s), new Action<towTowar>(this.detach_towTowar2s));
			this._sloJednostkaMiaryPodstawowa = default(EntityRef<sloJednostkaMiary>);
			this._towTowar = default(EntityRef<towTowar>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdJednostkiMiary", Storage="_IdJednostkiMiary", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdJednostkiMiary
		{
			get
			{
				return this._IdJednostkiMiary;
			}
			set
			{
				if ((this._IdJednostkiMiary != value))
				{
                    this.SendPropertyChanging();
					this._IdJednostkiMiary = value;
                    this.SendPropertyChanged("IdJednostkiMiary");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTowaru", Storage="_IdTowaru", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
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
					if (this._towTowar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
					this._IdTowaru = value;
                    this.SendPropertyChanged("IdTowaru");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdJednostkiPodstawowej", Storage="_IdJednostkiPodstawowej", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdJednostkiPodstawowej
		{
			get
			{
				return this._IdJednostkiPodstawowej;
			}
			set
			{
				if ((this._IdJednostkiPodstawowej != value))
				{
					if (this._sloJednostkaMiaryPodstawowa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
					this._IdJednostkiPodstawowej = value;
                    this.SendPropertyChanged("IdJednostkiPodstawowej");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyPodzielna", Storage="_CzyPodzielna", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyPodzielna
		{
			get
			{
				return this._CzyPodzielna;
			}
			set
			{
				if ((this._CzyPodzielna != value))
				{
                    this.SendPropertyChanging();
					this._CzyPodzielna = value;
                    this.SendPropertyChanged("CzyPodzielna");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Przelicznik", Storage="_Przelicznik", DbType="Decimal(18,6) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Przelicznik
		{
			get
			{
				return this._Przelicznik;
			}
			set
			{
				if ((this._Przelicznik != value))
				{
                    this.SendPropertyChanging();
					this._Przelicznik = value;
                    this.SendPropertyChanged("Przelicznik");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string Opis
		{
			get
			{
				return this._Opis;
			}
			set
			{
				if ((this._Opis != value))
				{
                    this.SendPropertyChanging();
					this._Opis = value;
                    this.SendPropertyChanged("Opis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdS", Storage="_IdS", DbType="VarChar(40)", UpdateCheck=UpdateCheck.Never)]
		public string IdS
		{
			get
			{
				return this._IdS;
			}
			set
			{
				if ((this._IdS != value))
				{
                    this.SendPropertyChanging();
					this._IdS = value;
                    this.SendPropertyChanged("IdS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wysokosc", Storage="_Wysokosc", DbType="Decimal(12,3)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Wysokosc
		{
			get
			{
				return this._Wysokosc;
			}
			set
			{
				if ((this._Wysokosc != value))
				{
                    this.SendPropertyChanging();
					this._Wysokosc = value;
                    this.SendPropertyChanged("Wysokosc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Szerokosc", Storage="_Szerokosc", DbType="Decimal(12,3)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Szerokosc
		{
			get
			{
				return this._Szerokosc;
			}
			set
			{
				if ((this._Szerokosc != value))
				{
                    this.SendPropertyChanging();
					this._Szerokosc = value;
                    this.SendPropertyChanged("Szerokosc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Glebokosc", Storage="_Glebokosc", DbType="Decimal(12,3)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Glebokosc
		{
			get
			{
				return this._Glebokosc;
			}
			set
			{
				if ((this._Glebokosc != value))
				{
                    this.SendPropertyChanging();
					this._Glebokosc = value;
                    this.SendPropertyChanged("Glebokosc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WagaNetto", Storage="_WagaNetto", DbType="Decimal(12,3)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> WagaNetto
		{
			get
			{
				return this._WagaNetto;
			}
			set
			{
				if ((this._WagaNetto != value))
				{
                    this.SendPropertyChanging();
					this._WagaNetto = value;
                    this.SendPropertyChanged("WagaNetto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WagaBrutto", Storage="_WagaBrutto", DbType="Decimal(12,3)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyMaOpakowanie", Storage="_CzyMaOpakowanie", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyMaOpakowanie
		{
			get
			{
				return this._CzyMaOpakowanie;
			}
			set
			{
				if ((this._CzyMaOpakowanie != value))
				{
                    this.SendPropertyChanging();
					this._CzyMaOpakowanie = value;
                    this.SendPropertyChanged("CzyMaOpakowanie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towJednostkaMiary_hanGrupaPozycjiDokumentuHandlowego", Storage="_hanGrupaPozycjiDokumentuHandlowegos", ThisKey="IdJednostkiMiary", OtherKey="IdJednostkiMiary")]
		public EntitySet<hanGrupaPozycjiDokumentuHandlowego> hanGrupaPozycjiDokumentuHandlowegos
		{
			get
			{
				return this._hanGrupaPozycjiDokumentuHandlowegos;
			}
			set
			{
				this._hanGrupaPozycjiDokumentuHandlowegos.Assign(value);
			}
		}
		
		private void attach_hanGrupaPozycjiDokumentuHandlowegos(hanGrupaPozycjiDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.towJednostkaMiary = this;
		}
		
		private void detach_hanGrupaPozycjiDokumentuHandlowegos(hanGrupaPozycjiDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.towJednostkaMiary = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towJednostkaMiary_hanPozycjaDokumentuHandlowego", Storage="_hanPozycjaDokumentuHandlowegos", ThisKey="IdJednostkiMiary", OtherKey="IdJednostkiMiary")]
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
		
		private void attach_hanPozycjaDokumentuHandlowegos(hanPozycjaDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.towJednostkaMiary = this;
		}
		
		private void detach_hanPozycjaDokumentuHandlowegos(hanPozycjaDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.towJednostkaMiary = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towJednostkaMiary_hanPozycjaZamowienia", Storage="_hanPozycjaZamowienias", ThisKey="IdJednostkiMiary", OtherKey="IdJednostkiMiary")]
		public EntitySet<hanPozycjaZamowienia> hanPozycjaZamowienias
		{
			get
			{
				return this._hanPozycjaZamowienias;
			}
			set
			{
				this._hanPozycjaZamowienias.Assign(value);
			}
		}
		
		private void attach_hanPozycjaZamowienias(hanPozycjaZamowienia entity)
		{
			this.SendPropertyChanging();
			entity.towJednostkaMiary = this;
		}
		
		private void detach_hanPozycjaZamowienias(hanPozycjaZamowienia entity)
		{
			this.SendPropertyChanging();
			entity.towJednostkaMiary = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towJednostkaMiary_magPartia", Storage="_magPartias", ThisKey="IdJednostkiMiary", OtherKey="IdJednostkiMiary")]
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
		
		private void attach_magPartias(magPartia entity)
		{
			this.SendPropertyChanging();
			entity.towJednostkaMiary = this;
		}
		
		private void detach_magPartias(magPartia entity)
		{
			this.SendPropertyChanging();
			entity.towJednostkaMiary = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towJednostkaMiary_magPozycjaDokumentuMagazynowego", Storage="_magPozycjaDokumentuMagazynowegos", ThisKey="IdJednostkiMiary", OtherKey="IdJednostkiMiary")]
		public EntitySet<magPozycjaDokumentuMagazynowego> magPozycjaDokumentuMagazynowegos
		{
			get
			{
				return this._magPozycjaDokumentuMagazynowegos;
			}
			set
			{
				this._magPozycjaDokumentuMagazynowegos.Assign(value);
			}
		}
		
		private void attach_magPozycjaDokumentuMagazynowegos(magPozycjaDokumentuMagazynowego entity)
		{
			this.SendPropertyChanging();
			entity.towJednostkaMiary = this;
		}
		
		private void detach_magPozycjaDokumentuMagazynowegos(magPozycjaDokumentuMagazynowego entity)
		{
			this.SendPropertyChanging();
			entity.towJednostkaMiary = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towJednostkaMiary_magPozycjaRemanentu", Storage="_magPozycjaRemanentus", ThisKey="IdJednostkiMiary", OtherKey="IdJednostkiMiary")]
		public EntitySet<magPozycjaRemanentu> magPozycjaRemanentus
		{
			get
			{
				return this._magPozycjaRemanentus;
			}
			set
			{
				this._magPozycjaRemanentus.Assign(value);
			}
		}
		
		private void attach_magPozycjaRemanentus(magPozycjaRemanentu entity)
		{
			this.SendPropertyChanging();
			entity.towJednostkaMiary = this;
		}
		
		private void detach_magPozycjaRemanentus(magPozycjaRemanentu entity)
		{
			this.SendPropertyChanging();
			entity.towJednostkaMiary = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towJednostkaMiary_prdPlanPozycja", Storage="_prdPlanPozycjas", ThisKey="IdJednostkiMiary", OtherKey="IdJednostkiMiary")]
		public EntitySet<prdPlanPozycja> prdPlanPozycjas
		{
			get
			{
				return this._prdPlanPozycjas;
			}
			set
			{
				this._prdPlanPozycjas.Assign(value);
			}
		}
		
		private void attach_prdPlanPozycjas(prdPlanPozycja entity)
		{
			this.SendPropertyChanging();
			entity.towJednostkaMiary = this;
		}
		
		private void detach_prdPlanPozycjas(prdPlanPozycja entity)
		{
			this.SendPropertyChanging();
			entity.towJednostkaMiary = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towJednostkaMiary_prdZleceniePozycja", Storage="_prdZleceniePozycjas", ThisKey="IdJednostkiMiary", OtherKey="IdJednostkiMiary")]
		public EntitySet<prdZleceniePozycja> prdZleceniePozycjas
		{
			get
			{
				return this._prdZleceniePozycjas;
			}
			set
			{
				this._prdZleceniePozycjas.Assign(value);
			}
		}
		
		private void attach_prdZleceniePozycjas(prdZleceniePozycja entity)
		{
			this.SendPropertyChanging();
			entity.towJednostkaMiary = this;
		}
		
		private void detach_prdZleceniePozycjas(prdZleceniePozycja entity)
		{
			this.SendPropertyChanging();
			entity.towJednostkaMiary = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towJednostkaMiary_towKodKreskowy", Storage="_towKodKreskowys", ThisKey="IdJednostkiMiary", OtherKey="IdJednostki")]
		public EntitySet<towKodKreskowy> towKodKreskowys
		{
			get
			{
				return this._towKodKreskowys;
			}
			set
			{
				this._towKodKreskowys.Assign(value);
			}
		}
		
		private void attach_towKodKreskowys(towKodKreskowy entity)
		{
			this.SendPropertyChanging();
			entity.towJednostkaMiary = this;
		}
		
		private void detach_towKodKreskowys(towKodKreskowy entity)
		{
			this.SendPropertyChanging();
			entity.towJednostkaMiary = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towJednostkaMiary_towOpakowanieJednostkiMiary", Storage="_towOpakowanieJednostkiMiarys", ThisKey="IdJednostkiMiary", OtherKey="IdJednostkiMiary")]
		public EntitySet<towOpakowanieJednostkiMiary> towOpakowanieJednostkiMiarys
		{
			get
			{
				return this._towOpakowanieJednostkiMiarys;
			}
			set
			{
				this._towOpakowanieJednostkiMiarys.Assign(value);
			}
		}
		
		private void attach_towOpakowanieJednostkiMiarys(towOpakowanieJednostkiMiary entity)
		{
			this.SendPropertyChanging();
			entity.towJednostkaMiary = this;
		}
		
		private void detach_towOpakowanieJednostkiMiarys(towOpakowanieJednostkiMiary entity)
		{
			this.SendPropertyChanging();
			entity.towJednostkaMiary = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towJednostkaMiary_towRecepturaPozycja", Storage="_towRecepturaPozycjas", ThisKey="IdJednostkiMiary", OtherKey="IdJednostki")]
		public EntitySet<towRecepturaPozycja> towRecepturaPozycjas
		{
			get
			{
				return this._towRecepturaPozycjas;
			}
			set
			{
				this._towRecepturaPozycjas.Assign(value);
			}
		}
		
		private void attach_towRecepturaPozycjas(towRecepturaPozycja entity)
		{
			this.SendPropertyChanging();
			entity.towJednostkaMiary = this;
		}
		
		private void detach_towRecepturaPozycjas(towRecepturaPozycja entity)
		{
			this.SendPropertyChanging();
			entity.towJednostkaMiary = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towJednostkaMiary_towTowar", Storage="_towTowars", ThisKey="IdJednostkiMiary", OtherKey="IdJednostkiPodstawowej")]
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
		
		private void attach_towTowars(towTowar entity)
		{
			this.SendPropertyChanging();
			entity.towJednostkaMiary = this;
		}
		
		private void detach_towTowars(towTowar entity)
		{
			this.SendPropertyChanging();
			entity.towJednostkaMiary = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towJednostkaMiary_towTowar1", Storage="_towTowar1s", ThisKey="IdJednostkiMiary", OtherKey="IdJednostkiSprzedazy")]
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
		
		private void attach_towTowar1s(towTowar entity)
		{
			this.SendPropertyChanging();
			entity.towJednostkaMiarySprzedazy = this;
		}
		
		private void detach_towTowar1s(towTowar entity)
		{
			this.SendPropertyChanging();
			entity.towJednostkaMiarySprzedazy = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towJednostkaMiary_towTowar2", Storage="_towTowar2s", ThisKey="IdJednostkiMiary", OtherKey="IdJednostkiZakupu")]
		public EntitySet<towTowar> towTowar2s
		{
			get
			{
				return this._towTowar2s;
			}
			set
			{
				this._towTowar2s.Assign(value);
			}
		}
		
		private void attach_towTowar2s(towTowar entity)
		{
			this.SendPropertyChanging();
			entity.towJednostkaMiaryZakupu = this;
		}
		
		private void detach_towTowar2s(towTowar entity)
		{
			this.SendPropertyChanging();
			entity.towJednostkaMiaryZakupu = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloJednostkaMiary_towJednostkaMiary", Storage="_sloJednostkaMiaryPodstawowa", ThisKey="IdJednostkiPodstawowej", OtherKey="IdJednostki", IsForeignKey=true)]
		public sloJednostkaMiary sloJednostkaMiaryPodstawowa
		{
			get
			{
				return this._sloJednostkaMiaryPodstawowa.Entity;
			}
			set
			{
				sloJednostkaMiary previousValue = this._sloJednostkaMiaryPodstawowa.Entity;
				if (((previousValue != value) 
							|| (this._sloJednostkaMiaryPodstawowa.HasLoadedOrAssignedValue == false)))
				{
                    this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sloJednostkaMiaryPodstawowa.Entity = null;
						previousValue.towJednostkaMiarys.Remove(this);
					}
					this._sloJednostkaMiaryPodstawowa.Entity = value;
					if ((value != null))
					{
						value.towJednostkaMiarys.Add(this);
						this._IdJednostkiPodstawowej = value.IdJednostki;
					}
					else
					{
						this._IdJednostkiPodstawowej = default(Nullable<int>);
					}
                    this.SendPropertyChanged("sloJednostkaMiaryPodstawowa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_towJednostkaMiary", Storage="_towTowar", ThisKey="IdTowaru", OtherKey="IdTowaru", IsForeignKey=true)]
		public towTowar towTowar
		{
			get
			{
				return this._towTowar.Entity;
			}
			set
			{
				towTowar previousValue = this._towTowar.Entity;
				if (((previousValue != value) 
							|| (this._towTowar.HasLoadedOrAssignedValue == false)))
				{
                    this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towTowar.Entity = null;
						previousValue.towJednostkaMiaryDodatkowas.Remove(this);
					}
					this._towTowar.Entity = value;
					if ((value != null))
					{
						value.towJednostkaMiaryDodatkowas.Add(this);
						this._IdTowaru = value.IdTowaru;
					}
					else
					{
						this._IdTowaru = default(Nullable<long>);
					}
                    this.SendPropertyChanged("towTowar");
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
	}
}
#pragma warning restore 1591
