/*
 * Maps one row of the table [dbo].[intInterDefinicjaWariantTowaru] for LINQ to SQL and exposes it
 * through IintInterDefinicjaWariantTowaruDal. Each column's Storage names a private field, so when
 * LINQ to SQL builds an object from a query it writes these fields directly and skips the setters.
 * When a caller changes a value through a setter, PropertyChanging is raised before the field is
 * written and PropertyChanged after it. This lets a DataContext record the original values before
 * the change. Every column is declared with UpdateCheck.Never, so it takes no part in optimistic
 * concurrency checks.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace SELTENIX.ERP.Int.BO.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[intInterDefinicjaWariantTowaru]")]
	public class intInterDefinicjaWariantTowaru : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Int.Interfaces.IintInterDefinicjaWariantTowaruDal
	{
		
		/// <summary>
		/// One shared args object with an empty property name is passed on every PropertyChanging
		/// event, so no object is created per change, but listeners cannot learn from it which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdIntersekcji;
		
		private System.Nullable<long> _IdKoduKreskowego;
		
		private System.Nullable<System.DateTime> _DataPowiazania;
		
		private System.Nullable<long> _IdDefinicji;
		
		private string _IdWariantuWSklepie;
		
		private string _NazwaWariantuWSklepie;
		
		private System.Nullable<long> _IdTowaru;

        public intInterDefinicjaWariantTowaru()
		{
		}
		
		/// <summary>
		/// The key is an IDENTITY column: the database assigns it on insert, and AutoSync.OnInsert
		/// copies the new value back into _IdIntersekcji after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdIntersekcji", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, Name="IdIntersekcji")]
		public long IdIntersekcji
		{
			get
			{
				return this._IdIntersekcji;
			}
			set
			{
				// The inequality test skips both events when the same value is assigned, so change
				// tracking only sees real changes.
				if ((this._IdIntersekcji != value))
				{
					this.SendPropertyChanging();
					this._IdIntersekcji = value;
					this.SendPropertyChanged("IdIntersekcji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKoduKreskowego", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdKoduKreskowego
		{
			get
			{
				return this._IdKoduKreskowego;
			}
			set
			{
				// On Nullable<long>, null and 0 are unequal, so changing null to 0 counts as a
				// change and raises both events.
				if ((this._IdKoduKreskowego != value))
				{
					this.SendPropertyChanging();
					this._IdKoduKreskowego = value;
					this.SendPropertyChanged("IdKoduKreskowego");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataPowiazania", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataPowiazania
		{
			get
			{
				return this._DataPowiazania;
			}
			set
			{
				if ((this._DataPowiazania != value))
				{
					this.SendPropertyChanging();
					this._DataPowiazania = value;
					this.SendPropertyChanged("DataPowiazania");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDefinicji", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdDefinicji
		{
			get
			{
				return this._IdDefinicji;
			}
			set
			{
				if ((this._IdDefinicji != value))
				{
					this.SendPropertyChanging();
					this._IdDefinicji = value;
					this.SendPropertyChanged("IdDefinicji");
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 50 characters, and the setter does no length check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdWariantuWSklepie", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string IdWariantuWSklepie
		{
			get
			{
				return this._IdWariantuWSklepie;
			}
			set
			{
				// String != compares text, not references, so assigning a different string object
				// with the same text raises no events.
				if ((this._IdWariantuWSklepie != value))
				{
					this.SendPropertyChanging();
					this._IdWariantuWSklepie = value;
					this.SendPropertyChanged("IdWariantuWSklepie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaWariantuWSklepie", DbType="VarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string NazwaWariantuWSklepie
		{
			get
			{
				return this._NazwaWariantuWSklepie;
			}
			set
			{
				if ((this._NazwaWariantuWSklepie != value))
				{
					this.SendPropertyChanging();
					this._NazwaWariantuWSklepie = value;
					this.SendPropertyChanged("NazwaWariantuWSklepie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTowaru", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdTowaru
		{
			get
			{
				return this._IdTowaru;
			}
			set
			{
				if ((this._IdTowaru != value))
				{
					this.SendPropertyChanging();
					this._IdTowaru = value;
					this.SendPropertyChanged("IdTowaru");
				}
			}
		}

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Runs before the backing field is overwritten; a tracking DataContext depends on that
        /// order to copy the original state first.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new args object is made per call, carrying the name of the property that has just
        /// changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
