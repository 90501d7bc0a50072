/*
 * Maps one row of dbo.hanKonfiguracjaLokalizacji (a header, a footer and a logo image) to a LINQ
 * to SQL entity and exposes it through IhanKonfiguracjaLokalizacjiDal. Each column setter ignores
 * equal values. Otherwise it runs the partial Changing hook, raises PropertyChanging, stores the
 * field, raises PropertyChanged and runs the Changed hook, so a DataContext can track the edit.
 * The entity has two links to hanLokalizacja: a child set keyed by IdKonfiguracji and a
 * foreign-key reference keyed by IdLokalizacji. Once that reference is loaded or assigned, the key
 * changes only through the reference setter.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using SELTENIX.ERP.Mag.Interfaces;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[hanKonfiguracjaLokalizacji]")]
	public partial class hanKonfiguracjaLokalizacji : INotifyPropertyChanging, INotifyPropertyChanged, IhanKonfiguracjaLokalizacjiDal
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// event, so raising it allocates nothing and listeners learn only that something is about
		/// to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdKonfiguracji;
		
		private System.Nullable<long> _IdLokalizacji;
		
		private string _NaglowekNaDokumentach;
		
		private string _StopkaNaDokumentach;
		
		private Binary _LogoGraficzne;
		
		private EntitySet<hanLokalizacja> _hanLokalizacjas;
		
		/// <summary>
		/// Its HasLoadedOrAssignedValue flag decides whether the raw IdLokalizacji key may still be
		/// edited directly.
		/// </summary>
		private EntityRef<hanLokalizacja> _hanLokalizacja;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdKonfiguracjiChanging(long value);
    partial void OnIdKonfiguracjiChanged();
    partial void OnIdLokalizacjiChanging(System.Nullable<long> value);
    partial void OnIdLokalizacjiChanged();
    partial void OnNaglowekNaDokumentachChanging(string value);
    partial void OnNaglowekNaDokumentachChanged();
    partial void OnStopkaNaDokumentachChanging(string value);
    partial void OnStopkaNaDokumentachChanged();
    partial void OnLogoGraficzneChanging(Binary value);
    partial void OnLogoGraficzneChanged();
    #endregion

		/// <summary>
		/// The child set gets this object's attach and detach methods, so adding or removing a
		/// child rewrites that child's reference to this configuration.
		/// </summary>
		public hanKonfiguracjaLokalizacji()
		{
			this._hanLokalizacjas = new EntitySet<hanLokalizacja>(new Action<hanLokalizacja>(this.attach_hanLokalizacjas), new Action<hanLokalizacja>(this.detach_hanLokalizacjas));
			this._hanLokalizacja = default(EntityRef<hanLokalizacja>);
			OnCreated();
		}
		
		/// <summary>
		/// IDENTITY key: IsDbGenerated with AutoSync.OnInsert means the server's value is read back
		/// after an insert, and a value set beforehand is not stored. UpdateCheck.Never, used on
		/// every column here, leaves it out of optimistic concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKonfiguracji", Storage="_IdKonfiguracji", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdKonfiguracji
		{
			get
			{
				return this._IdKonfiguracji;
			}
			set
			{
				// An equal value returns early, so no hook or event fires and nothing is marked as
				// changed.
				if ((this._IdKonfiguracji != value))
				{
					this.OnIdKonfiguracjiChanging(value);
					this.SendPropertyChanging();
					this._IdKonfiguracji = value;
					this.SendPropertyChanged("IdKonfiguracji");
					this.OnIdKonfiguracjiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdLokalizacji", Storage="_IdLokalizacji", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdLokalizacji
		{
			get
			{
				return this._IdLokalizacji;
			}
			set
			{
				if ((this._IdLokalizacji != value))
				{
					// Editing the raw key while the reference is loaded or assigned would let the
					// two disagree, so this throws; change the location through the hanLokalizacja
					// property instead.
					if (this._hanLokalizacja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdLokalizacjiChanging(value);
					this.SendPropertyChanging();
					this._IdLokalizacji = value;
					this.SendPropertyChanged("IdLokalizacji");
					this.OnIdLokalizacjiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NaglowekNaDokumentach", Storage="_NaglowekNaDokumentach", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string NaglowekNaDokumentach
		{
			get
			{
				return this._NaglowekNaDokumentach;
			}
			set
			{
				if ((this._NaglowekNaDokumentach != value))
				{
					this.OnNaglowekNaDokumentachChanging(value);
					this.SendPropertyChanging();
					this._NaglowekNaDokumentach = value;
					this.SendPropertyChanged("NaglowekNaDokumentach");
					this.OnNaglowekNaDokumentachChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="StopkaNaDokumentach", Storage="_StopkaNaDokumentach", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string StopkaNaDokumentach
		{
			get
			{
				return this._StopkaNaDokumentach;
			}
			set
			{
				if ((this._StopkaNaDokumentach != value))
				{
					this.OnStopkaNaDokumentachChanging(value);
					this.SendPropertyChanging();
					this._StopkaNaDokumentach = value;
					this.SendPropertyChanged("StopkaNaDokumentach");
					this.OnStopkaNaDokumentachChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="LogoGraficzne", Storage="_LogoGraficzne", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public Binary LogoGraficzne
		{
			get
			{
				return this._LogoGraficzne;
			}
			set
			{
				if ((this._LogoGraficzne != value))
				{
					this.OnLogoGraficzneChanging(value);
					this.SendPropertyChanging();
					this._LogoGraficzne = value;
					this.SendPropertyChanged("LogoGraficzne");
					this.OnLogoGraficzneChanged();
				}
			}
		}
		
		/// <summary>
		/// Children match when their IdKonfiguracji equals this one. Assign replaces the set's
		/// contents, not the set object, so the attach and detach callbacks stay wired.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanKonfiguracjaLokalizacji_hanLokalizacja", Storage="_hanLokalizacjas", ThisKey="IdKonfiguracji", OtherKey="IdKonfiguracji")]
		public EntitySet<hanLokalizacja> hanLokalizacjas
		{
			get
			{
				return this._hanLokalizacjas;
			}
			set
			{
				this._hanLokalizacjas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanLokalizacja_hanKonfiguracjaLokalizacji", Storage="_hanLokalizacja", ThisKey="IdLokalizacji", OtherKey="IdLokalizacji", IsForeignKey=true)]
		public hanLokalizacja hanLokalizacja
		{
			get
			{
				return this._hanLokalizacja.Entity;
			}
			set
			{
				hanLokalizacja previousValue = this._hanLokalizacja.Entity;
				// Also runs when the reference was never loaded or assigned, so assigning null to
				// an untouched reference still marks it as assigned.
				if (((previousValue != value) 
							|| (this._hanLokalizacja.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before the old location's collection is updated, so
					// at that point this object no longer points to it.
					if ((previousValue != null))
					{
						this._hanLokalizacja.Entity = null;
						previousValue.hanKonfiguracjaLokalizacjis.Remove(this);
					}
					this._hanLokalizacja.Entity = value;
					if ((value != null))
					{
						value.hanKonfiguracjaLokalizacjis.Add(this);
						// The field is written directly because the IdLokalizacji setter would now
						// throw, the reference having just been assigned. Example: a location
						// whose IdLokalizacji is 7 stores 7; null stores null.
						this._IdLokalizacji = value.IdLokalizacji;
					}
					else
					{
						this._IdLokalizacji = default(Nullable<long>);
					}
					this.SendPropertyChanged("hanLokalizacja");
				}
			}
		}

    #region INotifyPropertyChanging Members
		
		public event PropertyChangingEventHandler PropertyChanging;
    #endregion
    #region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;
    #endregion
		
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
		/// Runs when a location is added to the child set; pointing its reference here keeps both
		/// ends of the link consistent.
		/// </summary>
		private void attach_hanLokalizacjas(hanLokalizacja entity)
		{
			this.SendPropertyChanging();
			entity.hanKonfiguracjaLokalizacji = this;
		}
		
		private void detach_hanLokalizacjas(hanLokalizacja entity)
		{
			this.SendPropertyChanging();
			entity.hanKonfiguracjaLokalizacji = null;
		}

		/// <summary>
		/// Byte-array view of the logo for the interface: a null Binary gives null, otherwise
		/// ToArray supplies the bytes.
		/// </summary>
		byte[] IhanKonfiguracjaLokalizacjiDal.LogoGraficzne
		{
			get
			{
				if (this._LogoGraficzne == null)
					return null;
				else
					return this._LogoGraficzne.ToArray();
			}
			set
			{
				// The array is converted to Binary before it is compared and stored. The setter
				// then runs the same hook and event order as the public LogoGraficzne setter, so
				// change tracking sees no difference between the two paths.
				if ((this._LogoGraficzne != (Binary)value))
				{
					this.OnLogoGraficzneChanging((Binary)value);
					this.SendPropertyChanging();
					this._LogoGraficzne = (Binary)value;
					this.SendPropertyChanged("LogoGraficzne");
					this.OnLogoGraficzneChanged();
				}
			}
		}
	}
}
