/*
 * Maps LINQ to SQL entities to rows of [dbo].[rapGrupaRaportow], holding a database-generated id,
 * a name and the set of rapRaport rows linked through IdGrupyRaportow. Setters raise
 * PropertyChanging before storing a different value and PropertyChanged after, which lets a
 * change-tracking context record the edit. The report set uses attach and detach callbacks to keep
 * each report's link back to its group in step.
 */
using System;
using System.Data.SqlTypes;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Data;
using SELTENIX.ERP.Report.Interfaces;

namespace SELTENIX.ERP.Report.BO.DAL
{
	[Table(Name="[dbo].[rapGrupaRaportow]")]
	public class rapGrupaRaportow : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged,IrapGrupaRaportowDal
	{
		/// <summary>
		/// A single shared args instance with an empty property name serves every changing
		/// notification, so handlers cannot tell which property is about to change.
		/// </summary>
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

		private long _IdGrupyRaportow;

		private string _Nazwa;

		private EntitySet<rapRaport> _rapRaports;

		public rapGrupaRaportow()
		{
			// The EntitySet calls attach_rapRaports when a report is added and detach_rapRaports
			// when one is removed.
			this._rapRaports = new EntitySet<rapRaport>(new Action<rapRaport>(this.attach_rapRaports), new Action<rapRaport>(this.detach_rapRaports));
		}

		/// <summary>
		/// The database assigns this identity value on insert, and AutoSync.OnInsert copies it back
		/// into the property afterwards.
		/// </summary>
		[Column(Name="IdGrupyRaportow", Storage="_IdGrupyRaportow", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdGrupyRaportow
		{
			get
			{
				return this._IdGrupyRaportow;
			}
			set
			{
				// Assigning the current value raises no events, so nothing is recorded as changed.
				if ((this._IdGrupyRaportow != value))
				{

					this.SendPropertyChanging();
					this._IdGrupyRaportow = value;
					this.SendPropertyChanged("IdGrupyRaportow");
				}
			}
		}

		[Column(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(150)", UpdateCheck=UpdateCheck.Never)]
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

		[Association(Name="rapGrupaRaportow_rapRaport", Storage="_rapRaports", ThisKey="IdGrupyRaportow", OtherKey="IdGrupyRaportow")]
		public EntitySet<rapRaport> rapRaports
		{
			get
			{
				return this._rapRaports;
			}
			set
			{
				// Assign replaces the contents of the existing set, not the set itself, so the
				// attach and detach callbacks still run.
				this._rapRaports.Assign(value);
			}
		}

		private void attach_rapRaports(rapRaport entity)
		{
			this.SendPropertyChanging();
			// Points the added report back at this group.
			entity.rapGrupaRaportow = this;
		}
		
		private void detach_rapRaports(rapRaport entity)
		{
			this.SendPropertyChanging();
			// Clears the removed report's link to this group.
			entity.rapGrupaRaportow = null;
		}

		#region INotifyPropertyChanging Members

		/// <summary>
		/// Wykryte zostały zmiany, wartość właściwości jest na etapie aktualizowania.
		/// </summary>
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

		#endregion

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Właściwość dla podmiotu została zmieniona.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#endregion

			
		/// <summary>
		/// Rejestrowanie oczekiwanych zmian wartości właściwości podmiotu.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Rejestrowanie zmiany wartości właściwości podmiotu.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
