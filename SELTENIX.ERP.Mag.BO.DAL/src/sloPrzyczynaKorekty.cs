/*
 * Maps a row of the dbo.sloPrzyczynaKorekty table for LINQ to SQL: an identity key, two text
 * columns and a one-to-many set of hanDokumentHandlowy rows joined on IdPrzyczynyKorekty. Each
 * column setter that gets a new value raises PropertyChanging, stores the value, then raises
 * PropertyChanged. An unchanged value raises neither event, so change tracking sees only real
 * edits. Adding a document to the set or removing one from it rewrites that document's
 * back-reference through the attach and detach callbacks.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[sloPrzyczynaKorekty]")]
	public class sloPrzyczynaKorekty : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.IsloPrzyczynaKorektyDal
	{
		/// <summary>
		/// Every changing event shares this single instance with an empty property name, so
		/// listeners can't tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdPrzyczynyKorekty;
		
		private string _Nazwa;
		
		private string _Opis;

		private EntitySet<hanDokumentHandlowy> _hanDokumentHandlowys;
		
		public sloPrzyczynaKorekty()
		{
			// The set calls attach when an entity is added and detach when one is removed, keeping
			// the document side of the link in step.
			this._hanDokumentHandlowys = new EntitySet<hanDokumentHandlowy>(new Action<hanDokumentHandlowy>(this.attach_hanDokumentHandlowys), new Action<hanDokumentHandlowy>(this.detach_hanDokumentHandlowys));
		}
		
		/// <summary>
		/// The database generates this value, and AutoSync.OnInsert reads it back after insert, so
		/// a new object holds 0 until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPrzyczynyKorekty", Storage="_IdPrzyczynyKorekty", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert, UpdateCheck=UpdateCheck.Never)]
		public int IdPrzyczynyKorekty
		{
			get
			{
				return this._IdPrzyczynyKorekty;
			}
			set
			{
				if ((this._IdPrzyczynyKorekty != value))
				{
					this.SendPropertyChanging();
					this._IdPrzyczynyKorekty = value;
					this.SendPropertyChanged("IdPrzyczynyKorekty");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this column out of the optimistic concurrency check on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(1000)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloPrzyczynaKorekty_hanDokumentHandlowy", Storage="_hanDokumentHandlowys", ThisKey="IdPrzyczynyKorekty", OtherKey="IdPrzyczynyKorekty")]
		public EntitySet<hanDokumentHandlowy> hanDokumentHandlowys
		{
			get
			{
				return this._hanDokumentHandlowys;
			}
			set
			{
				// Assign replaces the contents of the existing set, so the attach and detach
				// callbacks still run for each item.
				this._hanDokumentHandlowys.Assign(value);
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
		
		private void attach_hanDokumentHandlowys(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			// Pointing the document at this object places it in this reason's relationship, and
			// detach clears the pointer to null.
			entity.sloPrzyczynaKorekty = this;
		}
		
		private void detach_hanDokumentHandlowys(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.sloPrzyczynaKorekty = null;
		}
	}
}
