/*
 * Maps a row of the dbo.bibTypElementu table for LINQ to SQL and holds the set of elements that
 * use the type. Adding to or removing from that set runs callbacks that assign or clear each
 * element's bibTypElementu reference. That element setter in turn copies IdTypu into the element's
 * foreign key and keeps both sides in step. Column setters raise PropertyChanging and
 * PropertyChanged only when the value really changes.
 */
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace SELTENIX.ERP.Biblioteka.BO.DAL
{
    using SELTENIX.ERP.Biblioteka.Interfaces;
    using System;
	
    [global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[bibTypElementu]")]
    public class bibTypElementu : INotifyPropertyChanging, INotifyPropertyChanged, IbibTypElementuDal
    {

        /// <summary>
        /// A single shared empty-named argument serves every PropertyChanging event.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _Nazwa;

        private int _IdTypu;

        private Binary _Miniatura;

        private EntitySet<bibElement> _bibElements;

        public bibTypElementu()
        {
            // The callbacks make every change to bibElements, whether through Add, Remove or
            // Assign, also update the element's reference back to this type.
            this._bibElements = new EntitySet<bibElement>(new Action<bibElement>(this.attach_bibElements), new Action<bibElement>(this.detach_bibElements));
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Nazwa", Storage = "_Nazwa", DbType = "VarChar(100)", UpdateCheck = UpdateCheck.Never)]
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

        /// <summary>
        /// This key is not generated by the database. Elements copy its value when the type is
        /// assigned to them, so a later change here does not rewrite ids they already hold.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "IdTypu", Storage = "_IdTypu", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public int IdTypu
        {
            get
            {
                return this._IdTypu;
            }
            set
            {
                if ((this._IdTypu != value))
                {
                    this.SendPropertyChanging();
                    this._IdTypu = value;
                    this.SendPropertyChanged("IdTypu");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Miniatura", Storage = "_Miniatura", DbType = "Image", UpdateCheck = UpdateCheck.Never)]
        public Binary Miniatura
        {
            get
            {
                return this._Miniatura;
            }
            set
            {
                if ((this._Miniatura != value))
                {
                    this.SendPropertyChanging();
                    this._Miniatura = value;
                    this.SendPropertyChanged("Miniatura");
                }
            }
        }

        /// <summary>
        /// This IbibTypElementuDal view returns null for a missing thumbnail, otherwise the bytes
        /// from ToArray. The setter converts the byte array to Binary implicitly.
        /// </summary>
        byte[] IbibTypElementuDal.Miniatura
        {
            get
            {
                if ((this._Miniatura == null))
                {
                    return null;
                }
                return this._Miniatura.ToArray();
            }
            set
            {
                if ((this._Miniatura != value))
                {
                    this.SendPropertyChanging();
                    this._Miniatura = value;
                    this.SendPropertyChanged("Miniatura");
                }
            }
        }

        /// <summary>
        /// Rows are matched where an element's IdTypuElementu equals this IdTypu.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "bibTypElementu_bibElement", Storage = "_bibElements", ThisKey = "IdTypu", OtherKey = "IdTypuElementu")]
        public EntitySet<bibElement> bibElements
        {
            get
            {
                return this._bibElements;
            }
            set
            {
                this._bibElements.Assign(value);
            }
        }

        /// <summary>
        /// Adding an element sets its bibTypElementu to this type. The element's setter moves it
        /// out of any previous type's set and copies IdTypu into its IdTypuElementu.
        /// </summary>
        private void attach_bibElements(bibElement entity)
        {
            this.SendPropertyChanging();
            entity.bibTypElementu = this;
        }

        /// <summary>
        /// Removing an element clears its reference, which sets its IdTypuElementu to 0.
        /// </summary>
        private void detach_bibElements(bibElement entity)
        {
            this.SendPropertyChanging();
            entity.bibTypElementu = null;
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
    }
}
