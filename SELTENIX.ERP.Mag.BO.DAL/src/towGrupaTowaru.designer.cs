namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[towGrupaTowaru]")]
	public class towGrupaTowaru : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.ItowGrupaTowaruDal {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdGrupy;
		
		private string _Nazwa;
		
		private string _Opis;
		
		private string _IdS;

		private EntitySet<towPozycjaTabeliCenDlaGrupy> _towPozycjaTabeliCenDlaGrupys;
		
		private EntitySet<towTowar> _towTowars;
		
		public towGrupaTowaru() {
			this._towPozycjaTabeliCenDlaGrupys = new EntitySet<towPozycjaTabeliCenDlaGrupy>(new Action<towPozycjaTabeliCenDlaGrupy>(this.attach_towPozycjaTabeliCenDlaGrupys), new Action<towPozycjaTabeliCenDlaGrupy>(this.detach_towPozycjaTabeliCenDlaGrupys));
			this._towTowars = new EntitySet<towTowar>(new Action<towTowar>(this.attach_towTowars), new Action<towTowar>(this.detach_towTowars));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdGrupy", Storage="_IdGrupy", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdGrupy {
			get {
				return this._IdGrupy;
			}
			set {
				if ((this._IdGrupy != value)) {
					this.SendPropertyChanging();
					this._IdGrupy = value;
					this.SendPropertyChanged("IdGrupy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string Nazwa {
			get {
				return this._Nazwa;
			}
			set {
				if ((this._Nazwa != value)) {
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string Opis {
			get {
				return this._Opis;
			}
			set {
				if ((this._Opis != value)) {
					this.SendPropertyChanging();
					this._Opis = value;
					this.SendPropertyChanged("Opis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdS", Storage="_IdS", DbType="VarChar(40)", UpdateCheck=UpdateCheck.Never)]
		public string IdS {
			get {
				return this._IdS;
			}
			set {
				if ((this._IdS != value)) {
					this.SendPropertyChanging();
					this._IdS = value;
					this.SendPropertyChanged("IdS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towGrupaTowaru_towPozycjaTabeliCenDlaGrupy", Storage="_towPozycjaTabeliCenDlaGrupys", ThisKey="IdGrupy", OtherKey="IdGrupy")]
		public EntitySet<towPozycjaTabeliCenDlaGrupy> towPozycjaTabeliCenDlaGrupys {
			get {
				return this._towPozycjaTabeliCenDlaGrupys;
			}
			set {
				this._towPozycjaTabeliCenDlaGrupys.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towGrupaTowaru_towTowar", Storage="_towTowars", ThisKey="IdGrupy", OtherKey="IdGrupy")]
		public EntitySet<towTowar> towTowars {
			get {
				return this._towTowars;
			}
			set {
				this._towTowars.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void attach_towPozycjaTabeliCenDlaGrupys(towPozycjaTabeliCenDlaGrupy entity) {
			this.SendPropertyChanging();
			entity.towGrupaTowaru = this;
		}
		
		private void detach_towPozycjaTabeliCenDlaGrupys(towPozycjaTabeliCenDlaGrupy entity) {
			this.SendPropertyChanging();
			entity.towGrupaTowaru = null;
		}

		private void attach_towTowars(towTowar entity) {
			this.SendPropertyChanging();
			entity.towGrupaTowaru = this;
		}
		
		private void detach_towTowars(towTowar entity) {
			this.SendPropertyChanging();
			entity.towGrupaTowaru = null;
		}
	}
	
}
