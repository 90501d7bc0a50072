namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[finTabelaOdsetekKarnych]")]
	public class finTabelaOdsetekKarnych : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.IfinTabelaOdsetekKarnychDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdTabeliOdsetek;
		
		private string _Nazwa;
		
		private System.Nullable<int> _Typ;

		private EntitySet<finDokumentWindykacyjny> _finDokumentWindykacyjnys;

		private EntitySet<finOdsetkiKarne> _finOdsetkiKarnes;

		public finTabelaOdsetekKarnych()
		{
			this._finDokumentWindykacyjnys = new EntitySet<finDokumentWindykacyjny>(new Action<finDokumentWindykacyjny>(this.attach_finDokumentWindykacyjnys), new Action<finDokumentWindykacyjny>(this.detach_finDokumentWindykacyjnys));
			this._finOdsetkiKarnes = new EntitySet<finOdsetkiKarne>(new Action<finOdsetkiKarne>(this.attach_finOdsetkiKarnes), new Action<finOdsetkiKarne>(this.detach_finOdsetkiKarnes));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTabeliOdsetek", Storage="_IdTabeliOdsetek", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdTabeliOdsetek
		{
			get
			{
				return this._IdTabeliOdsetek;
			}
			set
			{
				if ((this._IdTabeliOdsetek != value))
				{
					this.SendPropertyChanging();
					this._IdTabeliOdsetek = value;
					this.SendPropertyChanged("IdTabeliOdsetek");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Typ", Storage="_Typ", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Typ
		{
			get
			{
				return this._Typ;
			}
			set
			{
				if ((this._Typ != value))
				{
					this.SendPropertyChanging();
					this._Typ = value;
					this.SendPropertyChanged("Typ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finTabelaOdsetekKarnych_finDokumentWindykacyjny", Storage="_finDokumentWindykacyjnys", ThisKey="IdTabeliOdsetek", OtherKey="IdTabeliOdsetek")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finTabelaOdsetekKarnych_finOdsetkiKarne", Storage="_finOdsetkiKarnes", ThisKey="IdTabeliOdsetek", OtherKey="IdTabeli")]
		public EntitySet<finOdsetkiKarne> finOdsetkiKarnes
		{
			get
			{
				return this._finOdsetkiKarnes;
			}
			set
			{
				this._finOdsetkiKarnes.Assign(value);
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
		
		private void attach_finDokumentWindykacyjnys(finDokumentWindykacyjny entity)
		{
			this.SendPropertyChanging();
			entity.finTabelaOdsetekKarnych = this;
		}
		
		private void detach_finDokumentWindykacyjnys(finDokumentWindykacyjny entity)
		{
			this.SendPropertyChanging();
			entity.finTabelaOdsetekKarnych = null;
		}
		
		private void attach_finOdsetkiKarnes(finOdsetkiKarne entity)
		{
			this.SendPropertyChanging();
			entity.finTabelaOdsetekKarnych = this;
		}
		
		private void detach_finOdsetkiKarnes(finOdsetkiKarne entity)
		{
			this.SendPropertyChanging();
			entity.finTabelaOdsetekKarnych = null;
		}
	}
}
