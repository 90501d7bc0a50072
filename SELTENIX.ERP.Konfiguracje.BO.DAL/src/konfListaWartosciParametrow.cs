/*
 * Maps rows of [dbo].[konfListaWartosciParametrow] for LINQ to SQL and links each row to its
 * konfWartoscParametru rows through IdListyWartosci. The scalar setters write only on a real
 * change, raising PropertyChanging before and PropertyChanged after. The child rows live in an
 * EntitySet that the constructor creates with attach and detach callbacks. Adding a
 * konfWartoscParametru to that set points the child's konfListaWartosciParametrow at this object,
 * and removing one sets it to null, so the set and each child's reference stay in step.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Data.Linq.SqlClient;

namespace SELTENIX.ERP.Konfiguracje.BO.DAL 
{
	using SELTENIX.ERP.Konfiguracje.Interfaces;
	
	[Table(Name="[dbo].[konfListaWartosciParametrow]")]
	public class konfListaWartosciParametrow : INotifyPropertyChanging, INotifyPropertyChanged, IkonfListaWartosciParametrowDal
	{
		
		/// <summary>
		/// Shared by all instances, so PropertyChanging is always raised with an empty property
		/// name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _IdListyWartosci;
		private string _MiejsceWSystemie;
		private string _Nazwa;
		private System.Nullable<int> _IdUzytkownika;
		private System.Nullable<bool> _Domyslna;
		private EntitySet<konfWartoscParametru> _konfWartoscParametrus;
		
    
		public konfListaWartosciParametrow()
		{
			// The set has to exist before konfWartoscParametrus is used, and the two callbacks
			// passed here are what keep each child's back reference matched to its membership in
			// the set.
			this._konfWartoscParametrus = new EntitySet<konfWartoscParametru>(new Action<konfWartoscParametru>(this.attach_konfWartoscParametrus), new Action<konfWartoscParametru>(this.detach_konfWartoscParametrus));
		}
		
		/// <summary>
		/// Generated by the database and copied back after insert by AutoSync.OnInsert; the
		/// association below matches this key against IdListyWartosci on konfWartoscParametru.
		/// </summary>
		[Column(Name="IdListyWartosci", Storage="_IdListyWartosci", IsDbGenerated=true, AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int IdListyWartosci
		{
			get
			{
				return this._IdListyWartosci;
			}
			set
			{
				if ((this._IdListyWartosci != value))
				{
					this.SendPropertyChanging();
					this._IdListyWartosci = value;
					this.SendPropertyChanged("IdListyWartosci");
				}
			}
		}
		
		[Column(Name="MiejsceWSystemie", Storage="_MiejsceWSystemie", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string MiejsceWSystemie
		{
			get
			{
				return this._MiejsceWSystemie;
			}
			set
			{
				if ((this._MiejsceWSystemie != value))
				{
					this.SendPropertyChanging();
					this._MiejsceWSystemie = value;
					this.SendPropertyChanged("MiejsceWSystemie");
				}
			}
		}
		
		[Column(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
		/// Nullable both here and in the column; comparing null with null counts as no change, so
		/// setting null twice raises no events.
		/// </summary>
		[Column(Name="IdUzytkownika", Storage="_IdUzytkownika", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdUzytkownika
		{
			get
			{
				return this._IdUzytkownika;
			}
			set
			{
				if ((this._IdUzytkownika != value))
				{
					this.SendPropertyChanging();
					this._IdUzytkownika = value;
					this.SendPropertyChanged("IdUzytkownika");
				}
			}
		}
		
		/// <summary>
		/// A nullable Bit column, so it has three states: true, false and null.
		/// </summary>
		[Column(Name="Domyslna", Storage="_Domyslna", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> Domyslna
		{
			get
			{
				return this._Domyslna;
			}
			set
			{
				if ((this._Domyslna != value))
				{
					this.SendPropertyChanging();
					this._Domyslna = value;
					this.SendPropertyChanged("Domyslna");
				}
			}
		}
		
		/// <summary>
		/// One-to-many: the konfWartoscParametru rows whose IdListyWartosci equals this object's
		/// IdListyWartosci.
		/// </summary>
		[Association(Name="konfListaWartosciParametrow_konfWartoscParametru", Storage="_konfWartoscParametrus", ThisKey="IdListyWartosci", OtherKey="IdListyWartosci")]
		public EntitySet<konfWartoscParametru> konfWartoscParametrus
		{
			get
			{
				return this._konfWartoscParametrus;
			}
			set
			{
				// Assign fills the existing set and does not replace it, so the callbacks wired in
				// the constructor stay attached.
				this._konfWartoscParametrus.Assign(value);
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
        /// Called by the set when an entity is added; raises PropertyChanging on this list, then
        /// points the child at it.
        /// </summary>
        private void attach_konfWartoscParametrus(konfWartoscParametru entity)
        {
            this.SendPropertyChanging();
            entity.konfListaWartosciParametrow = this;
        }

        /// <summary>
        /// Called by the set when an entity is removed; raises PropertyChanging, then clears the
        /// child's reference to this list.
        /// </summary>
        private void detach_konfWartoscParametrus(konfWartoscParametru entity)
        {
            this.SendPropertyChanging();
            entity.konfListaWartosciParametrow = null;
        }
    }
}
