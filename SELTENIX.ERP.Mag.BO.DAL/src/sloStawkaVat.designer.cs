#pragma warning disable 1591

namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using SELTENIX.ERP.Mag.Interfaces;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[sloStawkaVat]")]
	public class sloStawkaVat : INotifyPropertyChanging, INotifyPropertyChanged, IsloStawkaVatDal
	{	
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _IdStawkiVat;

		private string _Nazwa;

		private System.Nullable<decimal> _Wartosc;

		private System.Data.Linq.EntitySet<hanGrupaPozycjiDokumentuHandlowego> _hanGrupaPozycjiDokumentuHandlowegos;

		private System.Data.Linq.EntitySet<hanPodsumowaniaVatDokumentuHandlowego> _hanPodsumowaniaVatDokumentuHandlowegos;

		private System.Data.Linq.EntitySet<hanPozycjaDokumentuHandlowego> _hanPozycjaDokumentuHandlowegos;

		private System.Data.Linq.EntitySet<hanPozycjaZamowienia> _hanPozycjaZamowienias;

		private System.Data.Linq.EntitySet<magPozycjaDokumentuMagazynowego> _magPozycjaDokumentuMagazynowegos;

		private System.Data.Linq.EntitySet<magPozycjaRemanentu> _magPozycjaRemanentus;

		private System.Data.Linq.EntitySet<towTowar> _towTowars;

		private System.Data.Linq.EntitySet<towTowar> _towTowar1s;
		
		public sloStawkaVat()
		{
			this._hanGrupaPozycjiDokumentuHandlowegos = new EntitySet<hanGrupaPozycjiDokumentuHandlowego>(new Action<hanGrupaPozycjiDokumentuHandlowego>(this.attach_hanGrupaPozycjiDokumentuHandlowegos), new Action<hanGrupaPozycjiDokumentuHandlowego>(this.detach_hanGrupaPozycjiDokumentuHandlowegos));
			this._hanPodsumowaniaVatDokumentuHandlowegos = new EntitySet<hanPodsumowaniaVatDokumentuHandlowego>(new Action<hanPodsumowaniaVatDokumentuHandlowego>(this.attach_hanPodsumowaniaVatDokumentuHandlowegos), new Action<hanPodsumowaniaVatDokumentuHandlowego>(this.detach_hanPodsumowaniaVatDokumentuHandlowegos));
			this._hanPozycjaDokumentuHandlowegos = new EntitySet<hanPozycjaDokumentuHandlowego>(new Action<hanPozycjaDokumentuHandlowego>(this.attach_hanPozycjaDokumentuHandlowegos), new Action<hanPozycjaDokumentuHandlowego>(this.detach_hanPozycjaDokumentuHandlowegos));
			this._hanPozycjaZamowienias = new EntitySet<hanPozycjaZamowienia>(new Action<hanPozycjaZamowienia>(this.attach_hanPozycjaZamowienias), new Action<hanPozycjaZamowienia>(this.detach_hanPozycjaZamowienias));
			this._magPozycjaDokumentuMagazynowegos = new EntitySet<magPozycjaDokumentuMagazynowego>(new Action<magPozycjaDokumentuMagazynowego>(this.attach_magPozycjaDokumentuMagazynowegos), new Action<magPozycjaDokumentuMagazynowego>(this.detach_magPozycjaDokumentuMagazynowegos));
			this._magPozycjaRemanentus = new EntitySet<magPozycjaRemanentu>(new Action<magPozycjaRemanentu>(this.attach_magPozycjaRemanentus), new Action<magPozycjaRemanentu>(this.detach_magPozycjaRemanentus));
			this._towTowars = new EntitySet<towTowar>(new Action<towTowar>(this.attach_towTowars), new Action<towTowar>(this.detach_towTowars));
			this._towTowar1s = new EntitySet<towTowar>(new Action<towTowar>(this.attach_towTowar1s), new Action<towTowar>(this.detach_towTowar1s));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdStawkiVat", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdStawkiVat
		{
			get
			{
				return this._IdStawkiVat;
			}
			set
			{
				if ((this._IdStawkiVat != value))
				{
					this.SendPropertyChanging();
					this._IdStawkiVat = value;
					this.SendPropertyChanged("IdStawkiVat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wartosc", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Wartosc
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloStawkaVat_hanGrupaPozycjiDokumentuHandlowego", Storage="_hanGrupaPozycjiDokumentuHandlowegos", OtherKey="IdStawkiVat", ThisKey="IdStawkiVat")]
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
			entity.sloStawkaVat = this;
		}
		
		private void detach_hanGrupaPozycjiDokumentuHandlowegos(hanGrupaPozycjiDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.sloStawkaVat = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloStawkaVat_hanPodsumowaniaVatDokumentuHandlowego", Storage="_hanPodsumowaniaVatDokumentuHandlowegos", OtherKey="IdStawkiVat", ThisKey="IdStawkiVat")]
		public EntitySet<hanPodsumowaniaVatDokumentuHandlowego> hanPodsumowaniaVatDokumentuHandlowegos
		{
			get
			{
				return this._hanPodsumowaniaVatDokumentuHandlowegos;
			}
			set
			{
				this._hanPodsumowaniaVatDokumentuHandlowegos.Assign(value);
			}
		}
		
		private void attach_hanPodsumowaniaVatDokumentuHandlowegos(hanPodsumowaniaVatDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.sloStawkaVat = this;
		}
		
		private void detach_hanPodsumowaniaVatDokumentuHandlowegos(hanPodsumowaniaVatDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.sloStawkaVat = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloStawkaVat_hanPozycjaDokumentuHandlowego", Storage="_hanPozycjaDokumentuHandlowegos", OtherKey="IdStawkiVat", ThisKey="IdStawkiVat")]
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
			entity.sloStawkaVat = this;
		}
		
		private void detach_hanPozycjaDokumentuHandlowegos(hanPozycjaDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.sloStawkaVat = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloStawkaVat_hanPozycjaZamowienia", Storage="_hanPozycjaZamowienias", OtherKey="IdStawkiVat", ThisKey="IdStawkiVat")]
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
			entity.sloStawkaVat = this;
		}
		
		private void detach_hanPozycjaZamowienias(hanPozycjaZamowienia entity)
		{
			this.SendPropertyChanging();
			entity.sloStawkaVat = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloStawkaVat_magPozycjaDokumentuMagazynowego", Storage="_magPozycjaDokumentuMagazynowegos", OtherKey="IdStawkiVat", ThisKey="IdStawkiVat")]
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
			entity.sloStawkaVat = this;
		}
		
		private void detach_magPozycjaDokumentuMagazynowegos(magPozycjaDokumentuMagazynowego entity)
		{
			this.SendPropertyChanging();
			entity.sloStawkaVat = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloStawkaVat_magPozycjaRemanentu", Storage="_magPozycjaRemanentus", OtherKey="IdStawkiVat", ThisKey="IdStawkiVat")]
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
			entity.sloStawkaVat = this;
		}
		
		private void detach_magPozycjaRemanentus(magPozycjaRemanentu entity)
		{
			this.SendPropertyChanging();
			entity.sloStawkaVat = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloStawkaVat_towTowar", Storage="_towTowars", OtherKey="IdStawkiVatSprzedazy", ThisKey="IdStawkiVat")]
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
			entity.sloStawkaVatSprzedazy = this;
		}
		
		private void detach_towTowars(towTowar entity)
		{
			this.SendPropertyChanging();
			entity.sloStawkaVatSprzedazy = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloStawkaVat_towTowar1", Storage="_towTowar1s", OtherKey="IdStawkiVatZakupu", ThisKey="IdStawkiVat")]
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
			entity.sloStawkaVatZakupu = this;
		}
		
		private void detach_towTowar1s(towTowar entity)
		{
			this.SendPropertyChanging();
			entity.sloStawkaVatZakupu = null;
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
