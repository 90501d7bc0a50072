#pragma warning disable 1591

namespace SELTENIX.ERP.EDI.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[ediWariantPozycja]")]
	public class ediWariantPozycja : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.EDI.Interfaces.IediWariantPozycjaDal
	{
		
		private int _IdPozycji;
		
		private int _IdWariantu;
		
		private string _Nazwa;
		
		private string _Wartosc;
		
		private EntityRef<ediWariant> _ediWariant;
		
		public ediWariantPozycja()
		{
			this._ediWariant = default(EntityRef<ediWariant>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycji", Storage="_IdPozycji", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        public int IdPozycji
        {
            get
            {
                return this._IdPozycji;
            }
            set
            {
                if ((this._IdPozycji != value))
                {
                    this.SendPropertyChanging();
                    this._IdPozycji = value;
                    this.SendPropertyChanged("IdPozycji");
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWariantu", Storage="_IdWariantu", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int IdWariantu
        {
            get
            {
                return this._IdWariantu;
            }
            set
            {
                if ((this._IdWariantu != value))
                {
                    if (this._ediWariant.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._IdWariantu = value;
                    this.SendPropertyChanged("IdWariantu");
                }
            }
        }
        
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wartosc", Storage="_Wartosc", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Wartosc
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
        }
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ediWariant_ediWariantPozycja", Storage="_ediWariant", ThisKey="IdWariantu", OtherKey="IdWariantu", IsForeignKey=true)]
		public ediWariant ediWariant
		{
			get
			{
				return this._ediWariant.Entity;
			}
			set
			{
				ediWariant previousValue = this._ediWariant.Entity;
				if (((previousValue != value) 
							|| (this._ediWariant.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ediWariant.Entity = null;
						previousValue.ediWariantPozycjas.Remove(this);
					}
					this._ediWariant.Entity = value;
					if ((value != null))
					{
						value.ediWariantPozycjas.Add(this);
						this._IdWariantu = value.IdWariantu;
					}
					else
					{
						this._IdWariantu = default(int);
					}
                    this.SendPropertyChanged("ediWariant");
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

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
#pragma warning restore 1591
