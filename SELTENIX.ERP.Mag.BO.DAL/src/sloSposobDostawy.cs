/*
 * Maps a row of dbo.sloSposobDostawy, a named delivery option with a free-text Opis, and exposes
 * the hanZamowienie rows whose IdSposobuDostawy equals its IdSposobu. Scalar setters write and
 * raise PropertyChanging and PropertyChanged only when the value differs. The hanZamowienies set
 * is built with attach and detach callbacks, which keep each order's sloSposobDostawy reference
 * pointing at this record or at null.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Linq.Expressions;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO.DAL {
	[Table(Name="[dbo].[sloSposobDostawy]")]
	public class sloSposobDostawy : INotifyPropertyChanging, INotifyPropertyChanged, IsloSposobDostawyDal {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdSposobu;
		
		private string _Nazwa;
		
		private string _Opis;
		
		private EntitySet<hanZamowienie> _hanZamowienies;
    
		public sloSposobDostawy()
		{
			// Binding the callbacks here makes every add or remove on the set, including one made
			// through Assign, update the order's reference.
			this._hanZamowienies = new EntitySet<hanZamowienie>(new Action<hanZamowienie>(this.attach_hanZamowienies), new Action<hanZamowienie>(this.detach_hanZamowienies));
		}
		
		/// <summary>
		/// Identity key filled by the database and copied back after insert by AutoSync.OnInsert;
		/// it is 0 on an unsaved object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdSposobu", Storage="_IdSposobu", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdSposobu
		{
			get
			{
				return this._IdSposobu;
			}
			set
			{
				if ((this._IdSposobu != value))
				{
					this.SendPropertyChanging();
					this._IdSposobu = value;
					this.SendPropertyChanged("IdSposobu");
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
				// Comparison is by string content, so re-assigning the same text raises no events.
				if ((this._Nazwa != value))
				{
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
		/// ThisKey and OtherKey join this record's IdSposobu to each order's IdSposobuDostawy.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloSposobDostawy_hanZamowienie", Storage="_hanZamowienies", ThisKey="IdSposobu", OtherKey="IdSposobuDostawy")]
		public EntitySet<hanZamowienie> hanZamowienies
		{
			get
			{
				return this._hanZamowienies;
			}
			set
			{
				// The existing set is refilled in place, keeping its callbacks; the passed set
				// object itself is not stored.
				this._hanZamowienies.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		private void attach_hanZamowienies(hanZamowienie entity)
		{
			// The change on this record is announced before the order's reference moves to it.
			this.SendPropertyChanging();
			entity.sloSposobDostawy = this;
		}
		
		private void detach_hanZamowienies(hanZamowienie entity)
		{
			this.SendPropertyChanging();
			// Clearing the reference leaves the removed order with no delivery option.
			entity.sloSposobDostawy = null;
		}
		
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
