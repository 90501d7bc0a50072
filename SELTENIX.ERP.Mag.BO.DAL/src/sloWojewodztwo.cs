/*
 * Maps rows of the dbo.sloWojewodztwo table to objects for LINQ to SQL, each with a
 * database-generated integer key and a short name. Each setter compares the new value with the
 * stored one. Only when they differ does it raise PropertyChanging before the write and
 * PropertyChanged after it, so a change tracker can record the old value before it is overwritten.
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

	[Table(Name="[dbo].[sloWojewodztwo]")]
	public class sloWojewodztwo : INotifyPropertyChanging, INotifyPropertyChanged, IsloWojewodztwoDal
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event.
		/// Listeners learn only that some value is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdWojewodztwa;
		
		private string _Nazwa;
		
		public sloWojewodztwo()
		{
		}
		/// <summary>
		/// The database assigns the identity value on insert, and AutoSync.OnInsert reads it back
		/// into this property then. UpdateCheck.Never keeps this column, like the others here, out
		/// of optimistic concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWojewodztwa", Storage="_IdWojewodztwa", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdWojewodztwa
		{
			get
			{
				return this._IdWojewodztwa;
			}
			set
			{
				if ((this._IdWojewodztwa != value))
				{
					this.SendPropertyChanging();
					this._IdWojewodztwa = value;
					this.SendPropertyChanged("IdWojewodztwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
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
