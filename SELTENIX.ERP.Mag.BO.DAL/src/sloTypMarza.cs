/*
 * Maps the [dbo].[sloTypMarza] table to sloTypMarza objects for LINQ to SQL: an identity key, a
 * name, and the hanDokumentHandlowy rows that refer to it by IdTypuMarza. Setters skip unchanged
 * values, raise PropertyChanging before storing and PropertyChanged after. The collection's
 * attach/detach callbacks set or clear each document's sloTypMarza reference.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using SELTENIX.ERP.Mag.Interfaces;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[sloTypMarza]")]
	public partial class sloTypMarza : INotifyPropertyChanging, INotifyPropertyChanged, IsloTypMarzaDal
	{
		
		/// <summary>
		/// A shared args instance with an empty name, reused for every PropertyChanging event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdTypuMarza;
		
		private string _Nazwa;
		
		private EntitySet<hanDokumentHandlowy> _hanDokumentHandlowys;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIdTypuMarzaChanging(int value);
		partial void OnIdTypuMarzaChanged();
		partial void OnNazwaChanging(string value);
		partial void OnNazwaChanged();
		#endregion
		
		public sloTypMarza()
		{
			// The callbacks fire on add and remove, keeping each document's sloTypMarza in step
			// with membership of this set.
			this._hanDokumentHandlowys = new EntitySet<hanDokumentHandlowy>(new Action<hanDokumentHandlowy>(this.attach_hanDokumentHandlowys), new Action<hanDokumentHandlowy>(this.detach_hanDokumentHandlowys));
			OnCreated();
		}
		
		/// <summary>
		/// The database generates this key and it is read back after an insert. UpdateCheck.Never
		/// excludes it from concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuMarza", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, Name="IdTypuMarza")]
		public int IdTypuMarza
		{
			get
			{
				return this._IdTypuMarza;
			}
			set
			{
				// An equal value leaves the object untouched and raises nothing.
				if ((this._IdTypuMarza != value))
				{
					this.OnIdTypuMarzaChanging(value);
					this.SendPropertyChanging();
					this._IdTypuMarza = value;
					this.SendPropertyChanged("IdTypuMarza");
					this.OnIdTypuMarzaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never, Name="Nazwa")]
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
					this.OnNazwaChanging(value);
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
					this.OnNazwaChanged();
				}
			}
		}
		
		/// <summary>
		/// Documents whose IdTypuMarza equals this type's key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloTypMarza_hanDokumentHandlowy", Storage="_hanDokumentHandlowys", ThisKey="IdTypuMarza", OtherKey="IdTypuMarza")]
		public EntitySet<hanDokumentHandlowy> hanDokumentHandlowys
		{
			get
			{
				return this._hanDokumentHandlowys;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of the set itself.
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
		
		/// <summary>
		/// Runs when a document is added and points its sloTypMarza at this type.
		/// </summary>
		private void attach_hanDokumentHandlowys(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.sloTypMarza = this;
		}
		
		/// <summary>
		/// Runs when a document is removed and clears its sloTypMarza.
		/// </summary>
		private void detach_hanDokumentHandlowys(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.sloTypMarza = null;
		}
	}
}
