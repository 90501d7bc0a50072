/*
 * Maps dbo.sloZrodloPozyskania rows, each with a generated key and a name, and exposes the
 * konKontrahent rows that share its IdZrodlaPozyskania as a collection. The constructor builds
 * that collection with attach and detach callbacks. Adding a konKontrahent to it points that
 * entity's back-reference at this object, and removing one clears it, so both sides of the link
 * stay in step. Setters raise change events only when the value really differs.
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

	[Table(Name="[dbo].[sloZrodloPozyskania]")]
	public class sloZrodloPozyskania : INotifyPropertyChanging, INotifyPropertyChanged, IsloZrodloPozyskaniaDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdZrodlaPozyskania;
		
		private string _Nazwa;
		
		private EntitySet<konKontrahent> _konKontrahents;
		
		public sloZrodloPozyskania()
		{
			// The set must exist from construction on, because the getter returns the field
			// unchecked and the setter calls Assign on it.
			this._konKontrahents = new EntitySet<konKontrahent>(new Action<konKontrahent>(this.attach_konKontrahents), new Action<konKontrahent>(this.detach_konKontrahents));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdZrodlaPozyskania", Storage="_IdZrodlaPozyskania", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdZrodlaPozyskania
		{
			get
			{
				return this._IdZrodlaPozyskania;
			}
			set
			{
				if ((this._IdZrodlaPozyskania != value))
				{
					this.SendPropertyChanging();
					this._IdZrodlaPozyskania = value;
					this.SendPropertyChanged("IdZrodlaPozyskania");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloZrodloPozyskania_konKontrahent", Storage="_konKontrahents", ThisKey="IdZrodlaPozyskania", OtherKey="IdZrodlaPozyskania")]
		public EntitySet<konKontrahent> konKontrahents
		{
			get
			{
				return this._konKontrahents;
			}
			set
			{
				// Assign replaces the contents of the existing set, so the field keeps the same
				// EntitySet object with its callbacks.
				this._konKontrahents.Assign(value);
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
		/// Raises PropertyChanging on this object, then sets the added konKontrahent's reference to
		/// this source so the reference matches the collection.
		/// </summary>
		private void attach_konKontrahents(konKontrahent entity)
		{
			this.SendPropertyChanging();
			entity.sloZrodloPozyskania = this;
		}
		
		/// <summary>
		/// The mirror of attach: the removed konKontrahent's reference is set to null.
		/// </summary>
		private void detach_konKontrahents(konKontrahent entity)
		{
			this.SendPropertyChanging();
			entity.sloZrodloPozyskania = null;
		}
	}
}
