namespace SELTENIX.ERP.Mag.BO.DAL
{
    using System;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using SELTENIX.ERP.Mag.Interfaces;

    [Table(Name="[dbo].[prdZlecenie]")]
    public class prdZlecenie : INotifyPropertyChanging, INotifyPropertyChanged, IprdZlecenieDal
    {

        #region Entity fields.
        private long _IdZlecenia;
        private string _Numer;
        private System.DateTime _DataWystawienia;
        private int _IdTypuDokumentu;
        private string _Uwagi;
        private System.Nullable<long> _IdLokalizacji;
        private System.DateTime _DataWydaniaSkladnikow;
        private System.DateTime _DataPrzyjeciaProduktow;
        private string _MiejsceWystawienia;
        private string _Wystawil;
        private System.Nullable<decimal> _WartoscRw;
        private System.Nullable<decimal> _WartoscPw;
        private System.Nullable<long> _IdPracownika;
        private System.Nullable<long> _IdPlanu;
        private EntitySet<prdZleceniePozycja> _prdZleceniePozycjas;
        private EntityRef<magLokalizacja> _magLokalizacja;
        private EntityRef<praPracownik> _praPracownik;
        private EntityRef<prdPlan> _prdPlan;
        private EntityRef<wspTypDokumentu> _wspTypDokumentu;
        #endregion Entity fields.

        #region Entity ctor.
        public prdZlecenie()
        {
            this._prdZleceniePozycjas = new EntitySet<prdZleceniePozycja>(new Action<prdZleceniePozycja>(this.attach_prdZleceniePozycjas), new Action<prdZleceniePozycja>(this.detach_prdZleceniePozycjas));
            this._magLokalizacja = default(EntityRef<magLokalizacja>);
            this._praPracownik = default(EntityRef<praPracownik>);
            this._prdPlan = default(EntityRef<prdPlan>);
            this._wspTypDokumentu = default(EntityRef<wspTypDokumentu>);
        }
        #endregion Entity ctor.

