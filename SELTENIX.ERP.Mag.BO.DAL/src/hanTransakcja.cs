/*
 * Maps one row of the [dbo].[hanTransakcja] table as a LINQ to SQL entity. The row holds a
 * database-generated key, nullable foreign-key ids, amounts and post-transaction balances (each
 * with a base-amount counterpart), a date, and a currency with its rate. Each scalar setter that
 * receives a different value raises PropertyChanging, stores the value, then raises
 * PropertyChanged, which lets a DataContext track edits. The seven association properties keep
 * each EntityRef, its matching id field and the other side's collection in step. Once an EntityRef
 * is loaded or assigned, its id setter throws, so that relation can only be changed through the
 * association property.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO.DAL {
	/// <summary>
	/// Every column below is mapped with UpdateCheck.Never, so none of them is compared against the
	/// database when an update checks for conflicts.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[hanTransakcja]")]
	public class hanTransakcja : INotifyPropertyChanging, INotifyPropertyChanged,IhanTransakcjaDal
	{

		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// raise, so listeners are told that something is changing but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Holds 0 on a new object until the row is inserted and the database-generated value is
		/// read back.
		/// </summary>
		private long _IdTransakcji;

		private System.Nullable<long> _IdRozrachunku;

		/// <summary>
		/// Z_IdRozrachunku and DoIdRozrachunku have no association property, so their setters never
		/// throw ForeignKeyReferenceAlreadyHasValueException.
		/// </summary>
		private System.Nullable<long> _Z_IdRozrachunku;

		private System.Nullable<long> _DoIdRozrachunku;

		private System.Nullable<long> _IdKontrahenta;

		private System.Nullable<long> _IdDokumentuHandlowego;

		private System.Nullable<long> _IdDokumentuFinansowego;

		private System.Nullable<long> _IdPozycjiDokumentuFinansowego;

		/// <summary>
		/// The decimal columns are Decimal(18,6), which allows up to 12 digits before the decimal
		/// point and 6 after it.
		/// </summary>
		private System.Nullable<decimal> _Kwota;

		private System.Nullable<long> _IdKasy;

		private System.Nullable<decimal> _SaldoRozrachunkuPoTransakcji;

		private System.Nullable<decimal> _SaldoKasyPoTransakcji;

		private System.Nullable<System.DateTime> _Data;

		/// <summary>
		/// IdWaluty is an int, unlike the other ids, to match the IdWaluty key of finWaluta that
		/// the association copies into it.
		/// </summary>
		private System.Nullable<int> _IdWaluty;

		private System.Nullable<decimal> _KursWaluty;

		private System.Nullable<decimal> _KwotaBazowa;

		private System.Nullable<decimal> _SaldoBazoweRozrachunkuPoTransakcji;

		private System.Nullable<decimal> _SaldoBazoweKasyPoTransakcji;

		/// <summary>
		/// Each EntityRef holds the related entity for one nullable id field above.
		/// HasLoadedOrAssignedValue tells the id setters and association setters whether the
		/// reference has already been filled.
		/// </summary>
		private EntityRef<finWaluta> _finWaluta;

		private EntityRef<hanDokumentFinansowy> _hanDokumentFinansowy;

		private EntityRef<hanDokumentHandlowy> _hanDokumentHandlowy;

		private EntityRef<hanPozycjaDokumentuFinansowego> _hanPozycjaDokumentuFinansowego;

		private EntityRef<hanRozrachunek> _hanRozrachunek;

		private EntityRef<konKontrahent> _konKontrahent;

		private EntityRef<finKasa> _finKasa;

		#region Konstruktory

		/// <summary>
		/// All seven references start unloaded and unassigned. Until one of them is loaded or set,
		/// its id field can be assigned directly without an exception.
		/// </summary>
		public hanTransakcja() {
			this._finWaluta = default(EntityRef<finWaluta>);
			this._hanDokumentFinansowy = default(EntityRef<hanDokumentFinansowy>);
			this._hanDokumentHandlowy = default(EntityRef<hanDokumentHandlowy>);
			this._hanPozycjaDokumentuFinansowego = default(EntityRef<hanPozycjaDokumentuFinansowego>);
			this._hanRozrachunek = default(EntityRef<hanRozrachunek>);
			this._konKontrahent = default(EntityRef<konKontrahent>);
			this._finKasa = default(EntityRef<finKasa>);
		}
		#endregion

		#region Właściwości


		/// <summary>
		/// IsDbGenerated together with AutoSync.OnInsert means the database assigns this value and
		/// the context copies it into _IdTransakcji after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTransakcji", Storage="_IdTransakcji", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdTransakcji
		{
			get
			{
				return this._IdTransakcji;
			}
			set
			{
				// Events are raised only when the value really differs. Reassigning the same key
				// therefore raises nothing and does not mark the entity as changed.
				if ((this._IdTransakcji != value))
				{
					this.SendPropertyChanging();
					this._IdTransakcji = value;
					this.SendPropertyChanged("IdTransakcji");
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
				// The comparison is on Nullable<long>: null against null counts as equal, and null
				// against 5 counts as different, so clearing a set id still raises the events.
				if ((this._IdRozrachunku != value))
				{
					// If the hanRozrachunek reference has been loaded or assigned, a direct id
					// change would leave the id and the entity disagreeing, so it throws instead.
					// For example, after hanRozrachunek has been read, setting IdRozrachunku from
					// 3 to 5 throws, while setting it to 3 again does nothing.
					if (this._hanRozrachunek.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// PropertyChanging is raised before the field is written, so a listener can
					// still observe the old value.
					this.SendPropertyChanging();
					this._IdRozrachunku = value;
					this.SendPropertyChanged("IdRozrachunku");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Z_IdRozrachunku", Storage="_Z_IdRozrachunku", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> Z_IdRozrachunku
		{
			get
			{
				return this._Z_IdRozrachunku;
			}
			set
			{
				if ((this._Z_IdRozrachunku != value))
				{
					this.SendPropertyChanging();
					this._Z_IdRozrachunku = value;
					this.SendPropertyChanged("Z_IdRozrachunku");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DoIdRozrachunku", Storage="_DoIdRozrachunku", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> DoIdRozrachunku
		{
			get
			{
				return this._DoIdRozrachunku;
			}
			set
			{
				if ((this._DoIdRozrachunku != value))
				{
					this.SendPropertyChanging();
					this._DoIdRozrachunku = value;
					this.SendPropertyChanged("DoIdRozrachunku");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKontrahenta", Storage="_IdKontrahenta", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdKontrahenta
		{
			get
			{
				return this._IdKontrahenta;
			}
			set
			{
				if ((this._IdKontrahenta != value))
				{
					// The same guard as for IdRozrachunku, applied to the konKontrahent reference.
					if (this._konKontrahent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdKontrahenta = value;
					this.SendPropertyChanged("IdKontrahenta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDokumentuHandlowego", Storage="_IdDokumentuHandlowego", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdDokumentuHandlowego
		{
			get
			{
				return this._IdDokumentuHandlowego;
			}
			set
			{
				if ((this._IdDokumentuHandlowego != value))
				{
					if (this._hanDokumentHandlowy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdDokumentuHandlowego = value;
					this.SendPropertyChanged("IdDokumentuHandlowego");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDokumentuFinansowego", Storage="_IdDokumentuFinansowego", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdDokumentuFinansowego
		{
			get
			{
				return this._IdDokumentuFinansowego;
			}
			set
			{
				if ((this._IdDokumentuFinansowego != value))
				{
					if (this._hanDokumentFinansowy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdDokumentuFinansowego = value;
					this.SendPropertyChanged("IdDokumentuFinansowego");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycjiDokumentuFinansowego", Storage="_IdPozycjiDokumentuFinansowego", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdPozycjiDokumentuFinansowego
		{
			get
			{
				return this._IdPozycjiDokumentuFinansowego;
			}
			set
			{
				if ((this._IdPozycjiDokumentuFinansowego != value))
				{
					if (this._hanPozycjaDokumentuFinansowego.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPozycjiDokumentuFinansowego = value;
					this.SendPropertyChanged("IdPozycjiDokumentuFinansowego");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Kwota", Storage="_Kwota", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Kwota
		{
			get
			{
				return this._Kwota;
			}
			set
			{
				if ((this._Kwota != value))
				{
					this.SendPropertyChanging();
					this._Kwota = value;
					this.SendPropertyChanged("Kwota");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKasy", Storage="_IdKasy", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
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
					// The same guard, applied to the finKasa reference. To move the transaction to
					// another kasa once that reference is filled, assign the finKasa property.
					if (this._finKasa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdKasy = value;
					this.SendPropertyChanged("IdKasy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SaldoRozrachunkuPoTransakcji", Storage="_SaldoRozrachunkuPoTransakcji", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> SaldoRozrachunkuPoTransakcji
		{
			get
			{
				return this._SaldoRozrachunkuPoTransakcji;
			}
			set
			{
				if ((this._SaldoRozrachunkuPoTransakcji != value))
				{
					this.SendPropertyChanging();
					this._SaldoRozrachunkuPoTransakcji = value;
					this.SendPropertyChanged("SaldoRozrachunkuPoTransakcji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SaldoKasyPoTransakcji", Storage="_SaldoKasyPoTransakcji", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> SaldoKasyPoTransakcji
		{
			get
			{
				return this._SaldoKasyPoTransakcji;
			}
			set
			{
				if ((this._SaldoKasyPoTransakcji != value))
				{
					this.SendPropertyChanging();
					this._SaldoKasyPoTransakcji = value;
					this.SendPropertyChanged("SaldoKasyPoTransakcji");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWaluty", Storage="_IdWaluty", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdWaluty
		{
			get
			{
				return this._IdWaluty;
			}
			set
			{
				if ((this._IdWaluty != value))
				{
					// The same guard, applied to finWaluta. Use the finWaluta property to change
					// the currency once that reference is filled.
					if (this._finWaluta.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdWaluty = value;
					this.SendPropertyChanged("IdWaluty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KursWaluty", Storage="_KursWaluty", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> KursWaluty
		{
			get
			{
				return this._KursWaluty;
			}
			set
			{
				if ((this._KursWaluty != value))
				{
					this.SendPropertyChanging();
					this._KursWaluty = value;
					this.SendPropertyChanged("KursWaluty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KwotaBazowa", Storage="_KwotaBazowa", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> KwotaBazowa
		{
			get
			{
				return this._KwotaBazowa;
			}
			set
			{
				if ((this._KwotaBazowa != value))
				{
					this.SendPropertyChanging();
					this._KwotaBazowa = value;
					this.SendPropertyChanged("KwotaBazowa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SaldoBazoweRozrachunkuPoTransakcji", Storage="_SaldoBazoweRozrachunkuPoTransakcji", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> SaldoBazoweRozrachunkuPoTransakcji
		{
			get
			{
				return this._SaldoBazoweRozrachunkuPoTransakcji;
			}
			set
			{
				if ((this._SaldoBazoweRozrachunkuPoTransakcji != value))
				{
					this.SendPropertyChanging();
					this._SaldoBazoweRozrachunkuPoTransakcji = value;
					this.SendPropertyChanged("SaldoBazoweRozrachunkuPoTransakcji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SaldoBazoweKasyPoTransakcji", Storage="_SaldoBazoweKasyPoTransakcji", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> SaldoBazoweKasyPoTransakcji
		{
			get
			{
				return this._SaldoBazoweKasyPoTransakcji;
			}
			set
			{
				if ((this._SaldoBazoweKasyPoTransakcji != value))
				{
					this.SendPropertyChanging();
					this._SaldoBazoweKasyPoTransakcji = value;
					this.SendPropertyChanged("SaldoBazoweKasyPoTransakcji");
				}
			}
		}
		

		/// <summary>
		/// Links IdWaluty on this row to IdWaluty on finWaluta. The setter below, like the other
		/// association setters, also maintains the parent's hanTransakcjas collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finWaluta_hanTransakcja", Storage="_finWaluta", ThisKey="IdWaluty", OtherKey="IdWaluty", IsForeignKey=true)]
		public finWaluta finWaluta {
			get {
				return this._finWaluta.Entity;
			}
			set {
				finWaluta previousValue = this._finWaluta.Entity;
				// The block runs when the new entity differs from the current one, or when the
				// reference has never been loaded or assigned. In that second case, assigning null
				// to an untouched reference still marks it as assigned and sets IdWaluty to null.
				if (((previousValue != value) 
							|| (this._finWaluta.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					// The reference is cleared before this object is removed from the old
					// currency's collection, so during that removal it no longer points at the old
					// parent.
					if ((previousValue != null)) {
						this._finWaluta.Entity = null;
						previousValue.hanTransakcjas.Remove(this);
					}
					this._finWaluta.Entity = value;
					if ((value != null)) {
						// The object joins the new parent's collection, and the key is written
						// straight into the field. Writing the field bypasses the IdWaluty setter,
						// which would throw now that the reference is assigned and would raise a
						// second pair of events.
						value.hanTransakcjas.Add(this);
						this._IdWaluty = value.IdWaluty;
					}
					else {
						// Assigning null leaves no related currency, so the foreign key becomes
						// null as well.
						this._IdWaluty = default(Nullable<int>);
					}
					// The change is reported under the association name only, even though IdWaluty
					// has changed too.
					this.SendPropertyChanged("finWaluta");
				}
			}
		}
		
		/// <summary>
		/// Joins IdDokumentuFinansowego on this row to the IdDokumentu key of hanDokumentFinansowy.
		/// The steps are the same as in the finWaluta setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanDokumentFinansowy_hanTransakcja", Storage="_hanDokumentFinansowy", ThisKey="IdDokumentuFinansowego", OtherKey="IdDokumentu", IsForeignKey=true)]
		public hanDokumentFinansowy hanDokumentFinansowy {
			get {
				return this._hanDokumentFinansowy.Entity;
			}
			set {
				hanDokumentFinansowy previousValue = this._hanDokumentFinansowy.Entity;
				if (((previousValue != value) 
							|| (this._hanDokumentFinansowy.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._hanDokumentFinansowy.Entity = null;
						previousValue.hanTransakcjas.Remove(this);
					}
					this._hanDokumentFinansowy.Entity = value;
					if ((value != null)) {
						value.hanTransakcjas.Add(this);
						// The document's IdDokumentu is copied into the field. This avoids the
						// IdDokumentuFinansowego setter, which throws once the reference is
						// assigned.
						this._IdDokumentuFinansowego = value.IdDokumentu;
					}
					else {
						this._IdDokumentuFinansowego = default(Nullable<long>);
					}
					this.SendPropertyChanged("hanDokumentFinansowy");
				}
			}
		}
		
		/// <summary>
		/// Joins IdDokumentuHandlowego to the IdDokumentu key of hanDokumentHandlowy, with the same
		/// flow as the other associations.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanDokumentHandlowy_hanTransakcja", Storage="_hanDokumentHandlowy", ThisKey="IdDokumentuHandlowego", OtherKey="IdDokumentu", IsForeignKey=true)]
		public hanDokumentHandlowy hanDokumentHandlowy {
			get {
				return this._hanDokumentHandlowy.Entity;
			}
			set {
				hanDokumentHandlowy previousValue = this._hanDokumentHandlowy.Entity;
				if (((previousValue != value) 
							|| (this._hanDokumentHandlowy.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._hanDokumentHandlowy.Entity = null;
						// Removing this object from the old document's collection keeps the two
						// sides consistent when the document changes.
						previousValue.hanTransakcjas.Remove(this);
					}
					this._hanDokumentHandlowy.Entity = value;
					if ((value != null)) {
						value.hanTransakcjas.Add(this);
						this._IdDokumentuHandlowego = value.IdDokumentu;
					}
					else {
						this._IdDokumentuHandlowego = default(Nullable<long>);
					}
					this.SendPropertyChanged("hanDokumentHandlowy");
				}
			}
		}
		
		/// <summary>
		/// Joins IdPozycjiDokumentuFinansowego to the IdPozycji key of
		/// hanPozycjaDokumentuFinansowego.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanPozycjaDokumentuFinansowego_hanTransakcja", Storage="_hanPozycjaDokumentuFinansowego", ThisKey="IdPozycjiDokumentuFinansowego", OtherKey="IdPozycji", IsForeignKey=true)]
		public hanPozycjaDokumentuFinansowego hanPozycjaDokumentuFinansowego {
			get {
				return this._hanPozycjaDokumentuFinansowego.Entity;
			}
			set {
				hanPozycjaDokumentuFinansowego previousValue = this._hanPozycjaDokumentuFinansowego.Entity;
				if (((previousValue != value) 
							|| (this._hanPozycjaDokumentuFinansowego.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._hanPozycjaDokumentuFinansowego.Entity = null;
						previousValue.hanTransakcjas.Remove(this);
					}
					this._hanPozycjaDokumentuFinansowego.Entity = value;
					if ((value != null)) {
						value.hanTransakcjas.Add(this);
						// The position's IdPozycji becomes this row's foreign key, and assigning
						// null below clears it.
						this._IdPozycjiDokumentuFinansowego = value.IdPozycji;
					}
					else {
						this._IdPozycjiDokumentuFinansowego = default(Nullable<long>);
					}
					this.SendPropertyChanged("hanPozycjaDokumentuFinansowego");
				}
			}
		}
		
		/// <summary>
		/// Joins IdRozrachunku to the IdRozrachunku key of hanRozrachunek. Z_IdRozrachunku and
		/// DoIdRozrachunku are not affected by this association.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanRozrachunek_hanTransakcja", Storage="_hanRozrachunek", ThisKey="IdRozrachunku", OtherKey="IdRozrachunku", IsForeignKey=true)]
		public hanRozrachunek hanRozrachunek {
			get {
				return this._hanRozrachunek.Entity;
			}
			set {
				hanRozrachunek previousValue = this._hanRozrachunek.Entity;
				if (((previousValue != value) 
							|| (this._hanRozrachunek.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._hanRozrachunek.Entity = null;
						previousValue.hanTransakcjas.Remove(this);
					}
					this._hanRozrachunek.Entity = value;
					if ((value != null)) {
						value.hanTransakcjas.Add(this);
						// For example, assigning a hanRozrachunek whose IdRozrachunku is 7 sets
						// _IdRozrachunku to 7 and adds this object to that rozrachunek's
						// hanTransakcjas.
						this._IdRozrachunku = value.IdRozrachunku;
					}
					else {
						this._IdRozrachunku = default(Nullable<long>);
					}
					this.SendPropertyChanged("hanRozrachunek");
				}
			}
		}
		
		/// <summary>
		/// Joins IdKontrahenta to the IdKontrahenta key of konKontrahent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_hanTransakcja", Storage="_konKontrahent", ThisKey="IdKontrahenta", OtherKey="IdKontrahenta", IsForeignKey=true)]
		public konKontrahent konKontrahent {
			get {
				return this._konKontrahent.Entity;
			}
			set {
				konKontrahent previousValue = this._konKontrahent.Entity;
				if (((previousValue != value) 
							|| (this._konKontrahent.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._konKontrahent.Entity = null;
						previousValue.hanTransakcjas.Remove(this);
					}
					this._konKontrahent.Entity = value;
					if ((value != null)) {
						value.hanTransakcjas.Add(this);
						// The kontrahent's key is copied into the field without going through the
						// IdKontrahenta setter.
						this._IdKontrahenta = value.IdKontrahenta;
					}
					else {
						this._IdKontrahenta = default(Nullable<long>);
					}
					this.SendPropertyChanged("konKontrahent");
				}
			}
		}
		
		/// <summary>
		/// Joins IdKasy to the IdKasy key of finKasa. On the kasa side, this object is kept in the
		/// hanTrasakcjas collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finKasa_hanTransakcja", Storage="_finKasa", ThisKey="IdKasy", OtherKey="IdKasy", IsForeignKey=true)]
		public finKasa finKasa {
			get {
				return this._finKasa.Entity;
			}
			set {
				finKasa previousValue = this._finKasa.Entity;
				if (((previousValue != value) 
							|| (this._finKasa.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._finKasa.Entity = null;
						// The collection maintained here is hanTrasakcjas, as named on finKasa.
						previousValue.hanTrasakcjas.Remove(this);
					}
					this._finKasa.Entity = value;
					if ((value != null)) {
						value.hanTrasakcjas.Add(this);
						this._IdKasy = value.IdKasy;
					}
					else {
						// Assigning null unlinks the kasa and clears IdKasy. The balance fields
						// are left as they are.
						this._IdKasy = default(Nullable<long>);
					}
					this.SendPropertyChanged("finKasa");
				}
			}
		}
		#endregion

		/// <summary>
		/// These two events make up the change-notification pair that every setter in this class
		/// raises, before and after writing a value.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Nothing is raised when no handler is attached. Otherwise the shared empty-name arguments
		/// are passed, so the event carries no property name.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new PropertyChangedEventArgs is created for each call. It carries the property name
		/// passed by the setter, which is the association name when a relation is changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

}
