/*
 * Maps dbo.towDefinicjaKalkulatoraCen rows: a generated IdDefinicji, a name of up to 500
 * characters and a SQL text column of up to 2000, stored as given. The towTowars collection holds
 * towTowar rows whose IdDomyslnejKalkulacji equals this IdDefinicji. Its attach and detach
 * callbacks set or clear each towTowar's towDefinicjaKalkulatoraCen reference, so membership and
 * back-reference stay matched. Setters raise change events only on actual changes.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
using SELTENIX.ERP.Mag.Interfaces;

	[Table(Name="[dbo].[towDefinicjaKalkulatoraCen]")]
	public class towDefinicjaKalkulatoraCen : INotifyPropertyChanging, INotifyPropertyChanged, ItowDefinicjaKalkulatoraCenDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdDefinicji;
		
		private string _Nazwa;
		
		private string _SQL;
		
		private EntitySet<towTowar> _towTowars;
		
		public towDefinicjaKalkulatoraCen()
		{
			// Created here because both accessors of towTowars use the field without a null check.
			this._towTowars = new EntitySet<towTowar>(new Action<towTowar>(this.attach_towTowars), new Action<towTowar>(this.detach_towTowars));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDefinicji", Storage="_IdDefinicji", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdDefinicji
		{
			get
			{
				return this._IdDefinicji;
			}
			set
			{
				if ((this._IdDefinicji != value))
				{
					this.SendPropertyChanging();
					this._IdDefinicji = value;
					this.SendPropertyChanged("IdDefinicji");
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
		
		/// <summary>
		/// The setter only compares and stores the text. No content or length checks happen here,
		/// so the 2000 limit applies only in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SQL", Storage="_SQL", DbType="VarChar(2000)", UpdateCheck=UpdateCheck.Never)]
		public string SQL
		{
			get
			{
				return this._SQL;
			}
			set
			{
				if ((this._SQL != value))
				{
					this.SendPropertyChanging();
					this._SQL = value;
					this.SendPropertyChanged("SQL");
				}
			}
		}
		
		/// <summary>
		/// The key names differ on the two sides. This IdDefinicji links to
		/// towTowar.IdDomyslnejKalkulacji, not to a column of the same name.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towDefinicjaKalkulatoraCen_towTowar", Storage="_towTowars", ThisKey="IdDefinicji", OtherKey="IdDomyslnejKalkulacji")]
		public EntitySet<towTowar> towTowars
		{
			get
			{
				return this._towTowars;
			}
			set
			{
				// Assign refills the existing set, so the callbacks created in the constructor
				// stay attached.
				this._towTowars.Assign(value);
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
		
		/// <summary>
		/// Raises PropertyChanging here, then points the added towTowar's reference at this
		/// definition.
		/// </summary>
		private void attach_towTowars(towTowar entity)
		{
			this.SendPropertyChanging();
			entity.towDefinicjaKalkulatoraCen = this;
		}
		
		/// <summary>
		/// The callback only sets the removed towTowar's reference to null. PropertyChanging is
		/// raised on this object first.
		/// </summary>
		private void detach_towTowars(towTowar entity)
		{
			this.SendPropertyChanging();
			entity.towDefinicjaKalkulatoraCen = null;
		}
	}
}