        #region Entity properties.
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdZlecenia", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never, IsDbGenerated=true)]
        public long IdZlecenia
        {
            get
            {
                return this._IdZlecenia;
            }
            set
            {
                if ((this._IdZlecenia != value))
                {
                    SendPropertyChanging();
                    this._IdZlecenia = value;
                    SendPropertyChanged("IdZlecenia");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numer", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
        public  string  Numer
        {
            get
            {
                return this._Numer;
            }
            set
            {
                if ((this._Numer != value))
                {
                    SendPropertyChanging();
                    this._Numer = value;
                    SendPropertyChanged("Numer");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataWystawienia", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        public  System.DateTime  DataWystawienia
        {
            get
            {
                return this._DataWystawienia;
            }
            set
            {
                if ((this._DataWystawienia != value))
                {
                    SendPropertyChanging();
                    this._DataWystawienia = value;
                    SendPropertyChanged("DataWystawienia");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuDokumentu", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public  int  IdTypuDokumentu
        {
            get
            {
                return this._IdTypuDokumentu;
            }
            set
            {
                if ((this._IdTypuDokumentu != value))
                {
	                if (this._wspTypDokumentu.HasLoadedOrAssignedValue)
	                {
		                throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
	                }
                    SendPropertyChanging();
                    this._IdTypuDokumentu = value;
                    SendPropertyChanged("IdTypuDokumentu");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uwagi", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        public  string  Uwagi
        {
            get
            {
                return this._Uwagi;
            }
            set
            {
                if ((this._Uwagi != value))
                {
                    SendPropertyChanging();
                    this._Uwagi = value;
                    SendPropertyChanged("Uwagi");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLokalizacji", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
        public  System.Nullable<long>  IdLokalizacji
        {
            get
            {
                return this._IdLokalizacji;
            }
            set
            {
                if ((this._IdLokalizacji != value))
                {
	                if (this._magLokalizacja.HasLoadedOrAssignedValue)
	                {
		                throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
	                }
                    SendPropertyChanging();
                    this._IdLokalizacji = value;
                    SendPropertyChanged("IdLokalizacji");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataWydaniaSkladnikow", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        public  System.DateTime  DataWydaniaSkladnikow
        {
            get
            {
                return this._DataWydaniaSkladnikow;
            }
            set
            {
                if ((this._DataWydaniaSkladnikow != value))
                {
                    SendPropertyChanging();
                    this._DataWydaniaSkladnikow = value;
                    SendPropertyChanged("DataWydaniaSkladnikow");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataPrzyjeciaProduktow", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        public  System.DateTime  DataPrzyjeciaProduktow
        {
            get
            {
                return this._DataPrzyjeciaProduktow;
            }
            set
            {
                if ((this._DataPrzyjeciaProduktow != value))
                {
                    SendPropertyChanging();
                    this._DataPrzyjeciaProduktow = value;
                    SendPropertyChanged("DataPrzyjeciaProduktow");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MiejsceWystawienia", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
        public  string  MiejsceWystawienia
        {
            get
            {
                return this._MiejsceWystawienia;
            }
            set
            {
                if ((this._MiejsceWystawienia != value))
                {
                    SendPropertyChanging();
                    this._MiejsceWystawienia = value;
                    SendPropertyChanged("MiejsceWystawienia");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wystawil", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
        public  string  Wystawil
        {
            get
            {
                return this._Wystawil;
            }
            set
            {
                if ((this._Wystawil != value))
                {
                    SendPropertyChanging();
                    this._Wystawil = value;
                    SendPropertyChanged("Wystawil");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscRw", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
        public  System.Nullable<decimal>  WartoscRw
        {
            get
            {
                return this._WartoscRw;
            }
            set
            {
                if ((this._WartoscRw != value))
                {
                    SendPropertyChanging();
                    this._WartoscRw = value;
                    SendPropertyChanged("WartoscRw");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscPw", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
        public  System.Nullable<decimal>  WartoscPw
        {
            get
            {
                return this._WartoscPw;
            }
            set
            {
                if ((this._WartoscPw != value))
                {
                    SendPropertyChanging();
                    this._WartoscPw = value;
                    SendPropertyChanged("WartoscPw");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPracownika", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
        public  System.Nullable<long>  IdPracownika
        {
            get
            {
                return this._IdPracownika;
            }
            set
            {
                if ((this._IdPracownika != value))
                {
	                if (this._praPracownik.HasLoadedOrAssignedValue)
	                {
		                throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
	                }
                    SendPropertyChanging();
                    this._IdPracownika = value;
                    SendPropertyChanged("IdPracownika");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPlanu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
        public  System.Nullable<long>  IdPlanu
        {
            get
            {
                return this._IdPlanu;
            }
            set
            {
                if ((this._IdPlanu != value))
                {
	                if (this._prdPlan.HasLoadedOrAssignedValue)
	                {
		                throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
	                }
                    SendPropertyChanging();
                    this._IdPlanu = value;
                    SendPropertyChanged("IdPlanu");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_prdZleceniePozycjas", OtherKey="IdZlecenia", ThisKey="IdZlecenia", Name="prdZlecenie_prdZleceniePozycja")]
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
            entity.prdZlecenie = this;
        }

        private void detach_prdZleceniePozycjas(prdZleceniePozycja entity)
        {
            this.SendPropertyChanging();
            entity.prdZlecenie = null;
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_magLokalizacja", OtherKey="IdLokalizacji", ThisKey="IdLokalizacji", Name="magLokalizacja_prdZlecenie", IsForeignKey=true)]
        public magLokalizacja magLokalizacja
        {
            get
            {
                return this._magLokalizacja.Entity;
            }
            set
            {
                magLokalizacja previousValue = this._magLokalizacja.Entity;
                if (((previousValue != value) 
                            || (this._magLokalizacja.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._magLokalizacja.Entity = null;
                        previousValue.prdZlecenies.Remove(this);
                    }
                    this._magLokalizacja.Entity = value;
                    if ((value != null))
                    {
                        value.prdZlecenies.Add(this);
                        this._IdLokalizacji = value.IdLokalizacji;
                    }
                    else
                    {
                        this._IdLokalizacji = default(Nullable<long>);
                    }
                    this.SendPropertyChanged("magLokalizacja");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_praPracownik", OtherKey="IdPracownika", ThisKey="IdPracownika", Name="praPracownik_prdZlecenie", IsForeignKey=true)]
        public praPracownik praPracownik
        {
            get
            {
                return this._praPracownik.Entity;
            }
            set
            {
                praPracownik previousValue = this._praPracownik.Entity;
                if (((previousValue != value) 
                            || (this._praPracownik.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._praPracownik.Entity = null;
                        previousValue.prdZlecenies.Remove(this);
                    }
                    this._praPracownik.Entity = value;
                    if ((value != null))
                    {
                        value.prdZlecenies.Add(this);
                        this._IdPracownika = value.IdPracownika;
                    }
                    else
                    {
                        this._IdPracownika = default(Nullable<long>);
                    }
                    this.SendPropertyChanged("praPracownik");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_prdPlan", OtherKey="IdPlanu", ThisKey="IdPlanu", Name="prdPlan_prdZlecenie", IsForeignKey=true)]
        public prdPlan prdPlan
        {
            get
            {
                return this._prdPlan.Entity;
            }
            set
            {
                prdPlan previousValue = this._prdPlan.Entity;
                if (((previousValue != value) 
                            || (this._prdPlan.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._prdPlan.Entity = null;
                        previousValue.prdZlecenies.Remove(this);
                    }
                    this._prdPlan.Entity = value;
                    if ((value != null))
                    {
                        value.prdZlecenies.Add(this);
                        this._IdPlanu = value.IdPlanu;
                    }
                    else
                    {
                        this._IdPlanu = default(Nullable<long>);
                    }
                    this.SendPropertyChanged("prdPlan");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_wspTypDokumentu", OtherKey="IdTypuDokumentu", ThisKey="IdTypuDokumentu", Name="wspTypDokumentu_prdZlecenie", IsForeignKey=true)]
        public wspTypDokumentu wspTypDokumentu
        {
            get
            {
                return this._wspTypDokumentu.Entity;
            }
            set
            {
                wspTypDokumentu previousValue = this._wspTypDokumentu.Entity;
                if (((previousValue != value) 
                            || (this._wspTypDokumentu.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._wspTypDokumentu.Entity = null;
                        previousValue.prdZlecenies.Remove(this);
                    }
                    this._wspTypDokumentu.Entity = value;
                    if ((value != null))
                    {
                        value.prdZlecenies.Add(this);
                        this._IdTypuDokumentu = value.IdTypuDokumentu;
                    }
                    else
                    {
                        this._IdTypuDokumentu = default(int);
                    }
                    this.SendPropertyChanged("wspTypDokumentu");
                }
            }
        }

        #endregion Entity properties.

        #region INotifyPropertyChanged/INotifyPropertyChanging Members.

        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, EmptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        private static System.ComponentModel.PropertyChangingEventArgs EmptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        #endregion INotifyPropertyChanged/INotifyPropertyChanging Members.

    }

}
