/*
 * Maps a row of the dbo.bibNotatka table for LINQ to SQL as a key and a note text. Each setter
 * raises PropertyChanging and PropertyChanged around a real change and does nothing for an equal
 * value.
 */
using SELTENIX.ERP.Biblioteka.Interfaces;
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SELTENIX.ERP.Biblioteka.BO.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[bibNotatka]")]
	public class bibNotatka : INotifyPropertyChanging, INotifyPropertyChanged, IbibNotatkaDal
	{
		
		/// <summary>
		/// A single shared empty-named argument serves every PropertyChanging event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdNotatki;
		
		private string _Notatka;

		public bibNotatka()
		{
		}
		
		/// <summary>
		/// The key is not generated by the database, so the value held here at insert time is the
		/// one written; a new note keeps 0 unless it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdNotatki", Storage="_IdNotatki", DbType="BigInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public long IdNotatki
		{
			get
			{
				return this._IdNotatki;
			}
			set
			{
				if ((this._IdNotatki != value))
				{
					this.SendPropertyChanging();
					this._IdNotatki = value;
					this.SendPropertyChanged("IdNotatki");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Notatka", Storage="_Notatka", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Notatka
		{
			get
			{
				return this._Notatka;
			}
			set
			{
				if ((this._Notatka != value))
				{
					this.SendPropertyChanging();
					this._Notatka = value;
					this.SendPropertyChanged("Notatka");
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
