/*
 * LINQ to SQL entity for [dbo].[sysModulWymagany], also exposed through IsysModulWymaganyDal. Each
 * row pairs IdModulu with IdModuluWymaganego, and the two GUIDs together form the primary key, so
 * one pair can appear only once. WersjaModuluWymaganego is an optional string stored with the
 * pair. The setters follow the same sequence as the other entities: skip unchanged values, call
 * the Changing hook, raise PropertyChanging, store, raise PropertyChanged, and call the Changed
 * hook.
 */
using System;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;
using System.Data.Linq.SqlClient;

using SELTENIX.ERP.Sys.Interfaces;

namespace SELTENIX.ERP.Sys.BO.DAL
{
	[Table(Name="[dbo].[sysModulWymagany]")]
	public partial class sysModulWymagany : INotifyPropertyChanging, INotifyPropertyChanged, IsysModulWymaganyDal
    {

		public    sysModulWymagany()
		{
		    // Runs the OnCreated hook so another part of this partial class can initialise the
		    // entity; without an implementation the call disappears.
		    OnCreated();
		}

				private System.Guid _IdModulu;
				/// <summary>
				/// First half of the composite key: LINQ to SQL identifies a row by this value
				/// together with IdModuluWymaganego.
				/// </summary>
				[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdModulu", Name="IdModulu", UpdateCheck=UpdateCheck.Never, DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
				public System.Guid IdModulu
		{
			get
			{
				return this._IdModulu;
			}
			set
			{
				// Guid compares by value, so assigning an equal Guid raises no events and marks
				// nothing changed.
				if ((this._IdModulu != value))
				{
					this.OnIdModuluChanging(value);
					this.SendPropertyChanging();
					this._IdModulu = value;
					this.SendPropertyChanged("IdModulu");
					this.OnIdModuluChanged();
				}
			}
		}
				
								private System.Guid _IdModuluWymaganego;
				/// <summary>
				/// Second half of the composite key; it is not database-generated, so the caller
				/// must set both key parts before inserting.
				/// </summary>
				[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdModuluWymaganego", Name="IdModuluWymaganego", UpdateCheck=UpdateCheck.Never, DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
				public System.Guid IdModuluWymaganego
		{
			get
			{
				return this._IdModuluWymaganego;
			}
			set
			{
				if ((this._IdModuluWymaganego != value))
				{
					this.OnIdModuluWymaganegoChanging(value);
					this.SendPropertyChanging();
					this._IdModuluWymaganego = value;
					this.SendPropertyChanged("IdModuluWymaganego");
					this.OnIdModuluWymaganegoChanged();
				}
			}
		}
				
								private string _WersjaModuluWymaganego;
				/// <summary>
				/// Nullable VarChar(50), stored as given; this class does not parse or compare it.
				/// </summary>
				[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WersjaModuluWymaganego", Name="WersjaModuluWymaganego", UpdateCheck=UpdateCheck.Never, DbType="VarChar(50)")]
				public string WersjaModuluWymaganego
		{
			get
			{
				return this._WersjaModuluWymaganego;
			}
			set
			{
				if ((this._WersjaModuluWymaganego != value))
				{
					this.OnWersjaModuluWymaganegoChanging(value);
					this.SendPropertyChanging();
					this._WersjaModuluWymaganego = value;
					this.SendPropertyChanged("WersjaModuluWymaganego");
					this.OnWersjaModuluWymaganegoChanged();
				}
			}
		}
		
		/// <summary>
		/// Shared static args with an empty name, so PropertyChanging never identifies the
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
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
				// Fresh args per call carrying the name from the setter, so listeners can tell
				// which column changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#region Extensibility Method Declarations
		partial void OnCreated();
		    	partial void OnIdModuluChanging(System.Guid value);
    	partial void OnIdModuluChanged();
    	partial void OnIdModuluWymaganegoChanging(System.Guid value);
    	partial void OnIdModuluWymaganegoChanged();
    	partial void OnWersjaModuluWymaganegoChanging(string value);
    	partial void OnWersjaModuluWymaganegoChanged();
    		#endregion
	}
}
