/*
 * Maps a recipe-type row of table [dbo].[towTypReceptury] for LINQ to SQL, with a
 * database-generated key and two text columns. Each setter raises PropertyChanging and
 * PropertyChanged only when the value actually changes. The towRecepturas child set keeps each
 * recipe's towTypReceptury back-reference in step through its attach and detach callbacks.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using SELTENIX.ERP.Mag.Interfaces;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[towTypReceptury]")]
	public class towTypReceptury : INotifyPropertyChanging, INotifyPropertyChanged, ItowTypRecepturyDal
	{
		
		/// <summary>
		/// A single instance with an empty property name is reused for every changing notification,
		/// so the property is never named.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdTypuReceptury;
		
		private string _Nazwa;
		
		private string _TypReceptury;
		
		private EntitySet<towReceptura> _towRecepturas;
		
    #pragma warning disable 0067
    public event PropertyChangingEventHandler PropertyChanging;
		#pragma warning restore 0067
		
    #pragma warning disable 0067
    public event PropertyChangedEventHandler PropertyChanged;
		#pragma warning restore 0067
		
		/// <summary>
		/// The callbacks make adding a towReceptura to the set point it at this object, and
		/// removing one clear that link.
		/// </summary>
		public towTypReceptury()
		{
			this._towRecepturas = new EntitySet<towReceptura>(new Action<towReceptura>(this.attach_towRecepturas), new Action<towReceptura>(this.detach_towRecepturas));
		}
		
		/// <summary>
		/// Identity key read back after insert, with no concurrency check on it or on the other
		/// columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuReceptury", Storage="_IdTypuReceptury", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdTypuReceptury
		{
			get
			{
				return this._IdTypuReceptury;
			}
			set
			{
				// The equality test keeps unchanged assignments from raising events.
				if ((this._IdTypuReceptury != value))
				{
					this.SendPropertyChanging();
					this._IdTypuReceptury = value;
					this.SendPropertyChanged("IdTypuReceptury");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TypReceptury", Storage="_TypReceptury", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string TypReceptury
		{
			get
			{
				return this._TypReceptury;
			}
			set
			{
				if ((this._TypReceptury != value))
				{
					this.SendPropertyChanging();
					this._TypReceptury = value;
					this.SendPropertyChanged("TypReceptury");
				}
			}
		}
		
		/// <summary>
		/// Children are the towReceptura rows whose IdTypuReceptury equals this key. Assign
		/// replaces the set's contents and keeps the wired callbacks.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTypReceptury_towReceptura", Storage="_towRecepturas", ThisKey="IdTypuReceptury", OtherKey="IdTypuReceptury")]
		public EntitySet<towReceptura> towRecepturas
		{
			get
			{
				return this._towRecepturas;
			}
			set
			{
				this._towRecepturas.Assign(value);
			}
		}
		
		/// <summary>
		/// PropertyChanging on this object is raised before the child's reference is set.
		/// </summary>
		private void attach_towRecepturas(towReceptura entity)
		{
			this.SendPropertyChanging();
			entity.towTypReceptury = this;
		}
		
		private void detach_towRecepturas(towReceptura entity)
		{
			this.SendPropertyChanging();
			entity.towTypReceptury = null;
		}
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call builds new arguments that carry the changed property's name.
		/// </summary>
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
