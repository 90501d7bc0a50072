/*
 * Maps rows of [dbo].[konfStrukturaKonfiguracji] for LINQ to SQL as nodes of a tree in one table:
 * IdNadkonfiguracji refers to another row's IdKonfiguracji, giving each node an optional parent
 * and a set of children. The scalar setters write only on a real change, raising PropertyChanging
 * before and PropertyChanged after. The parent reference and the children set keep each other
 * consistent. Adding a node to a parent's set runs attach, which assigns the parent reference, and
 * that setter moves the node out of its old parent's set, into the new one, and copies the
 * parent's key. Once the parent reference is loaded or assigned, IdNadkonfiguracji cannot be
 * changed directly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Data.Linq.SqlClient;

namespace SELTENIX.ERP.Konfiguracje.BO.DAL 
{
	using SELTENIX.ERP.Konfiguracje.Interfaces;
	
	[Table(Name="[dbo].[konfStrukturaKonfiguracji]")]
	public class konfStrukturaKonfiguracji : INotifyPropertyChanging, INotifyPropertyChanged, IkonfStrukturaKonfiguracjiDal
	{
		
		/// <summary>
		/// Shared by all instances, so PropertyChanging never names the property that is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private long _IdKonfiguracji;
		private string _Klucz;
		private string _Folder;
		private string _Modul;
		private bool _CzyKontekstUzytkownika;
		private bool _CzyKontekstMaszyny;
		private string _DomyslnaWartosc;
		private string _TypWartosci;
		private string _TypKontrolera;
		private string _ParametryKontrolera;
		private System.Nullable<bool> _CzyPosiadaWartosc;
		private string _Wartosc;
		private System.Nullable<long> _IdNadkonfiguracji;
		private string _SciezkaDrzewka;
		private bool _CzyWidocznaWUI;
		private decimal _Sortowanie;
		private string _Tagi;
		/// <summary>
		/// Children: the nodes whose IdNadkonfiguracji equals this node's IdKonfiguracji.
		/// </summary>
		private EntitySet<konfStrukturaKonfiguracji> _konfStrukturaKonfiguracjis;
		/// <summary>
		/// Parent reference; both the IdNadkonfiguracji setter and the parent setter test whether
		/// it has been loaded or assigned.
		/// </summary>
		private EntityRef<konfStrukturaKonfiguracji> _konfStrukturaKonfiguracjikonfStrukturaKonfiguracji;
		
    
		public konfStrukturaKonfiguracji()
		{
			// The children set is created with callbacks that assign or clear each child's parent
			// reference as it enters or leaves the set.
			this._konfStrukturaKonfiguracjis = new EntitySet<konfStrukturaKonfiguracji>(new Action<konfStrukturaKonfiguracji>(this.attach_konfStrukturaKonfiguracjis), new Action<konfStrukturaKonfiguracji>(this.detach_konfStrukturaKonfiguracjis));
			// Starts as an empty reference, with no parent loaded or assigned yet.
			this._konfStrukturaKonfiguracjikonfStrukturaKonfiguracji = default(EntityRef<konfStrukturaKonfiguracji>);
		}
		
		/// <summary>
		/// A BigInt identity generated by the database and copied back after insert; children store
		/// this value in their IdNadkonfiguracji.
		/// </summary>
		[Column(Name="IdKonfiguracji", Storage="_IdKonfiguracji", IsDbGenerated=true, AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public long IdKonfiguracji
		{
			get
			{
				return this._IdKonfiguracji;
			}
			set
			{
				if ((this._IdKonfiguracji != value))
				{
					this.SendPropertyChanging();
					this._IdKonfiguracji = value;
					this.SendPropertyChanged("IdKonfiguracji");
				}
			}
		}
		
		[Column(Name="Klucz", Storage="_Klucz", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string Klucz
		{
			get
			{
				return this._Klucz;
			}
			set
			{
				if ((this._Klucz != value))
				{
					this.SendPropertyChanging();
					this._Klucz = value;
					this.SendPropertyChanged("Klucz");
				}
			}
		}
		
		[Column(Name="Folder", Storage="_Folder", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string Folder
		{
			get
			{
				return this._Folder;
			}
			set
			{
				if ((this._Folder != value))
				{
					this.SendPropertyChanging();
					this._Folder = value;
					this.SendPropertyChanged("Folder");
				}
			}
		}
		
		[Column(Name="Modul", Storage="_Modul", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Modul
		{
			get
			{
				return this._Modul;
			}
			set
			{
				if ((this._Modul != value))
				{
					this.SendPropertyChanging();
					this._Modul = value;
					this.SendPropertyChanged("Modul");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL bit columns map to plain bool, so a new object holds false until set.
		/// </summary>
		[Column(Name="CzyKontekstUzytkownika", Storage="_CzyKontekstUzytkownika", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyKontekstUzytkownika
		{
			get
			{
				return this._CzyKontekstUzytkownika;
			}
			set
			{
				if ((this._CzyKontekstUzytkownika != value))
				{
					this.SendPropertyChanging();
					this._CzyKontekstUzytkownika = value;
					this.SendPropertyChanged("CzyKontekstUzytkownika");
				}
			}
		}
		
		[Column(Name="CzyKontekstMaszyny", Storage="_CzyKontekstMaszyny", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyKontekstMaszyny
		{
			get
			{
				return this._CzyKontekstMaszyny;
			}
			set
			{
				if ((this._CzyKontekstMaszyny != value))
				{
					this.SendPropertyChanging();
					this._CzyKontekstMaszyny = value;
					this.SendPropertyChanged("CzyKontekstMaszyny");
				}
			}
		}
		
		[Column(Name="DomyslnaWartosc", Storage="_DomyslnaWartosc", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string DomyslnaWartosc
		{
			get
			{
				return this._DomyslnaWartosc;
			}
			set
			{
				if ((this._DomyslnaWartosc != value))
				{
					this.SendPropertyChanging();
					this._DomyslnaWartosc = value;
					this.SendPropertyChanged("DomyslnaWartosc");
				}
			}
		}
		
		[Column(Name="TypWartosci", Storage="_TypWartosci", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string TypWartosci
		{
			get
			{
				return this._TypWartosci;
			}
			set
			{
				if ((this._TypWartosci != value))
				{
					this.SendPropertyChanging();
					this._TypWartosci = value;
					this.SendPropertyChanged("TypWartosci");
				}
			}
		}
		
		[Column(Name="TypKontrolera", Storage="_TypKontrolera", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string TypKontrolera
		{
			get
			{
				return this._TypKontrolera;
			}
			set
			{
				if ((this._TypKontrolera != value))
				{
					this.SendPropertyChanging();
					this._TypKontrolera = value;
					this.SendPropertyChanged("TypKontrolera");
				}
			}
		}
		
		[Column(Name="ParametryKontrolera", Storage="_ParametryKontrolera", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string ParametryKontrolera
		{
			get
			{
				return this._ParametryKontrolera;
			}
			set
			{
				if ((this._ParametryKontrolera != value))
				{
					this.SendPropertyChanging();
					this._ParametryKontrolera = value;
					this.SendPropertyChanged("ParametryKontrolera");
				}
			}
		}
		
		[Column(Name="CzyPosiadaWartosc", Storage="_CzyPosiadaWartosc", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> CzyPosiadaWartosc
		{
			get
			{
				return this._CzyPosiadaWartosc;
			}
			set
			{
				if ((this._CzyPosiadaWartosc != value))
				{
					this.SendPropertyChanging();
					this._CzyPosiadaWartosc = value;
					this.SendPropertyChanged("CzyPosiadaWartosc");
				}
			}
		}
		
		[Column(Name="Wartosc", Storage="_Wartosc", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Wartosc
		{
			get
			{
				return this._Wartosc;
			}
			set
			{
				if ((this._Wartosc != value))
				{
					this.SendPropertyChanging();
					this._Wartosc = value;
					this.SendPropertyChanged("Wartosc");
				}
			}
		}
		
		/// <summary>
		/// The raw parent key. While the parent reference is untouched it can be set directly, for
		/// example to 5 to place the node under the row whose IdKonfiguracji is 5.
		/// </summary>
		[Column(Name="IdNadkonfiguracji", Storage="_IdNadkonfiguracji", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdNadkonfiguracji
		{
			get
			{
				return this._IdNadkonfiguracji;
			}
			set
			{
				if ((this._IdNadkonfiguracji != value))
				{
					// Once a parent object is loaded or assigned, the setter throws
					// ForeignKeyReferenceAlreadyHasValueException rather than let the key disagree
					// with that object; change the parent through
					// konfStrukturaKonfiguracjikonfStrukturaKonfiguracji instead.
					if (this._konfStrukturaKonfiguracjikonfStrukturaKonfiguracji.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdNadkonfiguracji = value;
					this.SendPropertyChanged("IdNadkonfiguracji");
				}
			}
		}
		
		[Column(Name="SciezkaDrzewka", Storage="_SciezkaDrzewka", DbType="VarChar(900)", UpdateCheck=UpdateCheck.Never)]
		public string SciezkaDrzewka
		{
			get
			{
				return this._SciezkaDrzewka;
			}
			set
			{
				if ((this._SciezkaDrzewka != value))
				{
					this.SendPropertyChanging();
					this._SciezkaDrzewka = value;
					this.SendPropertyChanged("SciezkaDrzewka");
				}
			}
		}
		
		[Column(Name="CzyWidocznaWUI", Storage="_CzyWidocznaWUI", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyWidocznaWUI
		{
			get
			{
				return this._CzyWidocznaWUI;
			}
			set
			{
				if ((this._CzyWidocznaWUI != value))
				{
					this.SendPropertyChanging();
					this._CzyWidocznaWUI = value;
					this.SendPropertyChanged("CzyWidocznaWUI");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,6) allows up to 12 digits before the point and 6 after it, so a value such as
		/// 1.5 fits between 1 and 2.
		/// </summary>
		[Column(Name="Sortowanie", Storage="_Sortowanie", DbType="Decimal(18,6) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Sortowanie
		{
			get
			{
				return this._Sortowanie;
			}
			set
			{
				if ((this._Sortowanie != value))
				{
					this.SendPropertyChanging();
					this._Sortowanie = value;
					this.SendPropertyChanged("Sortowanie");
				}
			}
		}
		
		[Column(Name="Tagi", Storage="_Tagi", DbType="VarChar(900)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Tagi = value;
					this.SendPropertyChanged("Tagi");
				}
			}
		}
		
		/// <summary>
		/// Both ends share one association name, which is how LINQ to SQL pairs this children set
		/// with the parent reference below.
		/// </summary>
		[Association(Name="konfStrukturaKonfiguracji_konfStrukturaKonfiguracji", Storage="_konfStrukturaKonfiguracjis", ThisKey="IdKonfiguracji", OtherKey="IdNadkonfiguracji")]
		public EntitySet<konfStrukturaKonfiguracji> konfStrukturaKonfiguracjis
		{
			get
			{
				return this._konfStrukturaKonfiguracjis;
			}
			set
			{
				// Assign fills the existing set, keeping the attach and detach callbacks wired in
				// the constructor.
				this._konfStrukturaKonfiguracjis.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this end as the one holding IdNadkonfiguracji; null means the node
		/// has no parent.
		/// </summary>
		[Association(Name="konfStrukturaKonfiguracji_konfStrukturaKonfiguracji", Storage="_konfStrukturaKonfiguracjikonfStrukturaKonfiguracji", ThisKey="IdNadkonfiguracji", OtherKey="IdKonfiguracji", IsForeignKey=true)]
		public konfStrukturaKonfiguracji konfStrukturaKonfiguracjikonfStrukturaKonfiguracji
		{
			get
			{
				return this._konfStrukturaKonfiguracjikonfStrukturaKonfiguracji.Entity;
			}
			set
			{
				// The old parent is read first so the node can be taken out of that parent's
				// children set.
				konfStrukturaKonfiguracji previousValue = this._konfStrukturaKonfiguracjikonfStrukturaKonfiguracji.Entity;
				// Runs on a change of parent, and also when the reference has not yet been loaded
				// or assigned, even if the value equals the current one.
				if (((previousValue != value) 
							|| (this._konfStrukturaKonfiguracjikonfStrukturaKonfiguracji.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing this side before Remove matters: Remove runs the old parent's
						// detach callback, which assigns null back through this setter, and that
						// nested call then finds no old parent to remove the node from again.
						this._konfStrukturaKonfiguracjikonfStrukturaKonfiguracji.Entity = null;
						previousValue.konfStrukturaKonfiguracjis.Remove(this);
					}
					this._konfStrukturaKonfiguracjikonfStrukturaKonfiguracji.Entity = value;
					if ((value != null))
					{
						// Adding runs the new parent's attach callback, which calls this setter
						// again; by then the reference already holds value.
						value.konfStrukturaKonfiguracjis.Add(this);
						// Copies the parent's key as it stands now, so a parent with
						// IdKonfiguracji 5 gives 5. The field is written directly, which skips the
						// IdNadkonfiguracji setter's guard and raises no PropertyChanged for
						// IdNadkonfiguracji.
						this._IdNadkonfiguracji = value.IdKonfiguracji;
					}
					else
					{
						// With no parent the key becomes null, so the row's column is written as
						// NULL on save.
						this._IdNadkonfiguracji = default(Nullable<long>);
					}
					// Only the association's name is reported, even though the key changed as
					// well.
					this.SendPropertyChanged("konfStrukturaKonfiguracjikonfStrukturaKonfiguracji");
				}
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
        /// Called when a node is added to this node's children; assigning its parent reference runs
        /// the parent setter, which also sets its IdNadkonfiguracji.
        /// </summary>
        private void attach_konfStrukturaKonfiguracjis(konfStrukturaKonfiguracji entity)
        {
            this.SendPropertyChanging();
            entity.konfStrukturaKonfiguracjikonfStrukturaKonfiguracji = this;
        }

        /// <summary>
        /// Called when a node is removed from the children; clearing its parent reference also sets
        /// its IdNadkonfiguracji to null.
        /// </summary>
        private void detach_konfStrukturaKonfiguracjis(konfStrukturaKonfiguracji entity)
        {
            this.SendPropertyChanging();
            entity.konfStrukturaKonfiguracjikonfStrukturaKonfiguracji = null;
        }
    }
}
