/*
 * Maps each row of the [dbo].[ediWariantKontrahenta] table to an object for LINQ to SQL, pairing
 * an IdWariantu value with an IdKontrahenta value under a database-generated Id, and exposes it
 * through IediWariantKontrahentaDal. Every setter follows one sequence: compare, raise
 * PropertyChanging, store, then raise PropertyChanged. A DataContext tracking the object therefore
 * sees each real change, and assigning an unchanged value raises nothing.
 */
namespace SELTENIX.ERP.EDI.BO.DAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using SELTENIX.ERP.EDI.Interfaces;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[ediWariantKontrahenta]")]
	public class ediWariantKontrahenta : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.EDI.Interfaces.IediWariantKontrahentaDal
	{
		
		/// <summary>
		/// One shared args instance with an empty property name serves every PropertyChanging
		/// event, so nothing is allocated per change, but handlers cannot tell from it which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private int _IdWariantu;
		
		private long _IdKontrahenta;

		public ediWariantKontrahenta()
		{
		}

		/// <summary>
		/// The database assigns Id on insert, and AutoSync.OnInsert copies it back after
		/// SubmitChanges. A new object keeps its default of 0 until then unless it is set by hand.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, Name="Id")]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					// Raised before the store so that a change tracker can capture the old value
					// first.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdWariantu", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int IdWariantu
		{
			get
			{
				return this._IdWariantu;
			}
			set
			{
				if ((this._IdWariantu != value))
				{
					this.SendPropertyChanging();
					this._IdWariantu = value;
					this.SendPropertyChanged("IdWariantu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKontrahenta", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long IdKontrahenta
		{
			get
			{
				return this._IdKontrahenta;
			}
			set
			{
				if ((this._IdKontrahenta != value))
				{
					this.SendPropertyChanging();
					this._IdKontrahenta = value;
					this.SendPropertyChanged("IdKontrahenta");
				}
			}
		}

		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
