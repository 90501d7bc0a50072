/*
 * Maps one row of the [dbo].[hanPozycjaDokumentuFinansowego] table for LINQ to SQL and raises
 * change notifications so a DataContext can track edits. Each scalar property notifies before and
 * after a real change. Three reference properties (the owning document, the corrected position and
 * the original position) keep their key fields and the other side's collections in step. Three
 * EntitySet collections call back through the attach/detach methods to set the back reference on
 * each added or removed child. A key setter throws once its matching reference is loaded or
 * assigned, so those links must be changed through the reference property.
 */
#pragma warning disable 1591

namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[hanPozycjaDokumentuFinansowego]")]
	public class hanPozycjaDokumentuFinansowego : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.IhanPozycjaDokumentuFinansowegoDal
	{
		
		/// <summary>
		/// One shared instance serves every PropertyChanging event, because the event never carries
		/// a property name and the arguments never change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdPozycji;
		
		private System.Nullable<long> _IdDokumentu;
		
		private string _TytulPlatnosci;
		
		private System.Nullable<decimal> _Wartosc;
		
		private System.Nullable<long> _IdRozrachunku;
		
		private System.Nullable<long> _IdPozOryginalnej;
		
		private System.Nullable<long> _IdPozKorygowanej;
		
		private System.Nullable<System.DateTime> _Data;
		
		private System.Nullable<int> _LP;
		
		private System.Nullable<decimal> _WartoscBazowa;
		
		/// <summary>
		/// Positions whose IdPozKorygowanej equals this IdPozycji, that is, positions that point at
		/// this one as the corrected position.
		/// </summary>
		private EntitySet<hanPozycjaDokumentuFinansowego> _hanPozycjaDokumentuFinansowegos;
		
		/// <summary>
		/// Positions whose IdPozOryginalnej equals this IdPozycji, that is, positions that point at
		/// this one as their original.
		/// </summary>
		private EntitySet<hanPozycjaDokumentuFinansowego> _hanPozycjaDokumentuFinansowego1s;
		
		private EntitySet<hanTransakcja> _hanTransakcjas;
		
		/// <summary>
		/// Left at its default, an EntityRef reports HasLoadedOrAssignedValue as false until it is
		/// loaded or assigned, and that flag controls the key setters below.
		/// </summary>
		private EntityRef<hanDokumentFinansowy> _hanDokumentFinansowy;
		
		private EntityRef<hanPozycjaDokumentuFinansowego> _hanPozycjaDokumentuFinansowegoKorygowanej;
		
		private EntityRef<hanPozycjaDokumentuFinansowego> _hanPozycjaDokumentuFinansowegoOryginalnej;

		/// <summary>
		/// Each EntitySet gets attach/detach delegates, so adding a child to a collection sets the
		/// child's back reference and removing it clears that reference.
		/// </summary>
		public hanPozycjaDokumentuFinansowego()
		{
			this._hanPozycjaDokumentuFinansowegos = new EntitySet<hanPozycjaDokumentuFinansowego>(new Action<hanPozycjaDokumentuFinansowego>(this.attach_hanPozycjaDokumentuFinansowegos), new Action<hanPozycjaDokumentuFinansowego>(this.detach_hanPozycjaDokumentuFinansowegos));
			this._hanPozycjaDokumentuFinansowego1s = new EntitySet<hanPozycjaDokumentuFinansowego>(new Action<hanPozycjaDokumentuFinansowego>(this.attach_hanPozycjaDokumentuFinansowego1s), new Action<hanPozycjaDokumentuFinansowego>(this.detach_hanPozycjaDokumentuFinansowego1s));
			this._hanTransakcjas = new EntitySet<hanTransakcja>(new Action<hanTransakcja>(this.attach_hanTransakcjas), new Action<hanTransakcja>(this.detach_hanTransakcjas));
			this._hanDokumentFinansowy = default(EntityRef<hanDokumentFinansowy>);
			this._hanPozycjaDokumentuFinansowegoKorygowanej = default(EntityRef<hanPozycjaDokumentuFinansowego>);
			this._hanPozycjaDokumentuFinansowegoOryginalnej = default(EntityRef<hanPozycjaDokumentuFinansowego>);
		}
		
		/// <summary>
		/// Identity primary key produced by the database; AutoSync.OnInsert reads the generated
		/// value back after insert, so a new object holds 0 until it is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycji", Storage="_IdPozycji", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdPozycji
		{
			get
			{
				return this._IdPozycji;
			}
			set
			{
				// Skipping equal values keeps writes that change nothing out of the change tracker
				// and out of bound UIs.
				if ((this._IdPozycji != value))
				{
					// Raising PropertyChanging before the field is written lets a tracker capture
					// the old state first.
					this.SendPropertyChanging();
					this._IdPozycji = value;
					this.SendPropertyChanged("IdPozycji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDokumentu", Storage="_IdDokumentu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdDokumentu
		{
			get
			{
				return this._IdDokumentu;
			}
			set
			{
				if ((this._IdDokumentu != value))
				{
					// Once the document reference is loaded or assigned, a raw key change would
					// make the key and the reference disagree, so the setter throws and the
					// hanDokumentFinansowy property must be used instead.
					if (this._hanDokumentFinansowy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdDokumentu = value;
					this.SendPropertyChanged("IdDokumentu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TytulPlatnosci", Storage="_TytulPlatnosci", DbType="VarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string TytulPlatnosci
		{
			get
			{
				return this._TytulPlatnosci;
			}
			set
			{
				if ((this._TytulPlatnosci != value))
				{
					this.SendPropertyChanging();
					this._TytulPlatnosci = value;
					this.SendPropertyChanged("TytulPlatnosci");
				}
			}
		}
		
		/// <summary>
		/// Stored as Decimal(18,6), which allows up to twelve digits before the point and six after
		/// it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wartosc", Storage="_Wartosc", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Wartosc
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRozrachunku", Storage="_IdRozrachunku", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdRozrachunku
		{
			get
			{
				return this._IdRozrachunku;
			}
			set
			{
				if ((this._IdRozrachunku != value))
				{
					this.SendPropertyChanging();
					this._IdRozrachunku = value;
					this.SendPropertyChanged("IdRozrachunku");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozOryginalnej", Storage="_IdPozOryginalnej", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdPozOryginalnej
		{
			get
			{
				return this._IdPozOryginalnej;
			}
			set
			{
				if ((this._IdPozOryginalnej != value))
				{
					// Same rule as IdDokumentu: after the original-position reference is loaded or
					// assigned, change it through hanPozycjaDokumentuFinansowegoOryginalnej.
					if (this._hanPozycjaDokumentuFinansowegoOryginalnej.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPozOryginalnej = value;
					this.SendPropertyChanged("IdPozOryginalnej");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozKorygowanej", Storage="_IdPozKorygowanej", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdPozKorygowanej
		{
			get
			{
				return this._IdPozKorygowanej;
			}
			set
			{
				if ((this._IdPozKorygowanej != value))
				{
					if (this._hanPozycjaDokumentuFinansowegoKorygowanej.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPozKorygowanej = value;
					this.SendPropertyChanged("IdPozKorygowanej");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Data", Storage="_Data", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				if ((this._Data != value))
				{
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="LP", Storage="_LP", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> LP
		{
			get
			{
				return this._LP;
			}
			set
			{
				if ((this._LP != value))
				{
					this.SendPropertyChanging();
					this._LP = value;
					this.SendPropertyChanged("LP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscBazowa", Storage="_WartoscBazowa", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> WartoscBazowa
		{
			get
			{
				return this._WartoscBazowa;
			}
			set
			{
				if ((this._WartoscBazowa != value))
				{
					this.SendPropertyChanging();
					this._WartoscBazowa = value;
					this.SendPropertyChanged("WartoscBazowa");
				}
			}
		}
		
		/// <summary>
		/// One-to-many self-association: this position's IdPozycji is matched against the
		/// children's IdPozKorygowanej; its inverse is hanPozycjaDokumentuFinansowegoKorygowanej.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanPozycjaDokumentuFinansowego_hanPozycjaDokumentuFinansowego", Storage="_hanPozycjaDokumentuFinansowegos", ThisKey="IdPozycji", OtherKey="IdPozKorygowanej")]
		public EntitySet<hanPozycjaDokumentuFinansowego> hanPozycjaDokumentuFinansowegos
		{
			get
			{
				return this._hanPozycjaDokumentuFinansowegos;
			}
			set
			{
				this._hanPozycjaDokumentuFinansowegos.Assign(value);
			}
		}
		
		/// <summary>
		/// Second self-association, matched on IdPozOryginalnej; its inverse is
		/// hanPozycjaDokumentuFinansowegoOryginalnej.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanPozycjaDokumentuFinansowego_hanPozycjaDokumentuFinansowego1", Storage="_hanPozycjaDokumentuFinansowego1s", ThisKey="IdPozycji", OtherKey="IdPozOryginalnej")]
		public EntitySet<hanPozycjaDokumentuFinansowego> hanPozycjaDokumentuFinansowego1s
		{
			get
			{
				return this._hanPozycjaDokumentuFinansowego1s;
			}
			set
			{
				this._hanPozycjaDokumentuFinansowego1s.Assign(value);
			}
		}
		
		/// <summary>
		/// Transactions whose IdPozycjiDokumentuFinansowego equals this position's IdPozycji.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanPozycjaDokumentuFinansowego_hanTransakcja", Storage="_hanTransakcjas", ThisKey="IdPozycji", OtherKey="IdPozycjiDokumentuFinansowego")]
		public EntitySet<hanTransakcja> hanTransakcjas
		{
			get
			{
				return this._hanTransakcjas;
			}
			set
			{
				this._hanTransakcjas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanDokumentFinansowy_hanPozycjaDokumentuFinansowego", Storage="_hanDokumentFinansowy", ThisKey="IdDokumentu", OtherKey="IdDokumentu", IsForeignKey=true)]
		public hanDokumentFinansowy hanDokumentFinansowy
		{
			get
			{
				return this._hanDokumentFinansowy.Entity;
			}
			set
			{
				hanDokumentFinansowy previousValue = this._hanDokumentFinansowy.Entity;
				// The second condition lets an assignment go through on a reference that was never
				// loaded even when the value is the same, for example null onto null, which marks
				// the reference as assigned.
				if (((previousValue != value) 
							|| (this._hanDokumentFinansowy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so a callback from the old
						// document that sets this property to null finds it already null.
						this._hanDokumentFinansowy.Entity = null;
						previousValue.hanPozycjaDokumentuFinansowegos.Remove(this);
					}
					this._hanDokumentFinansowy.Entity = value;
					if ((value != null))
					{
						value.hanPozycjaDokumentuFinansowegos.Add(this);
						// The key is written to the field and not through IdDokumentu, whose
						// setter would throw now that the reference is assigned. If
						// value.IdDokumentu is 42, _IdDokumentu becomes 42 and only the
						// hanDokumentFinansowy notification is raised.
						this._IdDokumentu = value.IdDokumentu;
					}
					else
					{
						// Clearing the reference also clears the key to null, so the row no longer
						// points at any document.
						this._IdDokumentu = default(Nullable<long>);
					}
					this.SendPropertyChanged("hanDokumentFinansowy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanPozycjaDokumentuFinansowego_hanPozycjaDokumentuFinansowego", Storage="_hanPozycjaDokumentuFinansowegoKorygowanej", ThisKey="IdPozKorygowanej", OtherKey="IdPozycji", IsForeignKey=true)]
		public hanPozycjaDokumentuFinansowego hanPozycjaDokumentuFinansowegoKorygowanej
		{
			get
			{
				return this._hanPozycjaDokumentuFinansowegoKorygowanej.Entity;
			}
			set
			{
				hanPozycjaDokumentuFinansowego previousValue = this._hanPozycjaDokumentuFinansowegoKorygowanej.Entity;
				if (((previousValue != value) 
							|| (this._hanPozycjaDokumentuFinansowegoKorygowanej.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Nulling first matters here: Remove calls
						// detach_hanPozycjaDokumentuFinansowegos, which sets this property to null
						// again. Because Entity is already null and the reference counts as
						// assigned, that nested call does nothing.
						this._hanPozycjaDokumentuFinansowegoKorygowanej.Entity = null;
						previousValue.hanPozycjaDokumentuFinansowegos.Remove(this);
					}
					this._hanPozycjaDokumentuFinansowegoKorygowanej.Entity = value;
					if ((value != null))
					{
						// Add calls attach_hanPozycjaDokumentuFinansowegos, which assigns value
						// back to this property. Entity already equals value, so the nested set
						// does nothing.
						value.hanPozycjaDokumentuFinansowegos.Add(this);
						// The parent's current IdPozycji is copied as it stands; for a parent not
						// yet inserted that is 0.
						this._IdPozKorygowanej = value.IdPozycji;
					}
					else
					{
						this._IdPozKorygowanej = default(Nullable<long>);
					}
					this.SendPropertyChanged("hanPozycjaDokumentuFinansowegoKorygowanej");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanPozycjaDokumentuFinansowego_hanPozycjaDokumentuFinansowego1", Storage="_hanPozycjaDokumentuFinansowegoOryginalnej", ThisKey="IdPozOryginalnej", OtherKey="IdPozycji", IsForeignKey=true)]
		public hanPozycjaDokumentuFinansowego hanPozycjaDokumentuFinansowegoOryginalnej
		{
			get
			{
				return this._hanPozycjaDokumentuFinansowegoOryginalnej.Entity;
			}
			set
			{
				// Same steps as the corrected-position setter, but it maintains the other parent's
				// hanPozycjaDokumentuFinansowego1s collection and the IdPozOryginalnej key.
				hanPozycjaDokumentuFinansowego previousValue = this._hanPozycjaDokumentuFinansowegoOryginalnej.Entity;
				if (((previousValue != value) 
							|| (this._hanPozycjaDokumentuFinansowegoOryginalnej.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hanPozycjaDokumentuFinansowegoOryginalnej.Entity = null;
						previousValue.hanPozycjaDokumentuFinansowego1s.Remove(this);
					}
					this._hanPozycjaDokumentuFinansowegoOryginalnej.Entity = value;
					if ((value != null))
					{
						value.hanPozycjaDokumentuFinansowego1s.Add(this);
						this._IdPozOryginalnej = value.IdPozycji;
					}
					else
					{
						this._IdPozOryginalnej = default(Nullable<long>);
					}
					this.SendPropertyChanged("hanPozycjaDokumentuFinansowegoOryginalnej");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can change or add to the notification; every property setter and
		/// every attach/detach callback calls it.
		/// </summary>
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
				// Unlike PropertyChanging, a new argument object is built for each call because it
				// carries the property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the collection on Add; setting the child's corrected-position reference also
		/// writes the child's IdPozKorygowanej.
		/// </summary>
		private void attach_hanPozycjaDokumentuFinansowegos(hanPozycjaDokumentuFinansowego entity)
		{
			this.SendPropertyChanging();
			entity.hanPozycjaDokumentuFinansowegoKorygowanej = this;
		}
		
		/// <summary>
		/// Called on Remove; clearing the child's reference also sets its IdPozKorygowanej to null.
		/// </summary>
		private void detach_hanPozycjaDokumentuFinansowegos(hanPozycjaDokumentuFinansowego entity)
		{
			this.SendPropertyChanging();
			entity.hanPozycjaDokumentuFinansowegoKorygowanej = null;
		}
		
		/// <summary>
		/// Called by the collection on Add; setting the child's original-position reference also
		/// writes the child's IdPozOryginalnej.
		/// </summary>
		private void attach_hanPozycjaDokumentuFinansowego1s(hanPozycjaDokumentuFinansowego entity)
		{
			this.SendPropertyChanging();
			entity.hanPozycjaDokumentuFinansowegoOryginalnej = this;
		}
		
		/// <summary>
		/// Called on Remove; clearing the child's reference also sets its IdPozOryginalnej to null.
		/// </summary>
		private void detach_hanPozycjaDokumentuFinansowego1s(hanPozycjaDokumentuFinansowego entity)
		{
			this.SendPropertyChanging();
			entity.hanPozycjaDokumentuFinansowegoOryginalnej = null;
		}
		
		/// <summary>
		/// Called when a transaction is added to hanTransakcjas; it makes this position the
		/// transaction's hanPozycjaDokumentuFinansowego.
		/// </summary>
		private void attach_hanTransakcjas(hanTransakcja entity)
		{
			this.SendPropertyChanging();
			entity.hanPozycjaDokumentuFinansowego = this;
		}
		
		/// <summary>
		/// Called when a transaction is removed; it sets the transaction's
		/// hanPozycjaDokumentuFinansowego to null.
		/// </summary>
		private void detach_hanTransakcjas(hanTransakcja entity)
		{
			this.SendPropertyChanging();
			entity.hanPozycjaDokumentuFinansowego = null;
		}
	}
}
#pragma warning restore 1591
