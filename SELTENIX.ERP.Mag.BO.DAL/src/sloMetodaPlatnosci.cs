/*
 * Maps a row of dbo.sloMetodaPlatnosci, a named entry with a free-text Opis, and exposes the
 * hanZamowienie rows whose IdMetodyPlatnosci equals its IdMetody. Scalar setters raise
 * PropertyChanging and PropertyChanged only on a real change. Adding or removing an order in
 * hanZamowienies runs attach_hanZamowienies or detach_hanZamowienies, which point that order's
 * sloMetodaPlatnosci reference at this record or at null.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Linq.Expressions;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO.DAL {
	[Table(Name="[dbo].[sloMetodaPlatnosci]")]
	public class sloMetodaPlatnosci : INotifyPropertyChanging, INotifyPropertyChanged, IsloMetodaPlatnosciDal {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdMetody;
		
		private string _Nazwa;
		
		private string _Opis;
		
		private EntitySet<hanZamowienie> _hanZamowienies;
    
		public sloMetodaPlatnosci()
		{
			// The callbacks are bound once here, so every add or remove on the set reaches
			// attach_hanZamowienies or detach_hanZamowienies.
			this._hanZamowienies = new EntitySet<hanZamowienie>(new Action<hanZamowienie>(this.attach_hanZamowienies), new Action<hanZamowienie>(this.detach_hanZamowienies));
		}
		
		/// <summary>
		/// The database assigns this identity key and AutoSync.OnInsert copies it back after
		/// insert; until then it is 0, and orders join on it through IdMetodyPlatnosci.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdMetody", Storage="_IdMetody", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdMetody
		{
			get
			{
				return this._IdMetody;
			}
			set
			{
				if ((this._IdMetody != value))
				{
					this.SendPropertyChanging();
					this._IdMetody = value;
					this.SendPropertyChanged("IdMetody");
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
				// String != compares content, so assigning an equal string raises no events.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloMetodaPlatnosci_hanZamowienie", Storage="_hanZamowienies", ThisKey="IdMetody", OtherKey="IdMetodyPlatnosci")]
		public EntitySet<hanZamowienie> hanZamowienies
		{
			get
			{
				return this._hanZamowienies;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object, so
				// the bound callbacks stay in place.
				this._hanZamowienies.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This record announces a change before the order's reference is moved to it.
		/// </summary>
		private void attach_hanZamowienies(hanZamowienie entity)
		{
			this.SendPropertyChanging();
			entity.sloMetodaPlatnosci = this;
		}
		
		private void detach_hanZamowienies(hanZamowienie entity)
		{
			this.SendPropertyChanging();
			// Setting the reference to null detaches the order from any payment method.
			entity.sloMetodaPlatnosci = null;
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
