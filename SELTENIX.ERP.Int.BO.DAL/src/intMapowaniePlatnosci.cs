/*
 * Maps one row of [dbo].[intMapowaniePlatnosci] for LINQ to SQL, with a many-to-one link to an
 * intDefinicja through IdDefinicji. The intDefinicja property keeps both sides in step: assigning
 * it moves this object between the parents' intMapowaniePlatnoscis collections and copies the
 * parent's key into _IdDefinicji. The IdDefinicji setter refuses a new key once the reference has
 * been loaded or assigned, so the key and the reference cannot disagree. Other columns follow the
 * same pattern: change events fire around each real change.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace SELTENIX.ERP.Int.BO.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[intMapowaniePlatnosci]")]
	public class intMapowaniePlatnosci : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Int.Interfaces.IintMapowaniePlatnosciDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdMapowania;
		
		private System.Nullable<int> _IdDefinicji;
		
		private string _NazwaPlatnosci;
		
		private string _NazwaDostawy;
		
		private System.Nullable<int> _IdTypuIntegracji;
		
		private System.Nullable<long> _IdKasy;
		
		/// <summary>
		/// Holds the related intDefinicja, which a DataContext can load on first read when deferred
		/// loading is on.
		/// </summary>
		private EntityRef<intDefinicja> _intDefinicja;

        public intMapowaniePlatnosci()
		{
			// An empty EntityRef has nothing loaded or assigned, so HasLoadedOrAssignedValue stays
			// false until the reference is read or set, and until then IdDefinicji may be set
			// freely.
			this._intDefinicja = default(EntityRef<intDefinicja>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdMapowania", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdMapowania
		{
			get
			{
				return this._IdMapowania;
			}
			set
			{
				if ((this._IdMapowania != value))
				{
					this.SendPropertyChanging();
					this._IdMapowania = value;
					this.SendPropertyChanged("IdMapowania");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDefinicji", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdDefinicji
		{
			get
			{
				return this._IdDefinicji;
			}
			set
			{
				if ((this._IdDefinicji != value))
				{
					// Once the reference is loaded or assigned, a new raw key would contradict it,
					// so this throws. The key must then be changed through the intDefinicja
					// property. For example, after m.intDefinicja = d, m.IdDefinicji = 5 throws.
					// Assigning the same key never reaches this check.
					if (this._intDefinicja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdDefinicji = value;
					this.SendPropertyChanged("IdDefinicji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaPlatnosci", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string NazwaPlatnosci
		{
			get
			{
				return this._NazwaPlatnosci;
			}
			set
			{
				if ((this._NazwaPlatnosci != value))
				{
					this.SendPropertyChanging();
					this._NazwaPlatnosci = value;
					this.SendPropertyChanged("NazwaPlatnosci");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaDostawy", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string NazwaDostawy
		{
			get
			{
				return this._NazwaDostawy;
			}
			set
			{
				if ((this._NazwaDostawy != value))
				{
					this.SendPropertyChanging();
					this._NazwaDostawy = value;
					this.SendPropertyChanged("NazwaDostawy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuIntegracji", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdTypuIntegracji
		{
			get
			{
				return this._IdTypuIntegracji;
			}
			set
			{
				if ((this._IdTypuIntegracji != value))
				{
					this.SendPropertyChanging();
					this._IdTypuIntegracji = value;
					this.SendPropertyChanged("IdTypuIntegracji");
				}
			}
		}
		
		/// <summary>
		/// IdKasy is a BigInt column while the other ids here are Int, and no association is
		/// declared on it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKasy", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdKasy
		{
			get
			{
				return this._IdKasy;
			}
			set
			{
				if ((this._IdKasy != value))
				{
					this.SendPropertyChanging();
					this._IdKasy = value;
					this.SendPropertyChanged("IdKasy");
				}
			}
		}
		
		/// <summary>
		/// The link joins this IdDefinicji to intDefinicja.IdDefinicji, and IsForeignKey marks this
		/// class as the child side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="intDefinicja_intMapowaniePlatnosci", Storage="_intDefinicja", ThisKey="IdDefinicji", OtherKey="IdDefinicji", IsForeignKey=true)]
		public intDefinicja intDefinicja
		{
			get
			{
				return this._intDefinicja.Entity;
			}
			set
			{
				intDefinicja previousValue = this._intDefinicja.Entity;
				// The body runs when a different parent is assigned, or when the reference has
				// neither been loaded nor assigned. In the second case even assigning null runs it
				// and marks the reference as assigned.
				if ((((object)previousValue != (object)value) 
							|| (this._intDefinicja.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before this object is taken out of the old parent's
					// intMapowaniePlatnoscis. The old parent therefore stops listing it.
					if ((previousValue != null))
					{
						this._intDefinicja.Entity = null;
						previousValue.intMapowaniePlatnoscis.Remove(this);
					}
					this._intDefinicja.Entity = value;
					if ((value != null))
					{
						// The key is written to the field directly, not through IdDefinicji, whose
						// setter would throw now that the reference is assigned. For example, a
						// parent with IdDefinicji 7 leaves _IdDefinicji at 7.
						value.intMapowaniePlatnoscis.Add(this);
						this._IdDefinicji = value.IdDefinicji;
					}
					else
					{
						// Assigning null also clears the foreign key to null.
						this._IdDefinicji = default(Nullable<int>);
					}

					// Only intDefinicja is announced; no PropertyChanged is raised for
					// IdDefinicji, although its value may have changed here.
					this.SendPropertyChanged("intDefinicja");
				}
			}
		}

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called before any field or reference changes, so a tracking DataContext can snapshot the
        /// original values.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new args object is made per call, carrying the name of the property that changed.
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
