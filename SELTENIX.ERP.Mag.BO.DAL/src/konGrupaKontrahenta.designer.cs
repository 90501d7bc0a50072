#pragma warning disable 1591

namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using SELTENIX.ERP.Mag.Interfaces;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[konGrupaKontrahenta]")]
	public class konGrupaKontrahenta : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.IkonGrupaKontrahentaDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdGrupy;
		
		private string _Nazwa;
		
		private string _Opis;
		
		private string _IdS;

		private EntitySet<konKontrahent> _konKontrahents;

		public konGrupaKontrahenta()
		{
			this._konKontrahents = new EntitySet<konKontrahent>(new Action<konKontrahent>(this.attach_konKontrahents), new Action<konKontrahent>(this.detach_konKontrahents));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdGrupy", Storage="_IdGrupy", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdGrupy
		{
			get
			{
				return this._IdGrupy;
			}
			set
			{
				if ((this._IdGrupy != value))
				{
					this.SendPropertyChanging();
					this._IdGrupy = value;
					this.SendPropertyChanged("IdGrupy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(500)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(500)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konGrupaKontrahenta_konKontrahent", Storage="_konKontrahents", ThisKey="IdGrupy", OtherKey="IdGrupy")]
		public EntitySet<konKontrahent> konKontrahents
		{
			get
			{
				return this._konKontrahents;
			}
			set
			{
				this._konKontrahents.Assign(value);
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
		
		private void attach_konKontrahents(konKontrahent entity)
		{
			this.SendPropertyChanging();
			entity.konGrupaKontrahenta = this;
		}
		
		private void detach_konKontrahents(konKontrahent entity)
		{
			this.SendPropertyChanging();
			entity.konGrupaKontrahenta = null;
		}
	}
}
#pragma warning restore 1591
