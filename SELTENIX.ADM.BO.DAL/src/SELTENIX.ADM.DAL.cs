/*
 * Maps a SQL Server database for LINQ to SQL: a DataContext exposes three tables as queryable
 * Table<T> properties and wraps dbo stored procedures as typed methods, and
 * admHistoriaArchiwizacji is an attribute-mapped row class. Each procedure wrapper hands its own
 * MethodInfo to ExecuteMethodCall, so the Function and Parameter attributes on that method, not
 * its body, decide which procedure runs and how each argument is typed. The row class raises
 * PropertyChanging before and PropertyChanged after each real change, which lets the context track
 * edits before SubmitChanges. Its Podmiot reference and IdPodmiotu column are kept in step, and
 * once the reference is set, the key can only change through it.
 */
namespace SELTENIX.ADM.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// Entry point for table queries and procedure calls; the constructors differ only in where the
	/// connection comes from and whether the shared attribute mapping or a caller-supplied mapping
	/// is used.
	/// </summary>
	public class DaLinqDataContext : DataContext
	{
		
		/// <summary>
		/// Static, so every context built with the first two constructors reuses one
		/// AttributeMappingSource and the mapping it reads from the attributes in this file.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// The string is handed to DataContext unchanged, so it may be anything DataContext
		/// accepts, such as a connection string or a database file path.
		/// </summary>
		public DaLinqDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Runs over a connection object the caller created, still using the shared attribute
		/// mapping.
		/// </summary>
		public DaLinqDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// The mappingSource parameter shadows the static field, so base receives the caller's
		/// source; this and the next overload let the caller replace the attribute mapping, for
		/// example with an XmlMappingSource.
		/// </summary>
		public DaLinqDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public DaLinqDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// The property builds nothing itself: GetTable gives the context's table for the mapped
		/// entity type, and a query written against it runs only when it is enumerated.
		/// </summary>
		public System.Data.Linq.Table<admHistoriaArchiwizacji> admHistoriaArchiwizacjis
		{
			get
			{
				return this.GetTable<admHistoriaArchiwizacji>();
			}
		}
		
		public System.Data.Linq.Table<admPodmiot> admPodmiots
		{
			get
			{
				return this.GetTable<admPodmiot>();
			}
		}
		
		public System.Data.Linq.Table<admKontakt> admKontakts
		{
			get
			{
				return this.GetTable<admKontakt>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[Generated" +
			"admHistoriaArchiwizacjiAdd]")]
		public int addadmHistoriaArchiwizacji([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] ref System.Nullable<long> Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPodmiotu", DbType="UniqueIdentifier")] System.Guid IdPodmiotu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// GetCurrentMethod yields this method's MethodInfo, from which LINQ to SQL reads the
			// procedure name and parameter mappings; the argument list must stay in the same order
			// as the method's parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id, IdPodmiotu, Data, IdUzytkownikaSys);
			// Index 0 is the first parameter, Id; after the call it holds the value the procedure
			// wrote, which may be null since the type is Nullable<long>.
			Id = ((System.Nullable<long>)(result.GetParameterValue(0)));
			// ReturnValue carries the procedure's integer return code boxed as object, so it is
			// unboxed to int here.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes by Id; Id is a plain long here, so nothing flows back to the caller except the
		/// return code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[Generated" +
			"admHistoriaArchiwizacjiDelete]")]
		public int deleteadmHistoriaArchiwizacji([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Rows are mapped onto getadmHistoriaArchiwizacjiResult by column name; an ISingleResult
		/// can be enumerated only once, so a caller that needs the rows twice must copy them first,
		/// for example with ToList.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[Generated" +
			"admHistoriaArchiwizacjiGet]")]
		public ISingleResult<getadmHistoriaArchiwizacjiResult> getadmHistoriaArchiwizacji([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id);
			return ((ISingleResult<getadmHistoriaArchiwizacjiResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Unlike the Add wrapper, Id is input only here; the call goes straight to the procedure,
		/// so the context's change tracking and its concurrency checks play no part.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[Generated" +
			"admHistoriaArchiwizacjiUpdate]")]
		public int updateadmHistoriaArchiwizacji([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPodmiotu", DbType="UniqueIdentifier")] System.Guid IdPodmiotu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id, IdPodmiotu, Data, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Unlike the history Add, the key IdPodmiotu is passed in rather than read back, so the
		/// caller must supply the Guid. The DbType strings size each SQL parameter, for example
		/// KodPocztowy as VarChar(10) and Token as VarChar(MAX).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedadmPodmiotAdd]")]
		public int addadmPodmiot([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPodmiotu", DbType="UniqueIdentifier")] System.Guid IdPodmiotu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Token", DbType="VarChar(MAX)")] string Token, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUtworzenia", DbType="DateTime")] System.Nullable<System.DateTime> DataUtworzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataOstatniejArchiwizacji", DbType="DateTime")] System.Nullable<System.DateTime> DataOstatniejArchiwizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodStatusu", DbType="TinyInt")] System.Nullable<byte> KodStatusu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NIP", DbType="VarChar(50)")] string NIP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaBazyDanych", DbType="VarChar(100)")] string NazwaBazyDanych, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UlicaLokal", DbType="VarChar(200)")] string UlicaLokal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodPocztowy", DbType="VarChar(10)")] string KodPocztowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Miejscowosc", DbType="VarChar(100)")] string Miejscowosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataOstatniejAktualizacji", DbType="DateTime")] System.Nullable<System.DateTime> DataOstatniejAktualizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Produkt", DbType="VarChar(1000)")] string Produkt, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyDaneDemo", DbType="Bit")] bool CzyDaneDemo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ZgodaNaPrzetwarzanieDanych", DbType="Bit")] bool ZgodaNaPrzetwarzanieDanych, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPodmiotu, Token, DataUtworzenia, DataOstatniejArchiwizacji, KodStatusu, NIP, Nazwa, NazwaBazyDanych, UlicaLokal, KodPocztowy, Miejscowosc, DataOstatniejAktualizacji, Produkt, CzyDaneDemo, ZgodaNaPrzetwarzanieDanych, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes by key only; the return code is all that comes back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedadmPodmiotDelete]")]
		public int deleteadmPodmiot([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPodmiotu", DbType="UniqueIdentifier")] System.Guid IdPodmiotu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPodmiotu);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same single-pass result rule as the other get wrappers, with rows mapped onto
		/// getadmPodmiotResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedadmPodmiotGet]")]
		public ISingleResult<getadmPodmiotResult> getadmPodmiot([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPodmiotu", DbType="UniqueIdentifier")] System.Guid IdPodmiotu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPodmiotu);
			return ((ISingleResult<getadmPodmiotResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the same sixteen values in the same order as addadmPodmiot; the ExecuteMethodCall
		/// argument list must keep that order.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedadmPodmiotUpdate]")]
		public int updateadmPodmiot([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPodmiotu", DbType="UniqueIdentifier")] System.Guid IdPodmiotu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Token", DbType="VarChar(MAX)")] string Token, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUtworzenia", DbType="DateTime")] System.Nullable<System.DateTime> DataUtworzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataOstatniejArchiwizacji", DbType="DateTime")] System.Nullable<System.DateTime> DataOstatniejArchiwizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodStatusu", DbType="TinyInt")] System.Nullable<byte> KodStatusu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NIP", DbType="VarChar(50)")] string NIP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaBazyDanych", DbType="VarChar(100)")] string NazwaBazyDanych, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UlicaLokal", DbType="VarChar(200)")] string UlicaLokal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodPocztowy", DbType="VarChar(10)")] string KodPocztowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Miejscowosc", DbType="VarChar(100)")] string Miejscowosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataOstatniejAktualizacji", DbType="DateTime")] System.Nullable<System.DateTime> DataOstatniejAktualizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Produkt", DbType="VarChar(1000)")] string Produkt, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyDaneDemo", DbType="Bit")] bool CzyDaneDemo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ZgodaNaPrzetwarzanieDanych", DbType="Bit")] bool ZgodaNaPrzetwarzanieDanych, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPodmiotu, Token, DataUtworzenia, DataOstatniejArchiwizacji, KodStatusu, NIP, Nazwa, NazwaBazyDanych, UlicaLokal, KodPocztowy, Miejscowosc, DataOstatniejAktualizacji, Produkt, CzyDaneDemo, ZgodaNaPrzetwarzanieDanych, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// IdPodmiotu is Nullable&lt;Guid&gt; here, so a null is sent as a database NULL, whereas
		/// the history wrappers require a non-null Guid.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedadmKontaktAdd]")]
		public int addadmKontakt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontaktu", DbType="UniqueIdentifier")] System.Guid IdKontaktu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPodmiotu", DbType="UniqueIdentifier")] System.Nullable<System.Guid> IdPodmiotu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Typ", DbType="VarChar(100)")] string Typ, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kontakt", DbType="VarChar(200)")] string Kontakt, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ZgodaNaOtrzymanieInfo", DbType="Bit")] bool ZgodaNaOtrzymanieInfo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontaktu, IdPodmiotu, Typ, Kontakt, ZgodaNaOtrzymanieInfo, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedadmKontaktDelete]")]
		public int deleteadmKontakt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontaktu", DbType="UniqueIdentifier")] System.Guid IdKontaktu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontaktu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedadmKontaktGet]")]
		public ISingleResult<getadmKontaktResult> getadmKontakt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontaktu", DbType="UniqueIdentifier")] System.Guid IdKontaktu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontaktu);
			return ((ISingleResult<getadmKontaktResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the same six values in the same order as addadmKontakt, including the nullable
		/// IdPodmiotu.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedadmKontaktUpdate]")]
		public int updateadmKontakt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontaktu", DbType="UniqueIdentifier")] System.Guid IdKontaktu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPodmiotu", DbType="UniqueIdentifier")] System.Nullable<System.Guid> IdPodmiotu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Typ", DbType="VarChar(100)")] string Typ, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kontakt", DbType="VarChar(200)")] string Kontakt, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ZgodaNaOtrzymanieInfo", DbType="Bit")] bool ZgodaNaOtrzymanieInfo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontaktu, IdPodmiotu, Typ, Kontakt, ZgodaNaOtrzymanieInfo, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
	}
	
	/// <summary>
	/// One instance per row of dbo.admHistoriaArchiwizacji; the context listens to PropertyChanging
	/// to snapshot an instance before it is edited, so SubmitChanges can tell which columns
	/// changed.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[admHistoriaArchiwizacji]")]
	public class admHistoriaArchiwizacji : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ADM.Interfaces.IadmHistoriaArchiwizacjiDal
	{
		
		/// <summary>
		/// One shared, nameless args object serves every PropertyChanging event, so raising it
		/// allocates nothing; listeners learn that something is about to change but not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private System.Guid _IdPodmiotu;
		
		private System.Nullable<System.DateTime> _Data;
		
		/// <summary>
		/// Holds the parent admPodmiot; an EntityRef loads the parent through the association on
		/// first access when deferred loading is on.
		/// </summary>
		private EntityRef<admPodmiot> _Podmiot;
		
		/// <summary>
		/// A default EntityRef has neither loaded nor been assigned a value, so IdPodmiotu may be
		/// set freely until Podmiot is read or assigned.
		/// </summary>
		public admHistoriaArchiwizacji()
		{
			this._Podmiot = default(EntityRef<admPodmiot>);
		}
		
		/// <summary>
		/// The database fills Id on insert as an IDENTITY column; AutoSync.OnInsert makes the
		/// context copy that value into this property after the row is inserted, and
		/// UpdateCheck.Never keeps the column out of optimistic concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id", Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Equal values raise no events, so the change tracker records no edit.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPodmiotu", Storage="_IdPodmiotu", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.Guid IdPodmiotu
		{
			get
			{
				return this._IdPodmiotu;
			}
			set
			{
				if ((this._IdPodmiotu != value))
				{
					// Once Podmiot has been loaded or assigned, the key must follow the reference;
					// setting it directly would let the two disagree, so the setter throws
					// instead.
					if (this._Podmiot.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPodmiotu = value;
					this.SendPropertyChanged("IdPodmiotu");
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
				// Lifted != on Nullable treats two nulls as equal, so writing null over null
				// raises nothing.
				if ((this._Data != value))
				{
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
				}
			}
		}
		
		/// <summary>
		/// The child side of the admPodmiot_admHistoriaArchiwizacji association, joined on
		/// IdPodmiotu in both tables; the setter keeps the parent's HistoriaArchiwizacjis and this
		/// row's key in agreement.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="admPodmiot_admHistoriaArchiwizacji", Storage="_Podmiot", ThisKey="IdPodmiotu", OtherKey="IdPodmiotu", IsForeignKey=true)]
		public admPodmiot Podmiot
		{
			get
			{
				return this._Podmiot.Entity;
			}
			set
			{
				admPodmiot previousValue = this._Podmiot.Entity;
				// Also runs when the reference has never been loaded or assigned, so a first
				// assignment is recorded even if it equals the current Entity, for example null
				// assigned over an unloaded null.
				if (((previousValue != value) 
							|| (this._Podmiot.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before Remove so this row no longer points at the
					// old parent while it is taken out of that parent's HistoriaArchiwizacjis.
					if ((previousValue != null))
					{
						this._Podmiot.Entity = null;
						previousValue.HistoriaArchiwizacjis.Remove(this);
					}
					this._Podmiot.Entity = value;
					if ((value != null))
					{
						value.HistoriaArchiwizacjis.Add(this);
						// The key is written to the field rather than through IdPodmiotu, whose
						// setter would throw now that a value is assigned; no IdPodmiotu change
						// event is raised.
						this._IdPodmiotu = value.IdPodmiotu;
					}
					else
					{
						// Detaching resets the key to default(Guid) rather than leaving the old
						// parent's key in place.
						this._IdPodmiotu = default(System.Guid);
					}
					this.SendPropertyChanged("Podmiot");
				}
			}
		}
		
		/// <summary>
		/// Both events are raised only from the two Send methods below, and only when a stored
		/// value actually changes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before a field is written so a listener can copy the current values first; with
		/// no subscriber it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object per call carries the property name, for example "Podmiot" after the
		/// reference changes.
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
