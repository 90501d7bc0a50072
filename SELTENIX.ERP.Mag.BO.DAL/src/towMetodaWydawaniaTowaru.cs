/*
 * Maps rows of the dbo.towMetodaWydawaniaTowaru table to objects that LINQ to SQL can query, track
 * and save. Its four column properties share one pattern: when the new value differs, each raises
 * PropertyChanging before writing its field and PropertyChanged after. It owns four child
 * collections whose attach and detach callbacks keep each child's towMetodaWydawaniaTowaru
 * reference matched to the collection it is in. It holds no parent reference, so none of its
 * setters throws for an already loaded key.
 */
#pragma warning disable 1591

namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[towMetodaWydawaniaTowaru]")]
	public class towMetodaWydawaniaTowaru : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.ItowMetodaWydawaniaTowaruDal
	{
		
		/// <summary>
		/// Shared by every PropertyChanging call; the empty name tells listeners a change is coming
		/// without naming the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdMetodyWydawaniaTowaru;
		
		private string _Nazwa;
		
		private string _Opis;
		
		private string _Symbol;
		
		private EntitySet<hanPozycjaZamowienia> _hanPozycjaZamowienias;
		
		private EntitySet<magPozycjaDokumentuMagazynowego> _magPozycjaDokumentuMagazynowegos;
		
		private EntitySet<magPozycjaRemanentu> _magPozycjaRemanentus;
		
		private EntitySet<towTowar> _towTowars;
		
		/// <summary>
		/// Each child set gets its callbacks once here; the collection setters later only reassign
		/// contents.
		/// </summary>
		public towMetodaWydawaniaTowaru()
		{
			this._hanPozycjaZamowienias = new EntitySet<hanPozycjaZamowienia>(new Action<hanPozycjaZamowienia>(this.attach_hanPozycjaZamowienias), new Action<hanPozycjaZamowienia>(this.detach_hanPozycjaZamowienias));
			this._magPozycjaDokumentuMagazynowegos = new EntitySet<magPozycjaDokumentuMagazynowego>(new Action<magPozycjaDokumentuMagazynowego>(this.attach_magPozycjaDokumentuMagazynowegos), new Action<magPozycjaDokumentuMagazynowego>(this.detach_magPozycjaDokumentuMagazynowegos));
			this._magPozycjaRemanentus = new EntitySet<magPozycjaRemanentu>(new Action<magPozycjaRemanentu>(this.attach_magPozycjaRemanentus), new Action<magPozycjaRemanentu>(this.detach_magPozycjaRemanentus));
			this._towTowars = new EntitySet<towTowar>(new Action<towTowar>(this.attach_towTowars), new Action<towTowar>(this.detach_towTowars));
		}
		
		/// <summary>
		/// This key is not generated by the database: the caller must set a unique value before
		/// inserting, and a new object starts at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdMetodyWydawaniaTowaru", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int IdMetodyWydawaniaTowaru
		{
			get
			{
				return this._IdMetodyWydawaniaTowaru;
			}
			set
			{
				// Setting an equal value raises no events, so the tracker records no change.
				if ((this._IdMetodyWydawaniaTowaru != value))
				{
					this.SendPropertyChanging();
					this._IdMetodyWydawaniaTowaru = value;
					this.SendPropertyChanged("IdMetodyWydawaniaTowaru");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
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
		/// VarChar(500) here, while towKodKreskowy stores its Opis as VarChar(MAX).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="VarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string Opis
		{
			get
			{
				return this._Opis;
			}
			set
			{
				if ((this._Opis != value))
				{
					this.SendPropertyChanging();
					this._Opis = value;
					this.SendPropertyChanged("Opis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Symbol", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Symbol
		{
			get
			{
				return this._Symbol;
			}
			set
			{
				if ((this._Symbol != value))
				{
					this.SendPropertyChanging();
					this._Symbol = value;
					this.SendPropertyChanged("Symbol");
				}
			}
		}
		
		/// <summary>
		/// Every child table joins on a column with the same name, IdMetodyWydawaniaTowaru.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towMetodaWydawaniaTowaru_hanPozycjaZamowienia", Storage="_hanPozycjaZamowienias", ThisKey="IdMetodyWydawaniaTowaru", OtherKey="IdMetodyWydawaniaTowaru")]
		public EntitySet<hanPozycjaZamowienia> hanPozycjaZamowienias
		{
			get
			{
				return this._hanPozycjaZamowienias;
			}
			set
			{
				// Assign replaces the contents of the existing set, keeping the callbacks wired in
				// the constructor.
				this._hanPozycjaZamowienias.Assign(value);
			}
		}
		
		/// <summary>
		/// Runs when an order item joins the set: announces the change on this row, then sets the
		/// child's reference here so both sides agree.
		/// </summary>
		private void attach_hanPozycjaZamowienias(hanPozycjaZamowienia entity)
		{
			this.SendPropertyChanging();
			entity.towMetodaWydawaniaTowaru = this;
		}
		
		/// <summary>
		/// Runs on removal: clears the child's reference so it no longer points at this row.
		/// </summary>
		private void detach_hanPozycjaZamowienias(hanPozycjaZamowienia entity)
		{
			this.SendPropertyChanging();
			entity.towMetodaWydawaniaTowaru = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towMetodaWydawaniaTowaru_magPozycjaDokumentuMagazynowego", Storage="_magPozycjaDokumentuMagazynowegos", ThisKey="IdMetodyWydawaniaTowaru", OtherKey="IdMetodyWydawaniaTowaru")]
		public EntitySet<magPozycjaDokumentuMagazynowego> magPozycjaDokumentuMagazynowegos
		{
			get
			{
				return this._magPozycjaDokumentuMagazynowegos;
			}
			set
			{
				this._magPozycjaDokumentuMagazynowegos.Assign(value);
			}
		}
		
		private void attach_magPozycjaDokumentuMagazynowegos(magPozycjaDokumentuMagazynowego entity)
		{
			this.SendPropertyChanging();
			entity.towMetodaWydawaniaTowaru = this;
		}
		
		private void detach_magPozycjaDokumentuMagazynowegos(magPozycjaDokumentuMagazynowego entity)
		{
			this.SendPropertyChanging();
			entity.towMetodaWydawaniaTowaru = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towMetodaWydawaniaTowaru_magPozycjaRemanentu", Storage="_magPozycjaRemanentus", ThisKey="IdMetodyWydawaniaTowaru", OtherKey="IdMetodyWydawaniaTowaru")]
		public EntitySet<magPozycjaRemanentu> magPozycjaRemanentus
		{
			get
			{
				return this._magPozycjaRemanentus;
			}
			set
			{
				this._magPozycjaRemanentus.Assign(value);
			}
		}
		
		private void attach_magPozycjaRemanentus(magPozycjaRemanentu entity)
		{
			this.SendPropertyChanging();
			entity.towMetodaWydawaniaTowaru = this;
		}
		
		private void detach_magPozycjaRemanentus(magPozycjaRemanentu entity)
		{
			this.SendPropertyChanging();
			entity.towMetodaWydawaniaTowaru = null;
		}
		
		/// <summary>
		/// towTowar is a child here, though towKodKreskowy treats it as a parent reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towMetodaWydawaniaTowaru_towTowar", Storage="_towTowars", ThisKey="IdMetodyWydawaniaTowaru", OtherKey="IdMetodyWydawaniaTowaru")]
		public EntitySet<towTowar> towTowars
		{
			get
			{
				return this._towTowars;
			}
			set
			{
				this._towTowars.Assign(value);
			}
		}
		
		private void attach_towTowars(towTowar entity)
		{
			this.SendPropertyChanging();
			// Raises PropertyChanging here first, then sets the product's reference to this row.
			entity.towMetodaWydawaniaTowaru = this;
		}
		
		private void detach_towTowars(towTowar entity)
		{
			this.SendPropertyChanging();
			entity.towMetodaWydawaniaTowaru = null;
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can change how the pre-change notice is sent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Sends the name passed by the setter, such as "Symbol", in a new args object each time.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
