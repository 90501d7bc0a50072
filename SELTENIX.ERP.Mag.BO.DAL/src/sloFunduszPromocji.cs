/*
 * Maps the [dbo].[sloFunduszPromocji] table to sloFunduszPromocji objects for LINQ to SQL, with
 * four columns and three child collections keyed by IdFunduszu. Column setters skip unchanged
 * values. Otherwise they run the Changing hook, raise PropertyChanging, store the value, raise
 * PropertyChanged and run the Changed hook, so a change tracker sees each edit before it lands.
 * There is no parent reference, so no setter carries a foreign-key guard. Each collection gets
 * attach/detach callbacks that set or clear the child's sloFunduszPromocji when items are added or
 * removed.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using SELTENIX.ERP.Mag.Interfaces;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[sloFunduszPromocji]")]
	public partial class sloFunduszPromocji : INotifyPropertyChanging, INotifyPropertyChanged, IsloFunduszPromocjiDal
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// it never names the property about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdFunduszu;
		
		private string _Nazwa;
		
		private int _SposobNaliczania;
		
		private System.Nullable<decimal> _StawkaNaliczenia;
		
		private EntitySet<hanOdpisNaFunduszPromocji> _hanOdpisNaFunduszPromocjis;
		
		private EntitySet<hanPozycjaDokumentuHandlowego> _hanPozycjaDokumentuHandlowegos;
		
		private EntitySet<towTowar> _towTowars;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIdFunduszuChanging(int value);
		partial void OnIdFunduszuChanged();
		partial void OnNazwaChanging(string value);
		partial void OnNazwaChanged();
		partial void OnSposobNaliczaniaChanging(int value);
		partial void OnSposobNaliczaniaChanged();
		partial void OnStawkaNaliczeniaChanging(System.Nullable<decimal> value);
		partial void OnStawkaNaliczeniaChanged();
		#endregion
		
		public sloFunduszPromocji()
		{
			// Each set gets callbacks that run on add and remove, keeping the children's
			// sloFunduszPromocji reference in step with membership.
			this._hanOdpisNaFunduszPromocjis = new EntitySet<hanOdpisNaFunduszPromocji>(new Action<hanOdpisNaFunduszPromocji>(this.attach_hanOdpisNaFunduszPromocjis), new Action<hanOdpisNaFunduszPromocji>(this.detach_hanOdpisNaFunduszPromocjis));
			this._hanPozycjaDokumentuHandlowegos = new EntitySet<hanPozycjaDokumentuHandlowego>(new Action<hanPozycjaDokumentuHandlowego>(this.attach_hanPozycjaDokumentuHandlowegos), new Action<hanPozycjaDokumentuHandlowego>(this.detach_hanPozycjaDokumentuHandlowegos));
			this._towTowars = new EntitySet<towTowar>(new Action<towTowar>(this.attach_towTowars), new Action<towTowar>(this.detach_towTowars));
			// Called after all three sets exist, so an implementing part can use them.
			OnCreated();
		}
		
		/// <summary>
		/// Identity key assigned by the database and read back into the object after an insert.
		/// UpdateCheck.Never keeps this and the other columns out of concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdFunduszu", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, Name="IdFunduszu")]
		public int IdFunduszu
		{
			get
			{
				return this._IdFunduszu;
			}
			set
			{
				// An equal value ends the setter without raising any events.
				if ((this._IdFunduszu != value))
				{
					this.OnIdFunduszuChanging(value);
					// Raised before the store, so a change tracker can record the old value.
					this.SendPropertyChanging();
					this._IdFunduszu = value;
					this.SendPropertyChanged("IdFunduszu");
					this.OnIdFunduszuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never, Name="Nazwa")]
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
					this.OnNazwaChanging(value);
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
					this.OnNazwaChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL and the field is a plain int, so a new object holds 0 here until
		/// it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SposobNaliczania", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never, Name="SposobNaliczania")]
		public int SposobNaliczania
		{
			get
			{
				return this._SposobNaliczania;
			}
			set
			{
				if ((this._SposobNaliczania != value))
				{
					this.OnSposobNaliczaniaChanging(value);
					this.SendPropertyChanging();
					this._SposobNaliczania = value;
					this.SendPropertyChanged("SposobNaliczania");
					this.OnSposobNaliczaniaChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable, and the column keeps four decimal places at a precision of 18 digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StawkaNaliczenia", DbType="Decimal(18,4)", UpdateCheck=UpdateCheck.Never, Name="StawkaNaliczenia")]
		public System.Nullable<decimal> StawkaNaliczenia
		{
			get
			{
				return this._StawkaNaliczenia;
			}
			set
			{
				// This is a lifted comparison: null compared with null is equal, so repeated nulls
				// raise nothing.
				if ((this._StawkaNaliczenia != value))
				{
					this.OnStawkaNaliczeniaChanging(value);
					this.SendPropertyChanging();
					this._StawkaNaliczenia = value;
					this.SendPropertyChanged("StawkaNaliczenia");
					this.OnStawkaNaliczeniaChanged();
				}
			}
		}
		
		/// <summary>
		/// Children link through a column also named IdFunduszu.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloFunduszPromocji_hanOdpisNaFunduszPromocji", Storage="_hanOdpisNaFunduszPromocjis", ThisKey="IdFunduszu", OtherKey="IdFunduszu")]
		public EntitySet<hanOdpisNaFunduszPromocji> hanOdpisNaFunduszPromocjis
		{
			get
			{
				return this._hanOdpisNaFunduszPromocjis;
			}
			set
			{
				// Assign refills the existing set rather than swapping in the passed collection.
				this._hanOdpisNaFunduszPromocjis.Assign(value);
			}
		}
		
		/// <summary>
		/// Document lines link through their IdFunduszuPromocji column, not IdFunduszu.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloFunduszPromocji_hanPozycjaDokumentuHandlowego", Storage="_hanPozycjaDokumentuHandlowegos", ThisKey="IdFunduszu", OtherKey="IdFunduszuPromocji")]
		public EntitySet<hanPozycjaDokumentuHandlowego> hanPozycjaDokumentuHandlowegos
		{
			get
			{
				return this._hanPozycjaDokumentuHandlowegos;
			}
			set
			{
				this._hanPozycjaDokumentuHandlowegos.Assign(value);
			}
		}
		
		/// <summary>
		/// Goods also link through an IdFunduszuPromocji column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloFunduszPromocji_towTowar", Storage="_towTowars", ThisKey="IdFunduszu", OtherKey="IdFunduszuPromocji")]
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
				// A fresh args object per call, since it carries the property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an entry is added to hanOdpisNaFunduszPromocjis and points the entry at this
		/// fund.
		/// </summary>
		private void attach_hanOdpisNaFunduszPromocjis(hanOdpisNaFunduszPromocji entity)
		{
			this.SendPropertyChanging();
			entity.sloFunduszPromocji = this;
		}
		
		/// <summary>
		/// Runs when an entry is removed and clears its sloFunduszPromocji.
		/// </summary>
		private void detach_hanOdpisNaFunduszPromocjis(hanOdpisNaFunduszPromocji entity)
		{
			this.SendPropertyChanging();
			entity.sloFunduszPromocji = null;
		}
		
		/// <summary>
		/// Same add/remove pattern for document lines.
		/// </summary>
		private void attach_hanPozycjaDokumentuHandlowegos(hanPozycjaDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.sloFunduszPromocji = this;
		}
		
		private void detach_hanPozycjaDokumentuHandlowegos(hanPozycjaDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.sloFunduszPromocji = null;
		}
		
		/// <summary>
		/// Same add/remove pattern for goods in towTowars.
		/// </summary>
		private void attach_towTowars(towTowar entity)
		{
			this.SendPropertyChanging();
			entity.sloFunduszPromocji = this;
		}
		
		private void detach_towTowars(towTowar entity)
		{
			this.SendPropertyChanging();
			entity.sloFunduszPromocji = null;
		}
	}
}
