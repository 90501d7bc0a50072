namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[magLokalizacja]")]
	public partial class magLokalizacja : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.ImagLokalizacjaDal
	{
		
		private long _IdLokalizacji;
		
		private string _Nazwa;
		
		private string _Symbol;
		
		private System.Nullable<long> _IdNadlokalizacji;
		
		private string _SciezkaDrzewka;
		
		private System.Nullable<int> _IdStatusu;
		
		private System.Nullable<long> _IdAdresu;
		
		private string _Opis;
		
		private System.Data.Linq.Binary _WersjaRekordu;
		
		private string _IdS;
		
		private System.Nullable<System.Guid> _IdSesji;
		
		private System.Nullable<long> _IdLokalizacjiHandlowej;
		
		private EntitySet<hanDokumentHandlowy> _hanDokumentHandlowys;
		
		private EntitySet<hanPozycjaDokumentuHandlowego> _hanPozycjaDokumentuHandlowegos;
		
		private EntitySet<hanPozycjaZamowienia> _hanPozycjaZamowienias;
		
		private EntitySet<magDokumentMagazynowy> _magDokumentMagazynowys;
		
		private EntitySet<magDokumentMagazynowy> _magDokumentMagazynowy1s;
		
		private EntitySet<magDokumentMagazynowy> _magDokumentMagazynowy2s;
		
		private EntitySet<magLokalizacja> _magLokalizacjas;
		
		private EntitySet<magPozycjaRozliczeniaOpakowan> _magPozycjaRozliczeniaOpakowans;
		
		private EntitySet<magRemanent> _magRemanents;
		
		private EntitySet<magRozliczenieOpakowan> _magRozliczenieOpakowans;
		
		private EntitySet<magStanMagazynu> _magStanMagazynowys;
		
		private EntitySet<magStanRezerwacjiTowaru> _magStanRezerwacjiTowarus;
		
		private EntitySet<magTransakcja> _magTransakcjas;
		
		private EntitySet<magTransakcja> _magTransakcja1s;
		
		private EntitySet<magTransakcja> _magTransakcja2s;
		
		private EntitySet<prdZlecenie> _prdZlecenies;
		
		private EntitySet<towRecepturaPozycja> _towRecepturaPozycjas;
		
		private EntitySet<towTowarMagazyn> _towTowarMagazyns;
		
		private EntitySet<wspPozycjaDokumentuEdytowanego> _wspPozycjaDokumentuEdytowanegos;
		
		private EntityRef<hanLokalizacja> _hanLokalizacja;
		
		private EntityRef<magLokalizacja> _magNadLokalizacja;
		
		private EntityRef<magStatusMagazynu> _magStatusMagazynu;
		
		private EntityRef<wspAdres> _wspAdres;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIdLokalizacjiChanging(long value);
    partial void OnIdLokalizacjiChanged();
    partial void OnNazwaChanging(string value);
    partial void OnNazwaChanged();
    partial void OnSymbolChanging(string value);
    partial void OnSymbolChanged();
    partial void OnIdNadlokalizacjiChanging(long? value);
    partial void OnIdNadlokalizacjiChanged();
    partial void OnSciezkaDrzewkaChanging(string value);
    partial void OnSciezkaDrzewkaChanged();
    partial void OnIdStatusuChanging(int? value);
    partial void OnIdStatusuChanged();
    partial void OnIdAdresuChanging(long? value);
    partial void OnIdAdresuChanged();
    partial void OnOpisChanging(string value);
    partial void OnOpisChanged();
    partial void OnWersjaRekorduChanging(System.Data.Linq.Binary value);
    partial void OnWersjaRekorduChanged();
    partial void OnIdSChanging(string value);
    partial void OnIdSChanged();
    partial void OnIdSesjiChanging(System.Nullable<System.Guid> value);
    partial void OnIdSesjiChanged();
    partial void OnIdLokalizacjiHandlowejChanging(long? value);
    partial void OnIdLokalizacjiHandlowejChanged();
    #endregion
		
		public magLokalizacja()
		{
			this._hanDokumentHandlowys = new EntitySet<hanDokumentHandlowy>(new Action<hanDokumentHandlowy>(this.attach_hanDokumentHandlowys), new Action<hanDokumentHandlowy>(this.detach_hanDokumentHandlowys));
			this._hanPozycjaDokumentuHandlowegos = new EntitySet<hanPozycjaDokumentuHandlowego>(new Action<hanPozycjaDokumentuHandlowego>(this.attach_hanPozycjaDokumentuHandlowegos), new Action<hanPozycjaDokumentuHandlowego>(this.detach_hanPozycjaDokumentuHandlowegos));
			this._hanPozycjaZamowienias = new EntitySet<hanPozycjaZamowienia>(new Action<hanPozycjaZamowienia>(this.attach_hanPozycjaZamowienias), new Action<hanPozycjaZamowienia>(this.detach_hanPozycjaZamowienias));
			this._magDokumentMagazynowys = new EntitySet<magDokumentMagazynowy>(new Action<magDokumentMagazynowy>(this.attach_magDokumentMagazynowys), new Action<magDokumentMagazynowy>(this.detach_magDokumentMagazynowys));
			this._magDokumentMagazynowy1s = new EntitySet<magDokumentMagazynowy>(new Action<magDokumentMagazynowy>(this.attach_magDokumentMagazynowy1s), new Action<magDokumentMagazynowy>(this.detach_magDokumentMagazynowy1s));
			this._magDokumentMagazynowy2s = new EntitySet<magDokumentMagazynowy>(new Action<magDokumentMagazynowy>(this.attach_magDokumentMagazynowy2s), new Action<magDokumentMagazynowy>(this.detach_magDokumentMagazynowy2s));
			this._magLokalizacjas = new EntitySet<magLokalizacja>(new Action<magLokalizacja>(this.attach_magLokalizacjas), new Action<magLokalizacja>(this.detach_magLokalizacjas));
			this._magPozycjaRozliczeniaOpakowans = new EntitySet<magPozycjaRozliczeniaOpakowan>(new Action<magPozycjaRozliczeniaOpakowan>(this.attach_magPozycjaRozliczeniaOpakowans), new Action<magPozycjaRozliczeniaOpakowan>(this.detach_magPozycjaRozliczeniaOpakowans));
			this._magRemanents = new EntitySet<magRemanent>(new Action<magRemanent>(this.attach_magRemanents), new Action<magRemanent>(this.detach_magRemanents));
			this._magRozliczenieOpakowans = new EntitySet<magRozliczenieOpakowan>(new Action<magRozliczenieOpakowan>(this.attach_magRozliczenieOpakowans), new Action<magRozliczenieOpakowan>(this.detach_magRozliczenieOpakowans));
			this._magStanMagazynowys = new EntitySet<magStanMagazynu>(new Action<magStanMagazynu>(this.attach_magStanMagazynowys), new Action<magStanMagazynu>(this.detach_magStanMagazynowys));
			this._magStanRezerwacjiTowarus = new EntitySet<magStanRezerwacjiTowaru>(new Action<magStanRezerwacjiTowaru>(this.attach_magStanRezerwacjiTowarus), new Action<magStanRezerwacjiTowaru>(this.detach_magStanRezerwacjiTowarus));
			this._magTransakcjas = new EntitySet<magTransakcja>(new Action<magTransakcja>(this.attach_magTransakcjas), new Action<magTransakcja>(this.detach_magTransakcjas));
			this._magTransakcja1s = new EntitySet<magTransakcja>(new Action<magTransakcja>(this.attach_magTransakcja1s), new Action<magTransakcja>(this.detach_magTransakcja1s));
			this._magTransakcja2s = new EntitySet<magTransakcja>(new Action<magTransakcja>(this.attach_magTransakcja2s), new Action<magTransakcja>(this.detach_magTransakcja2s));
			this._prdZlecenies = new EntitySet<prdZlecenie>(new Action<prdZlecenie>(this.attach_prdZlecenies), new Action<prdZlecenie>(this.detach_prdZlecenies));
			this._towRecepturaPozycjas = new EntitySet<towRecepturaPozycja>(new Action<towRecepturaPozycja>(this.attach_towRecepturaPozycjas), new Action<towRecepturaPozycja>(this.detach_towRecepturaPozycjas));
			this._towTowarMagazyns = new EntitySet<towTowarMagazyn>(new Action<towTowarMagazyn>(this.attach_towTowarMagazyns), new Action<towTowarMagazyn>(this.detach_towTowarMagazyns));
			this._wspPozycjaDokumentuEdytowanegos = new EntitySet<wspPozycjaDokumentuEdytowanego>(new Action<wspPozycjaDokumentuEdytowanego>(this.attach_wspPozycjaDokumentuEdytowanegos), new Action<wspPozycjaDokumentuEdytowanego>(this.detach_wspPozycjaDokumentuEdytowanegos));
			this._hanLokalizacja = default(EntityRef<hanLokalizacja>);
			this._magNadLokalizacja = default(EntityRef<magLokalizacja>);
			this._magStatusMagazynu = default(EntityRef<magStatusMagazynu>);
			this._wspAdres = default(EntityRef<wspAdres>);
			OnCreated();
		}

		#region DataMembers
				
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLokalizacji", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdLokalizacji
		{
			get
			{
				return this._IdLokalizacji;
			}
			set
			{
				if ((this._IdLokalizacji != value))
				{
					this.OnIdLokalizacjiChanging(value);
					this.SendPropertyChanging();
					this._IdLokalizacji = value;
					this.SendPropertyChanged("IdLokalizacji");
					this.OnIdLokalizacjiChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Symbol", DbType="VarChar(10)", UpdateCheck=UpdateCheck.Never)]
		public string Symbol
		{
			get
			{
				return this._Symbol;
			}
			set
			{
				if ((this._Symbol != value))
				{
					this.OnSymbolChanging(value);
					this.SendPropertyChanging();
					this._Symbol = value;
					this.SendPropertyChanged("Symbol");
					this.OnSymbolChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdNadlokalizacji", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdNadlokalizacji
		{
			get
			{
				return this._IdNadlokalizacji;
			}
			set
			{
				if ((this._IdNadlokalizacji != value))
				{
					if (this._magNadLokalizacja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdNadlokalizacjiChanging(value);
					this.SendPropertyChanging();
					this._IdNadlokalizacji = value;
					this.SendPropertyChanged("IdNadlokalizacji");
					this.OnIdNadlokalizacjiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SciezkaDrzewka", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string SciezkaDrzewka
		{
			get
			{
				return this._SciezkaDrzewka;
			}
			set
			{
				if ((this._SciezkaDrzewka != value))
				{
					this.OnSciezkaDrzewkaChanging(value);
					this.SendPropertyChanging();
					this._SciezkaDrzewka = value;
					this.SendPropertyChanged("SciezkaDrzewka");
					this.OnSciezkaDrzewkaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdStatusu", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdStatusu
		{
			get
			{
				return this._IdStatusu;
			}
			set
			{
				if ((this._IdStatusu != value))
				{
					if (this._magStatusMagazynu.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdStatusuChanging(value);
					this.SendPropertyChanging();
					this._IdStatusu = value;
					this.SendPropertyChanged("IdStatusu");
					this.OnIdStatusuChanged();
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
					this.OnIdAdresuChanging(value);
					this.SendPropertyChanging();
					this._IdAdresu = value;
					this.SendPropertyChanged("IdAdresu");
					this.OnIdAdresuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="VarChar(400)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnOpisChanging(value);
					this.SendPropertyChanging();
					this._Opis = value;
					this.SendPropertyChanged("Opis");
					this.OnOpisChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WersjaRekordu", AutoSync=AutoSync.Always, DbType="rowversion", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary WersjaRekordu
		{
			get
			{
				return this._WersjaRekordu;
			}
			set
			{
				if ((this._WersjaRekordu != value))
				{
					this.OnWersjaRekorduChanging(value);
					this.SendPropertyChanging();
					this._WersjaRekordu = value;
					this.SendPropertyChanged("WersjaRekordu");
					this.OnWersjaRekorduChanged();
				}
			}
		}

	    byte[] SELTENIX.ERP.Mag.Interfaces.ImagLokalizacjaDal.WersjaRekordu
	    {
	        get
	        {
				if (this._WersjaRekordu == null) return null;else
                return this._WersjaRekordu.ToArray();
	        }
	        set
	        {
                if (this._WersjaRekordu != value)
                {
                    this.OnWersjaRekorduChanging((Binary) value);
                    this.SendPropertyChanging();
                    this._WersjaRekordu =(Binary) value;
                    this.SendPropertyChanged("WersjaRekordu");
                    this.OnWersjaRekorduChanged();
                }				
	        }
	    }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdS", DbType="VarChar(40)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnIdSChanging(value);
					this.SendPropertyChanging();
					this._IdS = value;
					this.SendPropertyChanged("IdS");
					this.OnIdSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdSesji", DbType="UniqueIdentifier", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.Guid> IdSesji
		{
			get
			{
				return this._IdSesji;
			}
			set
			{
				if ((this._IdSesji != value))
				{
					this.OnIdSesjiChanging(value);
					this.SendPropertyChanging();
					this._IdSesji = value;
					this.SendPropertyChanged("IdSesji");
					this.OnIdSesjiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLokalizacjiHandlowej", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdLokalizacjiHandlowej
		{
			get
			{
				return this._IdLokalizacjiHandlowej;
			}
			set
			{
				if ((this._IdLokalizacjiHandlowej != value))
				{
					if (this._hanLokalizacja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdLokalizacjiHandlowejChanging(value);
					this.SendPropertyChanging();
					this._IdLokalizacjiHandlowej = value;
					this.SendPropertyChanged("IdLokalizacjiHandlowej");
					this.OnIdLokalizacjiHandlowejChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_hanDokumentHandlowy", Storage="_hanDokumentHandlowys", ThisKey="IdLokalizacji", OtherKey="IdLokalizacjiMagazynu")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_hanPozycjaDokumentuHandlowego", Storage="_hanPozycjaDokumentuHandlowegos", ThisKey="IdLokalizacji", OtherKey="IdLokalizacjiMagazynu")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_hanPozycjaZamowienia", Storage="_hanPozycjaZamowienias", ThisKey="IdLokalizacji", OtherKey="IdLokalizacjiMagazynu")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_magDokumentMagazynowy", Storage="_magDokumentMagazynowys", ThisKey="IdLokalizacji", OtherKey="DoIdLokalizacji")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_magDokumentMagazynowy1", Storage="_magDokumentMagazynowy1s", ThisKey="IdLokalizacji", OtherKey="IdLokalizacji")]
		public EntitySet<magDokumentMagazynowy> magDokumentMagazynowy1s
		{
			get
			{
				return this._magDokumentMagazynowy1s;
			}
			set
			{
				this._magDokumentMagazynowy1s.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_magDokumentMagazynowy2", Storage="_magDokumentMagazynowy2s", ThisKey="IdLokalizacji", OtherKey="Z_IdLokalizacji")]
		public EntitySet<magDokumentMagazynowy> magDokumentMagazynowy2s
		{
			get
			{
				return this._magDokumentMagazynowy2s;
			}
			set
			{
				this._magDokumentMagazynowy2s.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_magLokalizacja", Storage="_magLokalizacjas", ThisKey="IdLokalizacji", OtherKey="IdNadlokalizacji")]
		public EntitySet<magLokalizacja> magLokalizacjas
		{
			get
			{
				return this._magLokalizacjas;
			}
			set
			{
				this._magLokalizacjas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_magPozycjaRozliczeniaOpakowan", Storage="_magPozycjaRozliczeniaOpakowans", ThisKey="IdLokalizacji", OtherKey="IdLokalizacjiMagazynu")]
		public EntitySet<magPozycjaRozliczeniaOpakowan> magPozycjaRozliczeniaOpakowans
		{
			get
			{
				return this._magPozycjaRozliczeniaOpakowans;
			}
			set
			{
				this._magPozycjaRozliczeniaOpakowans.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_magRemanent", Storage="_magRemanents", ThisKey="IdLokalizacji", OtherKey="IdLokalizacji")]
		public EntitySet<magRemanent> magRemanents
		{
			get
			{
				return this._magRemanents;
			}
			set
			{
				this._magRemanents.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_magRozliczenieOpakowan", Storage="_magRozliczenieOpakowans", ThisKey="IdLokalizacji", OtherKey="IdLokalizacji")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_magStanMagazynu", Storage="_magStanMagazynowys", ThisKey="IdLokalizacji", OtherKey="IdLokalizacji")]
		public EntitySet<magStanMagazynu> magStanMagazynowys
		{
			get
			{
				return this._magStanMagazynowys;
			}
			set
			{
				this._magStanMagazynowys.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_magStanRezerwacjiTowaru", Storage="_magStanRezerwacjiTowarus", ThisKey="IdLokalizacji", OtherKey="IdLokalizacji")]
		public EntitySet<magStanRezerwacjiTowaru> magStanRezerwacjiTowarus
		{
			get
			{
				return this._magStanRezerwacjiTowarus;
			}
			set
			{
				this._magStanRezerwacjiTowarus.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_magTransakcja", Storage="_magTransakcjas", ThisKey="IdLokalizacji", OtherKey="DoIdLokalizacji")]
		public EntitySet<magTransakcja> magTransakcjas
		{
			get
			{
				return this._magTransakcjas;
			}
			set
			{
				this._magTransakcjas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_magTransakcja1", Storage="_magTransakcja1s", ThisKey="IdLokalizacji", OtherKey="IdLokalizacji")]
		public EntitySet<magTransakcja> magTransakcja1s
		{
			get
			{
				return this._magTransakcja1s;
			}
			set
			{
				this._magTransakcja1s.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_magTransakcja2", Storage="_magTransakcja2s", ThisKey="IdLokalizacji", OtherKey="Z_IdLokalizacji")]
		public EntitySet<magTransakcja> magTransakcja2s
		{
			get
			{
				return this._magTransakcja2s;
			}
			set
			{
				this._magTransakcja2s.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_prdZlecenie", Storage="_prdZlecenies", ThisKey="IdLokalizacji", OtherKey="IdLokalizacji")]
		public EntitySet<prdZlecenie> prdZlecenies
		{
			get
			{
				return this._prdZlecenies;
			}
			set
			{
				this._prdZlecenies.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_towRecepturaPozycja", Storage="_towRecepturaPozycjas", ThisKey="IdLokalizacji", OtherKey="IdMagazynu")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_towTowarMagazyn", Storage="_towTowarMagazyns", ThisKey="IdLokalizacji", OtherKey="IdMagazynu")]
		public EntitySet<towTowarMagazyn> towTowarMagazyns
		{
			get
			{
				return this._towTowarMagazyns;
			}
			set
			{
				this._towTowarMagazyns.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_wspPozycjaDokumentuEdytowanego", Storage="_wspPozycjaDokumentuEdytowanegos", ThisKey="IdLokalizacji", OtherKey="IdLokalizacji")]
		public EntitySet<wspPozycjaDokumentuEdytowanego> wspPozycjaDokumentuEdytowanegos
		{
			get
			{
				return this._wspPozycjaDokumentuEdytowanegos;
			}
			set
			{
				this._wspPozycjaDokumentuEdytowanegos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanLokalizacja_magLokalizacja", Storage="_hanLokalizacja", ThisKey="IdLokalizacjiHandlowej", OtherKey="IdLokalizacji", IsForeignKey=true)]
		public hanLokalizacja hanLokalizacja
		{
			get
			{
				return this._hanLokalizacja.Entity;
			}
			set
			{
				hanLokalizacja previousValue = this._hanLokalizacja.Entity;
				if (((previousValue != value) 
							|| (this._hanLokalizacja.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hanLokalizacja.Entity = null;
						previousValue.magLokalizacjas.Remove(this);
					}
					this._hanLokalizacja.Entity = value;
					if ((value != null))
					{
						value.magLokalizacjas.Add(this);
						this._IdLokalizacjiHandlowej = value.IdLokalizacji;
					}
					else
					{
						this._IdLokalizacjiHandlowej = default(Nullable<long>);
					}
					this.SendPropertyChanged("hanLokalizacja");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_magLokalizacja", Storage="_magNadLokalizacja", ThisKey="IdNadlokalizacji", OtherKey="IdLokalizacji", IsForeignKey=true)]
		public magLokalizacja magNadLokalizacja
		{
			get
			{
				return this._magNadLokalizacja.Entity;
			}
			set
			{
				magLokalizacja previousValue = this._magNadLokalizacja.Entity;
				if (((previousValue != value) 
							|| (this._magNadLokalizacja.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._magNadLokalizacja.Entity = null;
						previousValue.magLokalizacjas.Remove(this);
					}
					this._magNadLokalizacja.Entity = value;
					if ((value != null))
					{
						value.magLokalizacjas.Add(this);
						this._IdNadlokalizacji = value.IdLokalizacji;
					}
					else
					{
						this._IdNadlokalizacji = default(Nullable<long>);
					}
					this.SendPropertyChanged("magNadLokalizacja");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magStatusMagazynu_magLokalizacja", Storage="_magStatusMagazynu", ThisKey="IdStatusu", OtherKey="IdStatusu", IsForeignKey=true)]
		public magStatusMagazynu magStatusMagazynu
		{
			get
			{
				return this._magStatusMagazynu.Entity;
			}
			set
			{
				magStatusMagazynu previousValue = this._magStatusMagazynu.Entity;
				if (((previousValue != value) 
							|| (this._magStatusMagazynu.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._magStatusMagazynu.Entity = null;
						previousValue.magLokalizacjas.Remove(this);
					}
					this._magStatusMagazynu.Entity = value;
					if ((value != null))
					{
						value.magLokalizacjas.Add(this);
						this._IdStatusu = value.IdStatusu;
					}
					else
					{
						this._IdStatusu = default(Nullable<int>);
					}
					this.SendPropertyChanged("magStatusMagazynu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspAdres_magLokalizacja", Storage="_wspAdres", ThisKey="IdAdresu", OtherKey="IdAdresu", IsForeignKey=true)]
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
						previousValue.magLokalizacjas.Remove(this);
					}
					this._wspAdres.Entity = value;
					if ((value != null))
					{
						value.magLokalizacjas.Add(this);
						this._IdAdresu = value.IdAdresu;
					}
					else
					{
						this._IdAdresu = default(Nullable<long>);
					}
					this.SendPropertyChanged("wspAdres");
				}
			}
		}
		#endregion
		
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		#region CustView Def
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		#endregion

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
		
		private void attach_hanDokumentHandlowys(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.magLokalizacja = this;
		}
		
		private void detach_hanDokumentHandlowys(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.magLokalizacja = null;
		}
		
		private void attach_hanPozycjaDokumentuHandlowegos(hanPozycjaDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.magLokalizacja = this;
		}
		
		private void detach_hanPozycjaDokumentuHandlowegos(hanPozycjaDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.magLokalizacja = null;
		}
		
		private void attach_hanPozycjaZamowienias(hanPozycjaZamowienia entity)
		{
			this.SendPropertyChanging();
			entity.magLokalizacja = this;
		}
		
		private void detach_hanPozycjaZamowienias(hanPozycjaZamowienia entity)
		{
			this.SendPropertyChanging();
			entity.magLokalizacja = null;
		}
		
		private void attach_magDokumentMagazynowys(magDokumentMagazynowy entity)
		{
			this.SendPropertyChanging();
			entity.magDoLokalizacja = this;
		}
		
		private void detach_magDokumentMagazynowys(magDokumentMagazynowy entity)
		{
			this.SendPropertyChanging();
			entity.magDoLokalizacja = null;
		}
		
		private void attach_magDokumentMagazynowy1s(magDokumentMagazynowy entity)
		{
			this.SendPropertyChanging();
			entity.magLokalizacja = this;
		}
		
		private void detach_magDokumentMagazynowy1s(magDokumentMagazynowy entity)
		{
			this.SendPropertyChanging();
			entity.magLokalizacja = null;
		}
		
		private void attach_magDokumentMagazynowy2s(magDokumentMagazynowy entity)
		{
			this.SendPropertyChanging();
			entity.magZLokalizacja = this;
		}
		
		private void detach_magDokumentMagazynowy2s(magDokumentMagazynowy entity)
		{
			this.SendPropertyChanging();
			entity.magZLokalizacja = null;
		}
		
		private void attach_magLokalizacjas(magLokalizacja entity)
		{
			this.SendPropertyChanging();
			entity.magNadLokalizacja = this;
		}
		
		private void detach_magLokalizacjas(magLokalizacja entity)
		{
			this.SendPropertyChanging();
			entity.magNadLokalizacja = null;
		}
		
		private void attach_magPozycjaRozliczeniaOpakowans(magPozycjaRozliczeniaOpakowan entity)
		{
			this.SendPropertyChanging();
			entity.magLokalizacja = this;
		}
		
		private void detach_magPozycjaRozliczeniaOpakowans(magPozycjaRozliczeniaOpakowan entity)
		{
			this.SendPropertyChanging();
			entity.magLokalizacja = null;
		}
		
		private void attach_magRemanents(magRemanent entity)
		{
			this.SendPropertyChanging();
			entity.magLokalizacja = this;
		}
		
		private void detach_magRemanents(magRemanent entity)
		{
			this.SendPropertyChanging();
			entity.magLokalizacja = null;
		}
		
		private void attach_magRozliczenieOpakowans(magRozliczenieOpakowan entity)
		{
			this.SendPropertyChanging();
			entity.magLokalizacja = this;
		}
		
		private void detach_magRozliczenieOpakowans(magRozliczenieOpakowan entity)
		{
			this.SendPropertyChanging();
			entity.magLokalizacja = null;
		}
		
		private void attach_magStanMagazynowys(magStanMagazynu entity)
		{
			this.SendPropertyChanging();
			entity.magLokalizacja = this;
		}
		
		private void detach_magStanMagazynowys(magStanMagazynu entity)
		{
			this.SendPropertyChanging();
			entity.magLokalizacja = null;
		}
		
		private void attach_magStanRezerwacjiTowarus(magStanRezerwacjiTowaru entity)
		{
			this.SendPropertyChanging();
			entity.magLokalizacja = this;
		}
		
		private void detach_magStanRezerwacjiTowarus(magStanRezerwacjiTowaru entity)
		{
			this.SendPropertyChanging();
			entity.magLokalizacja = null;
		}
		
		private void attach_magTransakcjas(magTransakcja entity)
		{
			this.SendPropertyChanging();
			entity.magDoLokalizacja = this;
		}
		
		private void detach_magTransakcjas(magTransakcja entity)
		{
			this.SendPropertyChanging();
			entity.magDoLokalizacja = null;
		}
		
		private void attach_magTransakcja1s(magTransakcja entity)
		{
			this.SendPropertyChanging();
			entity.magLokalizacja = this;
		}
		
		private void detach_magTransakcja1s(magTransakcja entity)
		{
			this.SendPropertyChanging();
			entity.magLokalizacja = null;
		}
		
		private void attach_magTransakcja2s(magTransakcja entity)
		{
			this.SendPropertyChanging();
			entity.magZLokalizacja = this;
		}
		
		private void detach_magTransakcja2s(magTransakcja entity)
		{
			this.SendPropertyChanging();
			entity.magZLokalizacja = null;
		}
		
		private void attach_prdZlecenies(prdZlecenie entity)
		{
			this.SendPropertyChanging();
			entity.magLokalizacja = this;
		}
		
		private void detach_prdZlecenies(prdZlecenie entity)
		{
			this.SendPropertyChanging();
			entity.magLokalizacja = null;
		}
		
		private void attach_towRecepturaPozycjas(towRecepturaPozycja entity)
		{
			this.SendPropertyChanging();
			entity.magLokalizacja = this;
		}
		
		private void detach_towRecepturaPozycjas(towRecepturaPozycja entity)
		{
			this.SendPropertyChanging();
			entity.magLokalizacja = null;
		}
		
		private void attach_towTowarMagazyns(towTowarMagazyn entity)
		{
			this.SendPropertyChanging();
			entity.magLokalizacja = this;
		}
		
		private void detach_towTowarMagazyns(towTowarMagazyn entity)
		{
			this.SendPropertyChanging();
			entity.magLokalizacja = null;
		}
		
		private void attach_wspPozycjaDokumentuEdytowanegos(wspPozycjaDokumentuEdytowanego entity)
		{
			this.SendPropertyChanging();
			entity.magLokalizacja = this;
		}
		
		private void detach_wspPozycjaDokumentuEdytowanegos(wspPozycjaDokumentuEdytowanego entity)
		{
			this.SendPropertyChanging();
			entity.magLokalizacja = null;
		}
	}
}
