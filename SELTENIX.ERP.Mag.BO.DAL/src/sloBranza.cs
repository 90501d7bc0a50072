/*
 * Maps the [dbo].[sloBranza] table for LINQ to SQL. Each column setter raises change events only
 * on a real change. The konKontrahents set keeps each added or removed contractor's sloBranza
 * reference pointing at this row or at null.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using Csla;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[sloBranza]")]
	public class sloBranza : INotifyPropertyChanging, INotifyPropertyChanged, IsloBranzaDal
	{
		/// <summary>
		/// A single shared instance with no property name is used for every PropertyChanging call,
		/// so no object is allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdBranzy;
		
		private string _Nazwa;
		
		private string _Opis;
		
		private EntitySet<konKontrahent> _konKontrahents;
		
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		public sloBranza()
		{
			this._konKontrahents = new EntitySet<konKontrahent>(new Action<konKontrahent>(this.attach_konKontrahents), new Action<konKontrahent>(this.detach_konKontrahents));
		}
		
		/// <summary>
		/// The int identity is filled in by the database and copied back after insert by
		/// AutoSync.OnInsert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdBranzy", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdBranzy
		{
			get
			{
				return this._IdBranzy;
			}
			set
			{
				if ((this._IdBranzy != value))
				{
					this.SendPropertyChanging();
					this._IdBranzy = value;
					this.SendPropertyChanged("IdBranzy");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="VarChar(500)", UpdateCheck=UpdateCheck.Never)]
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
		/// Contractors whose IdBranzy equals this row's IdBranzy; assigning a new set replaces the
		/// contents through Assign, which triggers the attach and detach callbacks.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloBranza_konKontrahent", Storage="_konKontrahents", ThisKey="IdBranzy", OtherKey="IdBranzy")]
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

		/// <summary>
		/// The changing event fires on this row before the contractor's back-reference is set, so
		/// change tracking sees the edit.
		/// </summary>
		private void attach_konKontrahents(konKontrahent entity)
		{
			this.SendPropertyChanging();
			entity.sloBranza = this;
		}

		/// <summary>
		/// Setting the back-reference to null unlinks a contractor that was removed from the set.
		/// </summary>
		private void detach_konKontrahents(konKontrahent entity)
		{
			this.SendPropertyChanging();
			entity.sloBranza = null;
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
