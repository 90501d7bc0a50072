using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
namespace SELTENIX.ERP.Tag.BO.DAL
{
	[System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[tagTag]")]
	internal class tagTag : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		private long _IdTagu;
		private string _Nazwa;
		private System.Nullable<long> _TableId;
		private byte _CzySystemowy;
		private EntitySet<tagInterWertykalny> _tagInterWertykalnys;
    public tagTag()
		{
			this._tagInterWertykalnys = new EntitySet<tagInterWertykalny>
                            (new Action<tagInterWertykalny>(this.attach_tagInterWertykalnys), 
                             new Action<tagInterWertykalny>(this.detach_tagInterWertykalnys));
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTagu", Storage="_IdTagu", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdTagu
		{
			get
			{
				return this._IdTagu;
			}
			set
			{
				if ((this._IdTagu != value))
				{
					SendPropertyChanging();
					this._IdTagu = value;
					this.SendPropertyChanged("IdTagu");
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
				if ((this._Nazwa != value))
				{
					SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TableId", Storage="_TableId", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> TableId
		{
			get
			{
				return this._TableId;
			}
			set
			{
				if ((this._TableId != value))
				{
					SendPropertyChanging();
					this._TableId = value;
					this.SendPropertyChanged("TableId");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzySystemowy", Storage="_CzySystemowy", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte CzySystemowy
		{
			get
			{
				return this._CzySystemowy;
			}
			set
			{
				if ((this._CzySystemowy != value))
				{
					SendPropertyChanging();
					this._CzySystemowy = value;
					this.SendPropertyChanged("CzySystemowy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tagTag_tagInterWertykalny", Storage="_tagInterWertykalnys", ThisKey="IdTagu", OtherKey="IdTagu")]
		public EntitySet<tagInterWertykalny> tagInterWertykalnys
		{
			get
			{
				return this._tagInterWertykalnys;
			}
			set
			{
				this._tagInterWertykalnys.Assign(value);
			}
		}
		private void attach_tagInterWertykalnys(tagInterWertykalny entity)
		{
			SendPropertyChanging();
			entity.tagTag = this;
		}
		private void detach_tagInterWertykalnys(tagInterWertykalny entity)
		{
			SendPropertyChanging();
			entity.tagTag = null;
		}

    #region INotifyPropertyChanging Members

    public event PropertyChangingEventHandler PropertyChanging;

    #endregion

    #region INotifyPropertyChanged Members

    public event PropertyChangedEventHandler PropertyChanged;

    #endregion

    #region SendPropertyChanging

    protected virtual void SendPropertyChanging()
    {
      if ((this.PropertyChanging != null))
      {
        this.PropertyChanging(this, emptyChangingEventArgs);
      }
    }
    #endregion

    #region SendPropertyChanged

    protected virtual void SendPropertyChanged(String propertyName)
    {
      if ((this.PropertyChanged != null))
      {
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }
    #endregion

    #region emptyChangingEventArgs

    private static PropertyChangingEventArgs emptyChangingEventArgs = 
                        new PropertyChangingEventArgs(String.Empty);
    #endregion


  }
}
namespace SELTENIX.ERP.Tag.BO.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[tagInterHoryzontalny]")]
	internal class tagInterHoryzontalny : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private long _TableId;
		private long _Id;
		private string _Tagi;

	public tagInterHoryzontalny()
	{
	}
    [global::System.Data.Linq.Mapping.ColumnAttribute(Name="TableId", Storage="_TableId", DbType="BigInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public long TableId
		{
			get
			{
				return this._TableId;
			}
			set
			{
				if ((this._TableId != value))
				{
					SendPropertyChanging();
					this._TableId = value;
					this.SendPropertyChanged("TableId");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id", Storage="_Id", DbType="BigInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Tagi", Storage="_Tagi", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Tagi
		{
			get
			{
				return this._Tagi;
			}
			set
			{
				if ((this._Tagi != value))
				{
					SendPropertyChanging();
					this._Tagi = value;
					this.SendPropertyChanged("Tagi");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
				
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
namespace SELTENIX.ERP.Tag.BO.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[tagInterWertykalny]")]
	internal class tagInterWertykalny : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private long _TableId;
		private long _Id;
		private long _IdTagu;
		private EntityRef<tagTag> _tagTag;

	public tagInterWertykalny()
	{
		this._tagTag = default(EntityRef<tagTag>);
	}
    [global::System.Data.Linq.Mapping.ColumnAttribute(Name="TableId", Storage="_TableId", DbType="BigInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public long TableId
		{
			get
			{
				return this._TableId;
			}
			set
			{
				if ((this._TableId != value))
				{
					SendPropertyChanging();
					this._TableId = value;
					this.SendPropertyChanged("TableId");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id", Storage="_Id", DbType="BigInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTagu", Storage="_IdTagu", DbType="BigInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public long IdTagu
		{
			get
			{
				return this._IdTagu;
			}
			set
			{
				if ((this._IdTagu != value))
				{
					if (this._tagTag.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging();
					this._IdTagu = value;
					this.SendPropertyChanged("IdTagu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tagTag_tagInterWertykalny", Storage="_tagTag", ThisKey="IdTagu", OtherKey="IdTagu", IsForeignKey=true)]
		public tagTag tagTag
		{
			get
			{
				return this._tagTag.Entity;
			}
			set
			{
				tagTag previousValue = this._tagTag.Entity;
				if (((previousValue != value) 
							|| (this._tagTag.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tagTag.Entity = null;
						previousValue.tagInterWertykalnys.Remove(this);
					}
					this._tagTag.Entity = value;
					if ((value != null))
					{
						value.tagInterWertykalnys.Add(this);
						this._IdTagu = value.IdTagu;
					}
					else
					{
						this._IdTagu = default(long);
					}
					this.SendPropertyChanged("tagTag");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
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
namespace SELTENIX.ERP.Tag.BO.DAL
{
	internal class gettagTagResult
	{
		
		private long _IdTagu;
		
		private string _Nazwa;
		
		private System.Nullable<long> _TableId;
		
		private byte _CzySystemowy;
		public gettagTagResult()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTagu", Storage="_IdTagu", DbType="BigInt NOT NULL IDENTITY")]
		public long IdTagu
		{
			get
			{
				return this._IdTagu;
			}
			set
			{
				if ((this._IdTagu != value))
				{
					this._IdTagu = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(100)")]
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
					this._Nazwa = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TableId", Storage="_TableId", DbType="BigInt")]
		public System.Nullable<long> TableId
		{
			get
			{
				return this._TableId;
			}
			set
			{
				if ((this._TableId != value))
				{
					this._TableId = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzySystemowy", Storage="_CzySystemowy", DbType="TinyInt NOT NULL")]
		public byte CzySystemowy
		{
			get
			{
				return this._CzySystemowy;
			}
			set
			{
				if ((this._CzySystemowy != value))
				{
					this._CzySystemowy = value;
				}
			}
		}
	}
}
namespace SELTENIX.ERP.Tag.BO.DAL
{
	internal class gettagInterHoryzontalnyResult
	{
		
		private long _TableId;
		
		private long _Id;
		
		private string _Tagi;
		public gettagInterHoryzontalnyResult()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TableId", Storage="_TableId", DbType="BigInt NOT NULL")]
		public long TableId
		{
			get
			{
				return this._TableId;
			}
			set
			{
				if ((this._TableId != value))
				{
					this._TableId = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id", Storage="_Id", DbType="BigInt NOT NULL")]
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
					this._Id = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Tagi", Storage="_Tagi", DbType="VarChar(MAX)")]
		public string Tagi
		{
			get
			{
				return this._Tagi;
			}
			set
			{
				if ((this._Tagi != value))
				{
					this._Tagi = value;
				}
			}
		}
	}
}
namespace SELTENIX.ERP.Tag.BO.DAL
{
	internal class gettagInterWertykalnyResult
	{
		private long _TableId;
		private long _Id;
		private long _IdTagu;
		public gettagInterWertykalnyResult()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TableId", Storage="_TableId", DbType="BigInt NOT NULL")]
		public long TableId
		{
			get
			{
				return this._TableId;
			}
			set
			{
				if ((this._TableId != value))
				{
					this._TableId = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id", Storage="_Id", DbType="BigInt NOT NULL")]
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
					this._Id = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTagu", Storage="_IdTagu", DbType="BigInt NOT NULL")]
		public long IdTagu
		{
			get
			{
				return this._IdTagu;
			}
			set
			{
				if ((this._IdTagu != value))
				{
					this._IdTagu = value;
				}
			}
		}
	}
}
