/*
 * Maps the [dbo].[sloJednostkaMiary] table for LINQ to SQL. Column setters compare with the stored
 * value and raise PropertyChanging and PropertyChanged only when it differs. The
 * towJednostkaMiarys set links product units whose IdJednostkiPodstawowej points at this row, and
 * its callbacks keep each child's sloJednostkaMiaryPodstawowa reference in step.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using Csla;
using SELTENIX.ERP.Mag.Interfaces;
using System.Xml.Serialization;

namespace SELTENIX.ERP.Mag.BO.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[sloJednostkaMiary]")]
	public class sloJednostkaMiary : INotifyPropertyChanging, INotifyPropertyChanged, IsloJednostkaMiaryDal
	{
		/// <summary>
		/// Reused for every PropertyChanging call because the event never names the property that
		/// is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _IdJednostki;

		private string _Nazwa;

		private string _IdS;

		private string _Opis;

		private string _KodWgEcod;

		private EntitySet<towJednostkaMiary> _towJednostkaMiarys;

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		public sloJednostkaMiary()
		{
			this._towJednostkaMiarys = new EntitySet<towJednostkaMiary>(new Action<towJednostkaMiary>(this.attach_towJednostkaMiarys), new Action<towJednostkaMiary>(this.detach_towJednostkaMiarys));
		}

		/// <summary>
		/// The identity key comes from the database on insert; before that it holds 0, the default
		/// for int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdJednostki", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdJednostki
		{
			get
			{
				return this._IdJednostki;
			}
			set
			{
				if ((this._IdJednostki != value))
				{
					this.SendPropertyChanging();
					this._IdJednostki = value;
					this.SendPropertyChanged("IdJednostki");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._IdS = value;
					this.SendPropertyChanged("IdS");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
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

		/// <summary>
		/// The mapping declares VarChar(3), but the setter does not check the length, so the limit
		/// is left to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KodWgEcod", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string KodWgEcod
		{
			get
			{
				return this._KodWgEcod;
			}
			set
			{
				if ((this._KodWgEcod != value))
				{
					this.SendPropertyChanging();
					this._KodWgEcod = value;
					this.SendPropertyChanged("KodWgEcod");
				}
			}
		}

		/// <summary>
		/// The foreign key on the child side is IdJednostkiPodstawowej, not IdJednostki, so only
		/// units that use this row as their base unit appear here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloJednostkaMiary_towJednostkaMiary", Storage="_towJednostkaMiarys", ThisKey="IdJednostki", OtherKey="IdJednostkiPodstawowej")]
		public EntitySet<towJednostkaMiary> towJednostkaMiarys
		{
			get
			{
				return this._towJednostkaMiarys;
			}
			set
			{
				this._towJednostkaMiarys.Assign(value);
			}
		}

		/// <summary>
		/// Invoked by the EntitySet on Add, so the child's base-unit reference points here.
		/// </summary>
		private void attach_towJednostkaMiarys(towJednostkaMiary entity)
		{
			this.SendPropertyChanging();
			entity.sloJednostkaMiaryPodstawowa = this;
		}

		/// <summary>
		/// Invoked by the EntitySet on Remove, so the removed child no longer refers to this unit.
		/// </summary>
		private void detach_towJednostkaMiarys(towJednostkaMiary entity)
		{
			this.SendPropertyChanging();
			entity.sloJednostkaMiaryPodstawowa = null;
		}

		/// <summary>
		/// Raises the shared empty-name event before any column or association changes; it does
		/// nothing without subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new event-args object is created for each call, carrying the name passed in by the
		/// setter.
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
