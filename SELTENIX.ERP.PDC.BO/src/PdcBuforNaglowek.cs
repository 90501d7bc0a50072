/*
 * Maps one row of dbo.pdcBuforNaglowek onto a CSLA business object with eight column properties
 * and a child list of positions, and implements fetching, inserting, updating and deleting it.
 * Each persistence path either reuses the data context held in _Ctx or opens its own context and
 * transaction scope, stores that context in _Ctx for the nested position saves, and clears it
 * afterwards. ConstantsBusinessEntities.CRUDbyProcedures decides whether writes use stored
 * procedures or LINQ to SQL entities. In both cases positions are stamped with the header key and
 * saved in the same context. Static factories run the data-portal methods in-process when
 * executing on the server and go through the CSLA DataPortal otherwise, then set the child, old or
 * clean flags.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Csla;
using Csla.Data;
using Csla.Reflection;
using SmartAssembly.Attributes;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CslaExtensions.Validation;
using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.ERP.PDC.BO.Schemas;
using BsApi = SELTENIX.ERP.PDC.BO;
using System.Transactions;
using SELTENIX.ERP.PDC.BO.DAL;

namespace SELTENIX.ERP.PDC.BO
{
	/// <summary>
	/// Business Object pdcBuforNaglowek 
	///<para>Table: dbo.pdcBuforNaglowek</para>
	///<para>PK:IdNaglowka(long)
	///</para><para>PK&FK:
	///</para><para>AllFK:
	///</para>
	///</summary>
	[Serializable]
	public class pdcBuforNaglowek : BOBase<pdcBuforNaglowek>, IBusinessElement, IUid, IFieldsProvider, IpdcBuforNaglowek, IpdcBuforNaglowekDal,ISimpleObjectProvider
	{
	
		#region PropertyNames
		/// <summary>
		/// Names passed to the BusinessPropertyInfo registrations below. The column names equal the
		/// string literals that FetchAsNew_Generated tests against, so renaming one here changes
		/// nothing there.
		/// </summary>
		public static class PropertyNames
		{ 
			public const string IdNaglowka ="IdNaglowka"; 
			public const string Status ="Status"; 
			public const string Numer ="Numer"; 
			public const string Data ="Data"; 
			public const string DataDokumentu ="DataDokumentu"; 
			public const string IdKolektora ="IdKolektora"; 
			public const string NazwaTerminala ="NazwaTerminala"; 
			public const string IdUzytkownika ="IdUzytkownika";
			public const string pdcBuforPozycjas ="pdcBuforPozycjas";
		}
		#endregion

		#region FieldCount
		/// <summary>
		/// Number of columns that FieldListSqlFormated selects and DataPortal_Fetch(SqlDataReader)
		/// reads, which is the width of this table's block of columns in a reader row.
		/// </summary>
		public const int FieldCount=8;
		#endregion
		#region FieldListSqlFormated
		/// <summary>
		/// Select-list template in which {0} is a table alias and each column is emitted as
		/// alias.Column under the name alias_Column. With alias h, the first item reads
		/// h.IdNaglowka h_IdNaglowka. The column order matches reader offsets 0 to 7 in
		/// DataPortal_Fetch(SqlDataReader).
		/// </summary>
		public const string FieldListSqlFormated=@"
{0}.IdNaglowka {0}_IdNaglowka
,{0}.Status {0}_Status
,{0}.Numer {0}_Numer
,{0}.Data {0}_Data
,{0}.DataDokumentu {0}_DataDokumentu
,{0}.IdKolektora {0}_IdKolektora
,{0}.NazwaTerminala {0}_NazwaTerminala
,{0}.IdUzytkownika {0}_IdUzytkownika";
		#endregion

		/// <summary>
		/// Private, so outside code gets instances through the static factories or the CSLA data
		/// portal, which reaches private members by reflection.
		/// </summary>
		private pdcBuforNaglowek()
		{
		}
	
		#region DataPortal_Fetch
		/// <summary>
		/// On a fetch by key, OnDataPortalFetchBefore does the whole load through
		/// DataPortal_FetchCustom and sets omit to true. The generated fetch below is therefore
		/// skipped on this path, and the position list is loaded together with the header.
		/// </summary>
		[DoNotObfuscate]
		private void DataPortal_Fetch(SingleCriteria<pdcBuforNaglowek, long> criteria)
		{
			bool omit = false;
			OnDataPortalFetchBefore(criteria, ref omit);
			if (!omit)
				DataPortal_Fetch_Generated(criteria);
        }
				
		/// <summary>
		/// With no shared _Ctx it opens and disposes its own context. With one it reuses it, so the
		/// read shares that context's connection.
		/// </summary>
		internal void DataPortal_Fetch_Generated(SingleCriteria<pdcBuforNaglowek, long> criteria)
		{
			if (_Ctx == null)
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    try
                    {
						DataPortal_Fetch_Generated(criteria, ctx);
                    }
                    finally
                    {
						//only for SqlToDom
                        if (ctx.Connection.State == System.Data.ConnectionState.Open)
                        {
                            ctx.Connection.Close();
                        }
                    }

				}

			}
			else
			{
				DataPortal_Fetch_Generated(criteria, _Ctx);
			}
		}
		
		/// <summary>
		/// Reads the first row with the given key and copies all eight columns with LoadProperty,
		/// which does not mark the object dirty. A missing key throws LocalizationKeyException with
		/// lkElementNotFound instead of returning an empty object.
		/// </summary>
		private void DataPortal_Fetch_Generated(SingleCriteria<pdcBuforNaglowek, long> criteria, DaLinqDataContext ctx)
		{
			var query = from p in ctx.pdcBuforNagloweks
						where p.IdNaglowka == criteria.Value
						select p;

			var data = query.FirstOrDefault();
			if (data == null)
				throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

			LoadProperty(IdNaglowkaProperty, data.IdNaglowka);
			LoadProperty(StatusProperty, data.Status);
			LoadProperty(NumerProperty, data.Numer);
			LoadProperty(DataProperty, data.Data);
			LoadProperty(DataDokumentuProperty, data.DataDokumentu);
			LoadProperty(IdKolektoraProperty, data.IdKolektora);
			LoadProperty(NazwaTerminalaProperty, data.NazwaTerminala);
			LoadProperty(IdUzytkownikaProperty, data.IdUzytkownika);
		}

		#endregion
		#region DataPortal_Insert
		/// <summary>
		/// Server-side insert entry point. It is reached from Save_Generated when IsNew is true on
		/// the server, or through the CSLA data portal.
		/// </summary>
		[DoNotObfuscate]
		protected override void DataPortal_Insert()
		{
			bool omit = false;

			if (!omit)
				DataPortal_Insert_Generated();
		}
		
		/// <summary>
		/// Top-level insert. The Create permission check runs after the rows are written but before
		/// scope.Complete, so if the check throws, the transaction is never completed. When an _Ctx
		/// is already shared, the caller owns the transaction and no scope is opened here.
		/// </summary>
		protected void DataPortal_Insert_Generated()
		{
			if (_Ctx == null)
			{
				
				using (var scope = TransactionScopeNew(BoOperationEnum.Insert))
                {
					using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
					{
						// Publishing the context lets the nested position save and any code
						// reading _Ctx join it. The finally block resets it even when the insert
						// throws, so the object never keeps a disposed context.
						_Ctx = ctx;
						try
						{
							DataPortal_Insert_Generated(ctx);
						}
						finally
						{
							_Ctx = null;
							//only for SqlToDom
							if (ctx.Connection.State == System.Data.ConnectionState.Open)
							{
								ctx.Connection.Close();
							}
						}
					}

					BoServerPermissions.CheckOne(this, "Create");
					scope.Complete();
				}
			}
            else
            {
				DataPortal_Insert_Generated(_Ctx);
				BoServerPermissions.CheckOne(this, "Create");
			}
			// Recorded so that a later DataPortal_Update on this same instance checks the Create
			// permission instead of Update.
			WasNew = true;
		}
		
		/// <summary>
		/// Chooses stored-procedure writes or LINQ entity writes. Both variants copy the new key
		/// onto the positions and then save them.
		/// </summary>
		internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
		{
			if (ConstantsBusinessEntities.CRUDbyProcedures)
				DataPortal_Insert_Procedure_Generated(ctx);
			else
				DataPortal_Insert_Entity_Generated(ctx);
		}
			
		/// <summary>
		/// Inserts through the addpdcBuforNaglowek procedure, which returns the new key through the
		/// ref parameter p1; p1 starts as null.
		/// </summary>
		internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
		{
			long? p1=null; /*IdNaglowka*/
			// The last argument is the current session user's id parsed as an int. A non-numeric
			// UserId makes int.Parse throw FormatException before anything is written.
			ctx.addpdcBuforNaglowek(
				ref p1, /*IdNaglowka*/
				ReadProperty(StatusProperty), /* Status */
				ReadProperty(NumerProperty), /* Numer */
				ReadProperty(DataProperty), /* Data */
				ReadProperty(DataDokumentuProperty), /* DataDokumentu */
				ReadProperty(IdKolektoraProperty), /* IdKolektora */
				ReadProperty(NazwaTerminalaProperty), /* NazwaTerminala */
				ReadProperty(IdUzytkownikaProperty), /* IdUzytkownika */
				int.Parse(Ops.CurrentSession.User.UserId)); /// IdAutor
			// The key must be loaded before OnDataPortalInsertAfter, which copies it onto each
			// position. If the procedure leaves p1 null, p1.Value throws
			// InvalidOperationException.
			LoadProperty(IdNaglowkaProperty, p1.Value);
			OnDataPortalInsertAfter(ctx);
			// Positions are saved last and in the same context, so their rows are written after
			// the header row and carry its key.
			if (ReadProperty(pdcBuforPozycjasProperty) != null)	ReadProperty(pdcBuforPozycjasProperty).Save(ctx);
		}
		
		/// <summary>
		/// Entity variant: builds a LINQ to SQL row from the eight fields, including the current
		/// IdNaglowka value, and submits it at once.
		/// </summary>
		internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
		{
			// Change tracking has to be on for InsertOnSubmit and SubmitChanges to work on this
			// context.
			ctx.ObjectTrackingEnabled = true;
			var toAdd = new SELTENIX.ERP.PDC.BO.DAL.pdcBuforNaglowek();	
			toAdd.IdNaglowka=ReadProperty(IdNaglowkaProperty);
			toAdd.Status=ReadProperty(StatusProperty);
			toAdd.Numer=ReadProperty(NumerProperty);
			toAdd.Data=ReadProperty(DataProperty);
			toAdd.DataDokumentu=ReadProperty(DataDokumentuProperty);
			toAdd.IdKolektora=ReadProperty(IdKolektoraProperty);
			toAdd.NazwaTerminala=ReadProperty(NazwaTerminalaProperty);
			toAdd.IdUzytkownika=ReadProperty(IdUzytkownikaProperty);
						
			ctx.pdcBuforNagloweks.InsertOnSubmit(toAdd);
			ctx.SubmitChanges();
			// Reads the key back from the submitted entity, so a value the database assigned
			// through the entity mapping becomes IdNaglowka before the positions are stamped.
			LoadProperty(IdNaglowkaProperty, toAdd.IdNaglowka);

			OnDataPortalInsertAfter(ctx);
			if (ReadProperty(pdcBuforPozycjasProperty) != null)	ReadProperty(pdcBuforPozycjasProperty).Save(ctx);
		}
		#endregion
		
		#region DataPortal_Update
		/// <summary>
		/// Server-side update entry point, used for objects that are no longer new.
		/// </summary>
		[DoNotObfuscate]
		protected override void DataPortal_Update()
		{
			bool omit = false;
			if (!omit)
				DataPortal_Update_Generated();
		}
			
		/// <summary>
		/// Mirrors the insert path: it opens its own scope and context, published through _Ctx,
		/// when none is shared, and reuses the caller's otherwise. WasNew chooses the permission:
		/// an instance that was inserted and is then saved again is checked for Create, anything
		/// else for Update.
		/// </summary>
		protected  void DataPortal_Update_Generated()
		{
			if (_Ctx == null)
			{
				using (var scope = TransactionScopeNew(BoOperationEnum.Update))
				{
					using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
					{
						_Ctx = ctx;
						try
						{
							DataPortal_Update_Generated(ctx);
						}
						finally
						{
							_Ctx = null;
							//only for SqlToDom
							if (ctx.Connection.State == System.Data.ConnectionState.Open)
                            {
								ctx.Connection.Close();
                            }
						}
					}
					if (WasNew)
						BoServerPermissions.CheckOne(this, "Create");
					else
						BoServerPermissions.CheckOne(this, "Update");
					scope.Complete();
				}
			}
			else
			{
				DataPortal_Update_Generated(_Ctx);
				if (WasNew)
					BoServerPermissions.CheckOne(this, "Create");
				else
					BoServerPermissions.CheckOne(this, "Update");
			}
		}
		
		/// <summary>
		/// Chooses between stored procedures and entities the same way the insert path does.
		/// </summary>
		internal void DataPortal_Update_Generated(DaLinqDataContext ctx)
		{
			if (ConstantsBusinessEntities.CRUDbyProcedures)
				DataPortal_Update_Procedure_Generated(ctx);
			else
				DataPortal_Update_Entity_Generated(ctx);				
		}
			
		/// <summary>
		/// The order differs from insert. New positions receive the existing key and the position
		/// list is saved first. The header row is then updated only when its own fields changed
		/// (IsSelfDirty), so a save whose edits are all in the positions skips the header
		/// procedure.
		/// </summary>
		internal void DataPortal_Update_Procedure_Generated(DaLinqDataContext ctx)
		{
			OnDataPortalUpdateBefore(ctx);
			if (ReadProperty(pdcBuforPozycjasProperty) != null)	ReadProperty(pdcBuforPozycjasProperty).Save(ctx);
			if (this.IsSelfDirty)
				ctx.updatepdcBuforNaglowek(
					ReadProperty(IdNaglowkaProperty),
					ReadProperty(StatusProperty),
					ReadProperty(NumerProperty),
					ReadProperty(DataProperty),
					ReadProperty(DataDokumentuProperty),
					ReadProperty(IdKolektoraProperty),
					ReadProperty(NazwaTerminalaProperty),
					ReadProperty(IdUzytkownikaProperty),
					int.Parse(Ops.CurrentSession.User.UserId)); /// IdAutor

		}
		
		/// <summary>
		/// Entity variant with the same order: positions first, then the header only when
		/// IsSelfDirty is true.
		/// </summary>
		internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
		{
			OnDataPortalUpdateBefore(ctx);
			if (ReadProperty(pdcBuforPozycjasProperty) != null)	ReadProperty(pdcBuforPozycjasProperty).Save(ctx);
			if (this.IsSelfDirty)
			{
				ctx.ObjectTrackingEnabled = true;
				// Single throws InvalidOperationException when no row, or more than one, has this
				// key. A header removed from the database therefore makes the update fail instead
				// of being recreated.
				var toUpdate = ctx.pdcBuforNagloweks.Single(o => o.IdNaglowka == IdNaglowka);
				toUpdate.IdNaglowka=ReadProperty(IdNaglowkaProperty);
				toUpdate.Status=ReadProperty(StatusProperty);
				toUpdate.Numer=ReadProperty(NumerProperty);
				toUpdate.Data=ReadProperty(DataProperty);
				toUpdate.DataDokumentu=ReadProperty(DataDokumentuProperty);
				toUpdate.IdKolektora=ReadProperty(IdKolektoraProperty);
				toUpdate.NazwaTerminala=ReadProperty(NazwaTerminalaProperty);
				toUpdate.IdUzytkownika=ReadProperty(IdUzytkownikaProperty);
				ctx.SubmitChanges();
				LoadProperty(IdNaglowkaProperty, toUpdate.IdNaglowka);

			}

		}
		#endregion
		
		#region DataPortal_DeleteSelf
		/// <summary>
		/// Server-side delete entry point. DataPortal_Delete(item) and the static Delete on the
		/// server also call it.
		/// </summary>
		[DoNotObfuscate]
		protected override void DataPortal_DeleteSelf()
		{
			bool omit = false;
			if (!omit)
				DataPortal_DeleteSelf_Generated();
		}
		
		/// <summary>
		/// The Delete permission is checked before any context is opened, so a failing check
		/// touches no data. Context and transaction handling then follow the insert and update
		/// paths.
		/// </summary>
		protected void DataPortal_DeleteSelf_Generated()
		{
			BoServerPermissions.CheckOne(this, "Delete");
			if (_Ctx == null)
			{
				using (var scope = TransactionScopeNew(BoOperationEnum.Delete))
				{
					using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
					{
						_Ctx = ctx;
						try
						{
							DataPortal_DeleteSelf_Generated(ctx);
						}
                        finally
                        {
                            _Ctx = null;
							//only for SqlToDom
                            if (ctx.Connection.State == System.Data.ConnectionState.Open)
                            {
                                ctx.Connection.Close();
                            }

						}
					}

					scope.Complete();
				}
			}
			else
			{
				DataPortal_DeleteSelf_Generated(_Ctx);
			}
		}
		
		/// <summary>
		/// When IsEditable is false it throws BussinesException, with each message from __messages
		/// on its own line. Otherwise it deletes in a fixed order: the position rows, then
		/// DataPortal_SkasujPowiazaneZalaczniki, then the header row through the
		/// deletepdcBuforNaglowek procedure.
		/// </summary>
		internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
		{
			if (!IsEditable)
			{
				var stringBuilder = new StringBuilder();
				foreach (var message in __messages)
				{
					stringBuilder.AppendLine(message.Message);
				}
				throw new BussinesException(stringBuilder.ToString());
			}
			
			OnDataPortalDeleteBefore(ctx);
			DataPortal_SkasujPowiazaneZalaczniki(ctx, IdNaglowka);
			ctx.deletepdcBuforNaglowek(ReadProperty(IdNaglowkaProperty));
		}
		#endregion
		#region DataPortal_Delete
		/// <param name="uniqueIdentifier">Obiekt z wypelnionymi polami IdNaglowka</param>
		[DoNotObfuscate]
		private void DataPortal_Delete(SingleCriteria<pdcBuforNaglowek, long> uniqueIdentifier)
		{
			// Deletion by key loads the object first and then deletes it through Delete, so the
			// IsEditable check, the permission check and the position cleanup all apply. An
			// unknown key throws from the fetch.
			var d = Get(uniqueIdentifier.Value);
			d.Delete();
		}
		
		/// <summary>
		/// Overload for a data portal delete whose criteria is the object itself. It runs
		/// DeleteSelf on the passed item, not on the instance the call arrived on.
		/// </summary>
		[DoNotObfuscate]
		private void DataPortal_Delete(pdcBuforNaglowek item)
		{
			item.DataPortal_DeleteSelf();

		}
		#endregion
		#region DataPortal_Fetch(IpdcBuforNaglowekDal)
		/// <summary>
		/// Copies the eight columns from any IpdcBuforNaglowekDal, including the LINQ row used by
		/// DataPortal_FetchCustom. Child_Fetch and the Get and GetChild overloads that take a data
		/// object also call it.
		/// </summary>
		[DoNotObfuscate]
		private void DataPortal_Fetch(IpdcBuforNaglowekDal data)
		{
			//set property without rising PropertyChanged event.
			LoadProperty(IdNaglowkaProperty, data.IdNaglowka);
			LoadProperty(StatusProperty, data.Status);
			LoadProperty(NumerProperty, data.Numer);
			LoadProperty(DataProperty, data.Data);
			LoadProperty(DataDokumentuProperty, data.DataDokumentu);
			LoadProperty(IdKolektoraProperty, data.IdKolektora);
			LoadProperty(NazwaTerminalaProperty, data.NazwaTerminala);
			LoadProperty(IdUzytkownikaProperty, data.IdUzytkownika);
        }
		#endregion
		#region DataPortal_Fetch(SqlDataReader)
		/// <summary>
		/// Used to Load object from data base fields by using SqlDataReader.
		/// </summary>
		/// <param name="datareader">SqlDataReader</param>		
		public static pdcBuforNaglowek Get(SqlDataReader datareader, int startindex)
		{
			// Builds a root object from a reader positioned on a row, starting at column
			// startindex. MarkOld makes a later Save update the row instead of inserting it.
			pdcBuforNaglowek d = new pdcBuforNaglowek();
			d.DataPortal_Fetch(datareader, startindex);
			d.MarkOld();
			return d;
		}
		
		public static pdcBuforNaglowek GetChild(SqlDataReader datareader, int startindex)
		{
			// Same as Get(reader, startindex), except that the object is marked as a child before
			// MarkOld.
			pdcBuforNaglowek d = new pdcBuforNaglowek();
			d.DataPortal_Fetch(datareader, startindex);
			d.MarkAsChild();
			d.MarkOld();
			return d;
		}
		
		/// <summary>
		/// Reads columns by position: startindex+0 is IdNaglowka and startindex+7 is IdUzytkownika,
		/// the order of FieldListSqlFormated. With startindex 8, IdNaglowka comes from column 8 and
		/// IdUzytkownika from column 15. IdNaglowka, Status and Data are cast directly, so they
		/// must not be NULL. The other columns turn DBNull into null.
		/// </summary>
		[DoNotObfuscate]
		private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
		{
			//set property without rising PropertyChanged event.
			LoadProperty(IdNaglowkaProperty, (long)datareader[startindex + 0]);
			LoadProperty(StatusProperty, (int)datareader[startindex + 1]);
			LoadProperty(NumerProperty, (datareader[startindex + 2] == DBNull.Value) ? null : (string)datareader[startindex + 2]);
			LoadProperty(DataProperty, (DateTime)datareader[startindex + 3]); //MappingClassName:System.DateTime SqlTypeName:datetime
			LoadProperty(DataDokumentuProperty, (DateTime?)((datareader[startindex + 4] == DBNull.Value) ? null : datareader[startindex + 4]));
			LoadProperty(IdKolektoraProperty, (int?)((datareader[startindex + 5] == DBNull.Value) ? null : datareader[startindex + 5]));
			LoadProperty(NazwaTerminalaProperty, (datareader[startindex + 6] == DBNull.Value) ? null : (string)datareader[startindex + 6]);
			LoadProperty(IdUzytkownikaProperty, (int?)((datareader[startindex + 7] == DBNull.Value) ? null : datareader[startindex + 7]));
		}
		#endregion		
		#region DataPortal_Fetch(SqlQueryCriteria)
		/// <summary>
		/// Fetch by a free SQL condition held in SqlQueryCriteria.
		/// </summary>
		[DoNotObfuscate]
		private void DataPortal_Fetch(SqlQueryCriteria value)
		{
			bool omit = false;
			if (!omit)
				DataPortal_Fetch_SqlQueryCriteria_Generated(value);
		}
		
		/// <summary>
		/// Stores the criteria, then runs select * from [dbo].[pdcBuforNaglowek] where followed by
		/// value.SqlQuery, so SqlQuery must be a bare WHERE condition such as Status = 0. Only the
		/// first returned row is loaded, and no row throws lkElementNotFound. This method opens its
		/// own context even when _Ctx is set.
		/// </summary>
		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
		{
			criteria = value;
			using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				var data = ctx.ExecuteQuery<DAL.pdcBuforNaglowek>("select * from [dbo].[pdcBuforNaglowek] where " + value.SqlQuery).FirstOrDefault();
				if (data == null)
					throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

				LoadProperty(IdNaglowkaProperty, data.IdNaglowka);
				LoadProperty(StatusProperty, data.Status);
				LoadProperty(NumerProperty, data.Numer);
				LoadProperty(DataProperty, data.Data);
				LoadProperty(DataDokumentuProperty, data.DataDokumentu);
				LoadProperty(IdKolektoraProperty, data.IdKolektora);
				LoadProperty(NazwaTerminalaProperty, data.NazwaTerminala);
				LoadProperty(IdUzytkownikaProperty, data.IdUzytkownika);
			}

		}
		#endregion
		#region Child_Fetch
		/// <summary>
		/// Child data-portal entry that loads the fields only, through
		/// DataPortal_Fetch(IpdcBuforNaglowekDal).
		/// </summary>
		private void Child_Fetch(IpdcBuforNaglowekDal data)
		{
			DataPortal_Fetch(data);
		}
		#endregion
		#region Child_Insert
		/// <summary>
		/// Child_Insert, Child_Update and Child_DeleteSelf call the base class DataPortal methods
		/// through base., so the call itself does not dispatch to the overrides declared in this
		/// class.
		/// </summary>
		private void Child_Insert()
		{
			base.DataPortal_Insert();
		}
		
		#endregion
		#region Child_Update
		private void Child_Update()
		{
			base.DataPortal_Update();
		}
	
		#endregion

		#region Child_DeleteSelf
		private void Child_DeleteSelf()
		{
			base.DataPortal_DeleteSelf();
		}
		#endregion

		#region DataPortal_Create
		/// <summary>
		/// This criteria overload of create has an empty body. Creation through it sets none of the
		/// defaults that the parameterless DataPortal_Create applies.
		/// </summary>
		[DoNotObfuscate]
		private void DataPortal_Create(CriteriaBase criteria)
		{


		}
		#endregion


		#region IFieldsProvider Members
		/// <summary>
		/// Returns the CSLA FieldManager that holds every registered property value of this object.
		/// </summary>
		public Csla.Core.FieldManager.FieldDataManager GetFields()
		{
			return this.FieldManager;
		}
		#endregion

		#region IBusinessElement Members

		/// <summary>
		/// Public wrapper over CSLA's MarkAsChild, exposed for IBusinessElement.
		/// </summary>
		public void MarkAsChild()
		{
			base.MarkAsChild();
		}
		
		[Browsable(false)]
		public bool IsChild
		{
			get { return base.IsChild; }
		}

		
		[Browsable(false)]
		public object Uid { get { return GetIdValue(); } }

		
		/// <summary>
		/// Lookup text is the Numer value, which may be null.
		/// </summary>
		public string LookupText
		{
			get { var result = Numer;return result; }
		}

		/// <summary>
		/// Deletes at once through the static Delete.
		/// </summary>
		public void DeleteEntity()
		{
			Delete(this);
		}
		
		/// <summary>
		/// Save also copies the saved values back into this instance, so a caller still holding
		/// this reference sees the assigned key.
		/// </summary>
		public IBusinessElement SaveEntity()
		{
			return Save();
		}
		
		public IBusinessElement CloneEntity()
		{
			return Clone();
		}

		public void ReFetchEntity()
		{
			Fetch();
		}

		public bool IsEntityValid()
		{
			return this.IsValid;
		}
		
		/// <summary>
		/// Reports savable unconditionally. Validity and dirtiness are answered separately by
		/// IsEntityValid and IsEntityDirty.
		/// </summary>
		public bool IsEntitySavable()
		{
			return true;
		}
		
		public bool IsEntityDirty()
		{
			return this.IsDirty;
		}
		
		/// <summary>
		/// Adapts the typed async save to the IBusinessElement callback by rewrapping the object,
		/// the error and the user state.
		/// </summary>
		public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
			BeginSave(new EventHandler<DataPortalResult<pdcBuforNaglowek>>((o, r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState))));
		}

		/// <summary>
		/// Refetches by the current key. BeginFetch copies the loaded values into this instance
		/// before the handler runs.
		/// </summary>
		public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
			BeginFetch((o, r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));

		}
		#endregion
		#region IpdcBuforNaglowek implementation
		
		/// <summary>
		/// Returns this instance typed as its business interface.
		/// </summary>
		[Browsable(false)]
		public IpdcBuforNaglowek IBusiness
		{
			get { return this; }
		}
		#endregion
		#region Factory Methods

		/// <summary>
		/// Create new object
		/// </summary>
		public static pdcBuforNaglowek New()
		{
			// Runs the parameterless DataPortal_Create locally to set defaults and check rules,
			// then calls MarkClean so the fresh object starts out not dirty. It stays new, so the
			// first Save inserts it.
			pdcBuforNaglowek result = null;
			bool cancel = false;
			if (!cancel)
			{
				result = new pdcBuforNaglowek();			
				result.DataPortal_Create();
				result.MarkClean();
			}
			return result;
		}
		
		/// <summary>
		/// Same as New(), but sets Ctx first so the object holds the caller's data context.
		/// </summary>
		internal static pdcBuforNaglowek New(SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
		{
			pdcBuforNaglowek result = null;
			bool cancel = false;
			if (!cancel)
			{
				result = new pdcBuforNaglowek();
				result.Ctx = ctx;
				result.DataPortal_Create();
				result.MarkClean();
            }
			return result;
		}

		/// <summary>
		/// Create new child object
		/// </summary>
		public static pdcBuforNaglowek NewChild()
		{
			// Same as New(), plus MarkAsChild before MarkClean.
			pdcBuforNaglowek result = null;
			bool cancel = false;

			if (!cancel)
			{
				result = new pdcBuforNaglowek();
				result.DataPortal_Create();
				result.MarkAsChild();
				result.MarkClean();
			}
			return result;
		}
		
		/// <summary>
		/// Same as NewChild(), with the caller's context attached first.
		/// </summary>
		internal static pdcBuforNaglowek NewChild(SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
		{
			pdcBuforNaglowek result = null;
			bool cancel = false;

			if (!cancel)
			{
				result = new pdcBuforNaglowek();
				result.Ctx = ctx;
				result.DataPortal_Create();
				result.MarkAsChild();
				result.MarkClean();
			}
			return result;
		}
		
		/// <summary>
		/// Reflection with a CriteriaBase argument resolves to the criteria overload of
		/// DataPortal_Create, whose body is empty. The date, status and position defaults are not
		/// applied, and no MarkClean follows. The criteria is remembered on the object.
		/// </summary>
		internal static pdcBuforNaglowek NewChild(CriteriaBase criteria)
		{
			pdcBuforNaglowek result = null;
			bool cancel = false;

			if (!cancel)
			{
				result = new pdcBuforNaglowek();
				MethodCaller.CallMethod(result, "DataPortal_Create", criteria);
				result.MarkAsChild();
				result.criteria = criteria;
            }
			return result;
		}
		
		internal static pdcBuforNaglowek NewChild(CriteriaBase criteria,SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
		{
			pdcBuforNaglowek result = null;
			bool cancel = false;

			if (!cancel)
			{
				result = new pdcBuforNaglowek();
				result.Ctx = ctx;
				MethodCaller.CallMethod(result, "DataPortal_Create", criteria);
				result.MarkAsChild();
				result.criteria = criteria;
            }
			return result;
		}
		
		/// <summary>
		///Async Create new object.
		/// </summary>
		public static void BeginNew(EventHandler<DataPortalResult<pdcBuforNaglowek>> handlercompleted)
		{
			// Creates through the async data portal and marks the object clean before the caller's
			// handler runs. The handler is still called when creation failed and e.Object is null.
			DataPortal<pdcBuforNaglowek> dp = new DataPortal<pdcBuforNaglowek>();
			dp.CreateCompleted += (o, e) =>
			{
				if (e.Object != null)
				{
					e.Object.MarkClean();
				}
				handlercompleted(o, e);
			};
			dp.BeginCreate();
		}

		/// <summary>
		/// Async create new child object.
		/// </summary>
		public static void BeginNewChild(EventHandler<DataPortalResult<pdcBuforNaglowek>> handlercompleted)
		{
			// Same as BeginNew, also marking the result as a child.
			DataPortal<pdcBuforNaglowek> dp = new DataPortal<pdcBuforNaglowek>();

			dp.CreateCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkAsChild();
					result.Object.MarkClean();
				}
				handlercompleted(sender, result);
			};
			dp.BeginCreate();
		}

		/// <summary>
		/// Async create new child object.
		/// </summary>
		public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<pdcBuforNaglowek>> handlercompleted)
		{
			// Passes the criteria to BeginCreate, so the create on the data portal side receives
			// it.
			DataPortal<pdcBuforNaglowek> dp = new DataPortal<pdcBuforNaglowek>();

			dp.CreateCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkAsChild();
					result.Object.MarkClean();
				}
				handlercompleted(sender, result);
			};
			dp.BeginCreate(criteria);
		}
	
		/// <summary>
		/// Get object from data base by using factory criteria.
		/// </summary>
		internal static pdcBuforNaglowek Get(CriteriaBase criteria)
		{
			// On the server the fetch method is found by reflection and run in-process on a new
			// instance; elsewhere the CSLA data portal runs it. Either way the criteria is
			// remembered and the object is marked old, so Save updates it.
			pdcBuforNaglowek result = null;
			bool cancel = false;
			if (!cancel)
			{
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				{
					result = new pdcBuforNaglowek();
					MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
				}
				else
					result = DataPortal.Fetch<pdcBuforNaglowek>(criteria);
				result.criteria = criteria;
				result.MarkOld();
				
            }
			return result;
		}
		
		/// <summary>
		/// Ctx is set only on the server branch. The client branch goes through the data portal and
		/// does not carry the context.
		/// </summary>
		internal static pdcBuforNaglowek Get(CriteriaBase criteria, SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
		{
			pdcBuforNaglowek result = null;
			bool cancel = false;
			if (!cancel)
			{
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				{
					result = new pdcBuforNaglowek();
					result.Ctx = ctx;
					MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
				}
				else
					result = DataPortal.Fetch<pdcBuforNaglowek>(criteria);
				result.criteria = criteria;
				result.MarkOld();
				
            }
			return result;
		}

		/// <summary>
		/// Same as Get(criteria), with MarkAsChild added before MarkOld.
		/// </summary>
		internal static pdcBuforNaglowek GetChild(CriteriaBase criteria)
		{
			pdcBuforNaglowek result = null;
			bool cancel = false;
			if (!cancel)
			{
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				{
					result = new pdcBuforNaglowek();
					MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
				}
				else
					result = DataPortal.Fetch<pdcBuforNaglowek>(criteria);
				result.MarkAsChild();
				result.criteria = criteria;
				result.MarkOld();
				
            }
			return result;
		}
		
		internal static pdcBuforNaglowek GetChild(CriteriaBase criteria,SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
		{
			pdcBuforNaglowek result = null;
			bool cancel = false;
			if (!cancel)
			{
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				{
					result = new pdcBuforNaglowek();
					result.Ctx = ctx;
					MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
				}
				else
					result = DataPortal.Fetch<pdcBuforNaglowek>(criteria);
				result.MarkAsChild();
				result.criteria = criteria;
				result.MarkOld();
				
            }
			return result;
		}	

		/// <summary>
		/// Entry point for the free-condition fetch. DataPortal_Fetch_SqlQueryCriteria_Generated
		/// builds the SQL text from the criteria.
		/// </summary>
		public static pdcBuforNaglowek Get(SqlQueryCriteria criteria)
		{
			pdcBuforNaglowek result = null;
			bool cancel = false;
			if (!cancel)
			{
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				{
					result = new pdcBuforNaglowek();
					MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
				}
				else
					result = DataPortal.Fetch<pdcBuforNaglowek>(criteria);
				result.criteria = criteria;
				result.MarkOld();
				
            }
			return result;
		}
		
		/// <summary>
		/// The SQL-condition fetch opens its own context and does not read the Ctx set here.
		/// </summary>
		internal static pdcBuforNaglowek Get(SqlQueryCriteria criteria,SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
		{
			pdcBuforNaglowek result = null;
			bool cancel = false;
			if (!cancel)
			{
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				{
					result = new pdcBuforNaglowek();
					result.Ctx = ctx;
					MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
				}
				else
					result = DataPortal.Fetch<pdcBuforNaglowek>(criteria);
				result.criteria = criteria;
				result.MarkOld();
				
            }
			return result;
		}

		/// <summary>
		/// Async delete object.
		/// </summary>
		public static void BeginDelete(pdcBuforNaglowek item, EventHandler<DataPortalResult<pdcBuforNaglowek>> handlercompleted)
		{
			// Passes the object itself as the delete criteria to the async data portal.
			DataPortal.BeginDelete<pdcBuforNaglowek>(item, handlercompleted);
		}
		
		public static void BeginDelete(long id, EventHandler<DataPortalResult<pdcBuforNaglowek>> handlercompleted)
		{
			// Deletes by key. The server-side handler loads the object first, so an unknown key
			// makes the delete fail.
			DataPortal<pdcBuforNaglowek> dp = new DataPortal<pdcBuforNaglowek>();
			dp.DeleteCompleted += handlercompleted;
			dp.BeginDelete(new SingleCriteria<pdcBuforNaglowek, long>(id));
		}
		
		/// <summary>
		/// On the server it deletes in-process through DataPortal_DeleteSelf; elsewhere through the
		/// data portal.
		/// </summary>
		public static void Delete(pdcBuforNaglowek item)
		{
			bool cancel = false;
			if (cancel) return;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				item.DataPortal_DeleteSelf();
			}
			else
				DataPortal.Delete(item);
		}

		/// <summary>
		/// Sets the caller's context on the item before deleting, so the server-side delete holds
		/// that context.
		/// </summary>
		internal static void Delete(pdcBuforNaglowek item, SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
		{
			bool cancel = false;
			if (cancel) return;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				item.Ctx = ctx;
				item.DataPortal_DeleteSelf();
			}
			else
				DataPortal.Delete(item);
		}
		
		/// <summary>
		/// Creates a throwaway instance only to host the reflected DataPortal_Delete call. For a
		/// key criteria that method loads the real object and deletes it.
		/// </summary>
		internal static void Delete(CriteriaBase criteria)
		{
			bool cancel = false;
			if (cancel) return;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				var tmp=new pdcBuforNaglowek();
				MethodCaller.CallMethod(tmp, "DataPortal_Delete", criteria);
			}
			else
				DataPortal.Delete<pdcBuforNaglowek>(criteria);
		}

		internal static void Delete(CriteriaBase criteria, SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
		{
			bool cancel = false;
			if (cancel) return;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				var tmp=new pdcBuforNaglowek();
				tmp.Ctx = ctx;
				MethodCaller.CallMethod(tmp, "DataPortal_Delete", criteria);
			}
			else
				DataPortal.Delete<pdcBuforNaglowek>(criteria);
		}

		/// <summary>
		/// Saves, then copies the returned object's values back into this instance with Fetch, so
		/// the caller's reference sees the assigned key and becomes old. On the server the result
		/// is this same instance.
		/// </summary>
		public override pdcBuforNaglowek Save()
		{
			pdcBuforNaglowek result=null;
			bool omit = false;
			if (!omit)
				result=Save_Generated();

			Fetch(result);

			return result;
		}
		
		/// <summary>
		/// On the server it chooses insert or update from IsNew and runs it in-process. Elsewhere a
		/// root object goes through CSLA's Save with its own checks. A child uses
		/// DataPortal.Update, because CSLA does not save a child directly.
		/// </summary>
		public pdcBuforNaglowek Save_Generated()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (this.IsNew)
					DataPortal_Insert();
				else
					DataPortal_Update();
				return this;
			}
			else
			{
				//autosave from SqlToDom
				pdcBuforNaglowek result=null;
				if (!this.IsChild)
				{
					result = base.Save();
				}
				else
				{
					result = Csla.DataPortal.Update<pdcBuforNaglowek>(this);
				}

				return result;
			}
		}

		/// <summary>
		/// Overrides CSLA's Delete so the row is removed immediately.
		/// </summary>
		public override void Delete()
		{
			bool omit = false;
			if (!omit)
				Delete_Generated();
		}
			
		public void Delete_Generated()
		{
			#region server part
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				DataPortal_DeleteSelf();
			}
			else
				DataPortal.Delete<pdcBuforNaglowek>(this);
			#endregion
		}

		/// <summary>
		/// Get object from data base then Id.
		/// </summary>
		public static pdcBuforNaglowek Get(long id)
		{
			// The server path calls the key fetch directly, which also loads the positions. The
			// client path goes through the data portal.
			pdcBuforNaglowek result = null;
			bool cancel = false;
			if (!cancel)
			{
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				{
					result = new pdcBuforNaglowek();
					result.DataPortal_Fetch(new SingleCriteria<pdcBuforNaglowek, long>(id));
				}
				else
					result = DataPortal.Fetch<pdcBuforNaglowek>(new SingleCriteria<pdcBuforNaglowek, long>(id));
				result.MarkOld();
				
            }
			return result;
		}

		/// <summary>
		/// The context is attached before the reflected fetch. The position list loaded by
		/// DataPortal_FetchCustom is still fetched without this context.
		/// </summary>
		public static pdcBuforNaglowek Get(long id, DAL.DaLinqDataContext ctx)
		{
			pdcBuforNaglowek result = null;
			bool cancel = false;
			if (!cancel)
			{
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				{
					result = new pdcBuforNaglowek();
					result.Ctx = ctx;
					var criteria = new SingleCriteria<pdcBuforNaglowek, long>(id);
					MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
				}
				else
					result = DataPortal.Fetch<pdcBuforNaglowek>(new SingleCriteria<pdcBuforNaglowek, long>(id));
				result.MarkOld();
				
            }
			return result;
		}
		
		
		/// <summary>
		/// Same as Get(long), with MarkAsChild before MarkOld.
		/// </summary>
		public static pdcBuforNaglowek GetChild(long id)
		{
			pdcBuforNaglowek result = null;
			bool cancel = false;
			if (!cancel)
			{
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				{
					result = new pdcBuforNaglowek();
					var criteria = new SingleCriteria<pdcBuforNaglowek, long>(id);
					MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
				}
				else
					result = DataPortal.Fetch<pdcBuforNaglowek>(new SingleCriteria<pdcBuforNaglowek, long>(id));
				result.MarkAsChild();
				result.MarkOld();
				
            }
			return result;
		}

		internal static pdcBuforNaglowek GetChild(long id, DAL.DaLinqDataContext ctx)
		{
			pdcBuforNaglowek result = null;
			bool cancel = false;
			if (!cancel)
			{
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				{
					result = new pdcBuforNaglowek();
					result.Ctx = ctx;
					var criteria = new SingleCriteria<pdcBuforNaglowek, long>(id);
					MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
				}
				else
					result = DataPortal.Fetch<pdcBuforNaglowek>(new SingleCriteria<pdcBuforNaglowek, long>(id));
				result.MarkAsChild();
				result.MarkOld();
				
            }
			return result;
		}
		
		
		/// <summary>
		/// Reloads from the database by the current key and copies the result into this instance. A
		/// header that no longer exists throws lkElementNotFound.
		/// </summary>
		public void Fetch()
		{
			pdcBuforNaglowek data = pdcBuforNaglowek.Get(new SingleCriteria<pdcBuforNaglowek, long>(this.IdNaglowka));
			Fetch(data);
		}

		/// <summary>
		/// Wraps an existing data object as an old root object without querying the database.
		/// </summary>
		internal static pdcBuforNaglowek Get(SELTENIX.ERP.PDC.Interfaces.IpdcBuforNaglowekDal data)
		{
			pdcBuforNaglowek item = new pdcBuforNaglowek();
			item.DataPortal_Fetch(data);
			item.MarkOld();			
			return item;
		}
		
		internal static pdcBuforNaglowek Get(SELTENIX.ERP.PDC.Interfaces.IpdcBuforNaglowekDal data, DAL.DaLinqDataContext ctx)
		{
			pdcBuforNaglowek item = new pdcBuforNaglowek();
			item.Ctx = ctx;
			item.DataPortal_Fetch(data);
			item.MarkOld();			
			return item;
		}

		/// <summary>
		/// Same as Get(data), also marked as a child.
		/// </summary>
		internal static pdcBuforNaglowek GetChild(SELTENIX.ERP.PDC.Interfaces.IpdcBuforNaglowekDal data)
		{
			pdcBuforNaglowek item = new pdcBuforNaglowek();
			item.DataPortal_Fetch(data);
			item.MarkAsChild();
			item.MarkOld();			
			return item;
		}
		
		internal static pdcBuforNaglowek GetChild(SELTENIX.ERP.PDC.Interfaces.IpdcBuforNaglowekDal data, DAL.DaLinqDataContext ctx)
		{
			pdcBuforNaglowek item = new pdcBuforNaglowek();
			item.Ctx = ctx;
			item.DataPortal_Fetch(data);
			item.MarkAsChild();
			item.MarkOld();			
			return item;
		}

		/// <summary>
		/// Async save object.
		/// </summary>
		public void BeginSave(EventHandler<DataPortalResult<pdcBuforNaglowek>> handlercompleted)
		{
			// A clean object completes synchronously: the handler is called at once with this and
			// no error. Otherwise the method returns early when Validate returns false. The first
			// UpdateCompleted subscriber copies the saved object into this instance. Multicast
			// handlers run in subscription order, so the caller's handler sees the refreshed
			// state.
			bool cancel = false;
			if (cancel) return;
			if (!IsDirty)
			{
				handlercompleted(this, new DataPortalResult<pdcBuforNaglowek>(this, null, null));
			}
			else
			{
				if (!Validate(handlercompleted)) return;
				DataPortal<pdcBuforNaglowek> dp = new DataPortal<pdcBuforNaglowek>();
				dp.UpdateCompleted += (sender, result) =>
				{
					if (result.Object == null) return;
					Fetch(result.Object);
				};
				dp.UpdateCompleted += handlercompleted;
				dp.BeginUpdate(this);
			}
		}
		
		/// <summary>
		/// Async get object from database using factory criteria.
		/// </summary>
		public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<pdcBuforNaglowek>> handlercompleted)
		{
			// Marks the fetched object old before the handler runs. On failure the handler still
			// runs, with a null object.
			DataPortal<pdcBuforNaglowek> dp = new DataPortal<pdcBuforNaglowek>();
			dp.FetchCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkOld();
				}
				handlercompleted(sender, result);
			};
			dp.BeginFetch(criteria);
		}
		
		/// <summary>
		/// Async get object from database using factory criteria.
		/// </summary>
		public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<pdcBuforNaglowek>> handlercompleted)
		{
			DataPortal<pdcBuforNaglowek> dp = new DataPortal<pdcBuforNaglowek>();
			dp.FetchCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkOld();
				}
				handlercompleted(sender, result);
			};
			dp.BeginFetch(criteria);
		}
		
		/// <summary>
		/// Async get child object from database using factory criteria.
		/// </summary>
		public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<pdcBuforNaglowek>> handlercompleted)
		{
			// Same as BeginGet, also marking the result as a child.
			DataPortal<pdcBuforNaglowek> dp = new DataPortal<pdcBuforNaglowek>();
			dp.FetchCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkAsChild();
					result.Object.MarkOld();
				}
				handlercompleted(sender, result);
			};
			dp.BeginFetch(criteria);
		}

		/// <summary>
		/// Async Get object from data base by Id.
		/// </summary>
		public static void BeginGet(long id,  EventHandler<DataPortalResult<pdcBuforNaglowek>> handlercompleted)
		{
			// Fetches asynchronously by key, marking the result old before the handler runs.
			DataPortal<pdcBuforNaglowek> dp = new DataPortal<pdcBuforNaglowek>();
			dp.FetchCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkOld();
				}
				handlercompleted(sender, result);
			};
			dp.BeginFetch(new SingleCriteria<pdcBuforNaglowek, long>(id));
		}
		
		/// <summary>
		///Async Get child object from data base by Id.
		/// </summary>
		public static void BeginGetChild(long id,  EventHandler<DataPortalResult<pdcBuforNaglowek>> handlercompleted)
		{
			DataPortal<pdcBuforNaglowek> dp = new DataPortal<pdcBuforNaglowek>();
			dp.FetchCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkAsChild();
					result.Object.MarkOld();
				}
				handlercompleted(sender, result);
			};
			dp.BeginFetch(new SingleCriteria<pdcBuforNaglowek, long>(id));
		}
		
		/// <summary>
		/// Refreshes this instance in place from the current key. The fetched object serves only as
		/// the source for Fetch.
		/// </summary>
		public void BeginFetch(EventHandler<DataPortalResult<pdcBuforNaglowek>> handlercompleted)
		{
			DataPortal<pdcBuforNaglowek> dp = new DataPortal<pdcBuforNaglowek>();
			dp.FetchCompleted += (sender, result) =>
			{
				
				if (result.Object != null)
				{
					this.Fetch(result.Object);
				}
				
				handlercompleted(sender, result);
			};
			dp.BeginFetch(new SingleCriteria<pdcBuforNaglowek, long>(this.IdNaglowka));
		}
		#endregion

        /// <summary>
        /// Public flag, true from the start of BeginGetpdcBuforPozycjas until its callback runs.
        /// </summary>
        public bool BeginGetpdcBuforPozycjasIsRunning = false;
        #region Properties

		#region IdNaglowka
		/// <summary>
		/// There is no setter. The key changes only through LoadProperty or SetProperty inside this
		/// class, on fetch, on insert or in the Fetch copy.
		/// </summary>
		public long IdNaglowka
		{
			get { return GetProperty(IdNaglowkaProperty); }
			
		}
 
		#endregion
		#region Status
		/// <summary>
		/// Set to 0 on creation by OnDataPortal_CreateAfter.
		/// </summary>
		public int Status
		{
			get { return GetProperty(StatusProperty); }
			set {  SetProperty(StatusProperty, value); }
		}
 
		#endregion
		#region Numer
		/// <summary>
		/// Limited to 50 characters by a validation rule. It is null when the column is NULL.
		/// </summary>
		public string Numer
		{
			get { return GetProperty(NumerProperty); }
			set {  SetProperty(NumerProperty, value); }
		}
 
		#endregion
		#region Data
		/// <summary>
		/// Defaults to the local DateTime.Now at creation and is checked by the IncorrectDateValue
		/// rule.
		/// </summary>
		public DateTime Data
		{
			get { return GetProperty(DataProperty); }
			set {  SetProperty(DataProperty, value); }
		}
 
		#endregion
		#region DataDokumentu
		public DateTime? DataDokumentu
		{
			get { return GetProperty(DataDokumentuProperty); }
			set {  SetProperty(DataDokumentuProperty, value); }
		}
 
		#endregion
		#region IdKolektora
		public int? IdKolektora
		{
			get { return GetProperty(IdKolektoraProperty); }
			set {  SetProperty(IdKolektoraProperty, value); }
		}
 
		#endregion
		#region NazwaTerminala
		/// <summary>
		/// Limited to 100 characters by a validation rule.
		/// </summary>
		public string NazwaTerminala
		{
			get { return GetProperty(NazwaTerminalaProperty); }
			set {  SetProperty(NazwaTerminalaProperty, value); }
		}
 
		#endregion
		#region IdUzytkownika
		public int? IdUzytkownika
		{
			get { return GetProperty(IdUzytkownikaProperty); }
			set {  SetProperty(IdUzytkownikaProperty, value); }
		}
 
		#endregion
		#region pdcBuforPozycjas

		/// <summary>
		/// Lazy loader that is active only on the server. The first read, when no list is loaded,
		/// fetches this header's positions through this object's Ctx; for a new header it creates a
		/// child list keyed by the current IdNaglowka. On the client it returns whatever list is
		/// loaded, which may be null until BeginGetpdcBuforPozycjas or Fetch sets one.
		/// </summary>
		public pdcBuforPozycjas pdcBuforPozycjas
		{
			get
			{
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
					if (GetProperty(pdcBuforPozycjasProperty) == null)
					{
						if (!this.IsNew)
							LoadProperty(pdcBuforPozycjasProperty, pdcBuforPozycjas.GetChild(new pdcBuforPozycjas.pdcBuforNaglowekCriteria(this.IdNaglowka), this.Ctx));
						else
							//new, criteria works partially
							LoadProperty(pdcBuforPozycjasProperty, pdcBuforPozycjas.NewChild(new pdcBuforPozycjas.pdcBuforNaglowekCriteria(this.IdNaglowka), this.Ctx));

					}
				return GetProperty(pdcBuforPozycjasProperty);
			}
			set { SetProperty(pdcBuforPozycjasProperty, value); }
		}

		/// <summary>
		/// Explicit interface view of the positions. The casts go through object, so they succeed
		/// only when the runtime list type implements IList&lt;IpdcBuforPozycja&gt;; otherwise they
		/// throw InvalidCastException.
		/// </summary>
		IList<SELTENIX.ERP.PDC.Interfaces.IpdcBuforPozycja> SELTENIX.ERP.PDC.Interfaces.IpdcBuforNaglowek.pdcBuforPozycjas
		{
			get { return (IList<SELTENIX.ERP.PDC.Interfaces.IpdcBuforPozycja>)(object)this.pdcBuforPozycjas; }
			set { this.pdcBuforPozycjas = (pdcBuforPozycjas)(object)value; }
		}
		#endregion		


        #endregion

		#region BusinessPropertyInfo

		/// <summary>
		/// Static registrations that tie each typed property to its name in PropertyNames. Every
		/// field read and write in this class goes through these descriptors.
		/// </summary>
		public static BusinessPropertyInfo<long> IdNaglowkaProperty = RegisterBusinessProperty<long>(typeof(pdcBuforNaglowek), new BusinessPropertyInfo<long> (PropertyNames.IdNaglowka));
		public static BusinessPropertyInfo<int> StatusProperty = RegisterBusinessProperty<int>(typeof(pdcBuforNaglowek), new BusinessPropertyInfo<int> (PropertyNames.Status));
		public static BusinessPropertyInfo<string> NumerProperty = RegisterBusinessProperty<string>(typeof(pdcBuforNaglowek), new BusinessPropertyInfo<string> (PropertyNames.Numer));
		public static BusinessPropertyInfo<DateTime> DataProperty = RegisterBusinessProperty<DateTime>(typeof(pdcBuforNaglowek), new BusinessPropertyInfo<DateTime> (PropertyNames.Data));
		public static BusinessPropertyInfo<DateTime?> DataDokumentuProperty = RegisterBusinessProperty<DateTime?>(typeof(pdcBuforNaglowek), new BusinessPropertyInfo<DateTime?> (PropertyNames.DataDokumentu));
		public static BusinessPropertyInfo<int?> IdKolektoraProperty = RegisterBusinessProperty<int?>(typeof(pdcBuforNaglowek), new BusinessPropertyInfo<int?> (PropertyNames.IdKolektora));
		public static BusinessPropertyInfo<string> NazwaTerminalaProperty = RegisterBusinessProperty<string>(typeof(pdcBuforNaglowek), new BusinessPropertyInfo<string> (PropertyNames.NazwaTerminala));
		public static BusinessPropertyInfo<int?> IdUzytkownikaProperty = RegisterBusinessProperty<int?>(typeof(pdcBuforNaglowek), new BusinessPropertyInfo<int?> (PropertyNames.IdUzytkownika));
		public static BusinessPropertyInfo<pdcBuforPozycjas> pdcBuforPozycjasProperty = RegisterBusinessProperty<pdcBuforPozycjas>(typeof(pdcBuforNaglowek), new BusinessPropertyInfo<pdcBuforPozycjas> (PropertyNames.pdcBuforPozycjas));
		/// <summary>
		/// Casts back to the typed descriptor returned by CSLA's RegisterProperty.
		/// </summary>
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info) { return (BusinessPropertyInfo<P>)RegisterProperty(objectType, info); }
		#endregion BusinessPropertyInfo		

		#region LocalizationKeys
		/// <summary>
		/// Localization keys for the validation messages attached in AddBusinessRules. PL holds the
		/// Polish message text.
		/// </summary>
		public static LocalizationKey lkNumerStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.ValidationRule, Key = "pdcBuforNaglowek.Numer.NieMozePrzekraczac50Znakow", PL = "Długość pola Numer nie może przekraczać 50 znaków" };
		public static LocalizationKey lkDataIncorrectDateValueRuleKey = new LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.ValidationRule, Key = "pdcBuforNaglowek.Data.NieprawidlowaData", PL = "Nieprawidłowa data (Data)" };
		public static LocalizationKey lkDataDokumentuIncorrectDateValueRuleKey = new LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.ValidationRule, Key = "pdcBuforNaglowek.DataDokumentu.NieprawidlowaData", PL = "Nieprawidłowa data (DataDokumentu)" };
		public static LocalizationKey lkNazwaTerminalaStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.ValidationRule, Key = "pdcBuforNaglowek.NazwaTerminala.NieMozePrzekraczac100Znakow", PL = "Długość pola NazwaTerminala nie może przekraczać 100 znaków" };
		#endregion

		#region Equals, GetHashCode
		/// <summary>
		/// The text form is the key alone, so a header with IdNaglowka 42 prints as 42.
		/// </summary>
		public override string ToString()
		{
			return this.IdNaglowka.ToString();
		}

		protected override object GetIdValue()
		{
			return IdNaglowka;
		}
		
		public object GetId()
		{
			return GetIdValue();
		}
		#endregion

		#region ExistsCommand
		/// <summary>
		/// Command object that carries the key in and the answer out through the data portal.
		/// Exists reads the public Exists field after execution.
		/// </summary>
		[Serializable]
		public class ExistsCommand : CommandBase
		{

			public bool Exists;
			public long IdNaglowka;
			public ExistsCommand(long IdNaglowka)
			{
				this.IdNaglowka=IdNaglowka;
			}

			[DoNotObfuscate]
			protected override void DataPortal_Execute()
			{
				// Runs wherever the data portal executes the command, in a context of its own.
				// Count()>0 is true when any row has this key.
				using(var ctx=ConstantsBusinessEntities.NewLinqDataContext())
				{
					var q=	from c in ctx.pdcBuforNagloweks
						where c.IdNaglowka==IdNaglowka
						select c;
					Exists=q.Count()>0;
				}
				
			}
		}
        #endregion
		
		/// <summary>
		/// The answer is read from the command that DataPortal.Execute returns, not from the one
		/// passed in, because the data portal may return a different instance.
		/// </summary>
		public static bool Exists(long IdNaglowka)
        {
			var command = new ExistsCommand(IdNaglowka);
			command = DataPortal.Execute<ExistsCommand>(command);
			return command.Exists;
		}

		
		/// <summary>
		/// Adds four rules: Numer at most 50 characters, NazwaTerminala at most 100, and a date
		/// validity check on Data and on DataDokumentu. The messages are localized when the rules
		/// are added.
		/// </summary>
		protected override void AddBusinessRules()
		{
			ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(NumerProperty, 50, lkNumerStringMaxLengthRuleKey.Localize()));
			ValidationRules.AddRule(GinaRules.IncorrectDateValue, new GinaRules.GinaRuleArgs(DataProperty, lkDataIncorrectDateValueRuleKey.Localize()));
			ValidationRules.AddRule(GinaRules.IncorrectDateValue, new GinaRules.GinaRuleArgs(DataDokumentuProperty, lkDataDokumentuIncorrectDateValueRuleKey.Localize()));
			ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(NazwaTerminalaProperty, 100, lkNazwaTerminalaStringMaxLengthRuleKey.Localize()));
 
		}
		/// <summary>
		/// Copies every column with SetProperty, which raises change notifications and runs rules,
		/// then calls MarkOld. FetchThreadSafe_Generated below does the same with LoadProperty and
		/// raises no notifications.
		/// </summary>
		public void Fetch_Generated_DataPortal(pdcBuforNaglowek data)
		{
			SetProperty(IdNaglowkaProperty, data.IdNaglowka);
			SetProperty(StatusProperty, data.Status);
			SetProperty(NumerProperty, data.Numer);
			SetProperty(DataProperty, data.Data);
			SetProperty(DataDokumentuProperty, data.DataDokumentu);
			SetProperty(IdKolektoraProperty, data.IdKolektora);
			SetProperty(NazwaTerminalaProperty, data.NazwaTerminala);
			SetProperty(IdUzytkownikaProperty, data.IdUzytkownika);
			MarkOld();			
		}
		public void FetchThreadSafe_Generated(pdcBuforNaglowek data)
		{
			//set property without rising PropertyChanged event.
			LoadProperty(IdNaglowkaProperty, data.IdNaglowka);
			LoadProperty(StatusProperty, data.Status);
			LoadProperty(NumerProperty, data.Numer);
			LoadProperty(DataProperty, data.Data);
			LoadProperty(DataDokumentuProperty, data.DataDokumentu);
			LoadProperty(IdKolektoraProperty, data.IdKolektora);
			LoadProperty(NazwaTerminalaProperty, data.NazwaTerminala);
			LoadProperty(IdUzytkownikaProperty, data.IdUzytkownika);
			MarkOld();			
		}

		
		/// <summary>
		/// Copies chosen fields from another header without its key, leaving this object's identity
		/// and new or old state as they were.
		/// </summary>
		public void FetchAsNew(pdcBuforNaglowek data, string[] properties)
		{
			bool cancel = false;

			if (!cancel)
				FetchAsNew_Generated(data, properties);
        }

		/// <summary>
		/// A null properties array copies all seven non-key fields; otherwise only the listed names
		/// are copied. For example, the names Numer and Status copy those two fields and leave Data
		/// as it was. IdNaglowka is never copied, and names must match exactly, including case.
		/// </summary>
		public void FetchAsNew_Generated(pdcBuforNaglowek data, string[] properties)
		{
			if (properties == null || properties.Contains("Status"))
				SetProperty(StatusProperty, data.Status);
			if (properties == null || properties.Contains("Numer"))
				SetProperty(NumerProperty, data.Numer);
			if (properties == null || properties.Contains("Data"))
				SetProperty(DataProperty, data.Data);
			if (properties == null || properties.Contains("DataDokumentu"))
				SetProperty(DataDokumentuProperty, data.DataDokumentu);
			if (properties == null || properties.Contains("IdKolektora"))
				SetProperty(IdKolektoraProperty, data.IdKolektora);
			if (properties == null || properties.Contains("NazwaTerminala"))
				SetProperty(NazwaTerminalaProperty, data.NazwaTerminala);
			if (properties == null || properties.Contains("IdUzytkownika"))
				SetProperty(IdUzytkownikaProperty, data.IdUzytkownika);
		}
		/// <summary>
		/// After copying, the object is marked old and takes WasNew from the source, so the next
		/// update checks Create if the source had just been inserted.
		/// </summary>
		public override void Fetch(pdcBuforNaglowek data)
		{
			bool cancel = false;
			if (!cancel)
				Fetch_Generated(data);
			MarkOld();
            WasNew = data.WasNew;
        }

		/// <summary>
		/// Only fields that differ are set, so unchanged ones raise no change notification. On the
		/// server it stops before the positions. On the client a non-null position list from the
		/// source replaces this one, and both objects then share the same list instance.
		/// </summary>
		public void Fetch_Generated(pdcBuforNaglowek data)
		{
			if (this.IdNaglowka != data.IdNaglowka) SetProperty(IdNaglowkaProperty, data.IdNaglowka);
			if (this.Status != data.Status) SetProperty(StatusProperty, data.Status);
			if (this.Numer != data.Numer) SetProperty(NumerProperty, data.Numer);
			if (this.Data != data.Data) SetProperty(DataProperty, data.Data);
			if (this.DataDokumentu != data.DataDokumentu) SetProperty(DataDokumentuProperty, data.DataDokumentu);
			if (this.IdKolektora != data.IdKolektora) SetProperty(IdKolektoraProperty, data.IdKolektora);
			if (this.NazwaTerminala != data.NazwaTerminala) SetProperty(NazwaTerminalaProperty, data.NazwaTerminala);
			if (this.IdUzytkownika != data.IdUzytkownika) SetProperty(IdUzytkownikaProperty, data.IdUzytkownika);
						
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
				return;

			if (data.pdcBuforPozycjas != null)
			{
				this.pdcBuforPozycjas = data.pdcBuforPozycjas;
			}

		}
        
		/// <summary>
		/// Returns the schema table registered for this type in Schemas.Schema.Types.
		/// </summary>
		public static SELTENIX.Core.Interfaces.Schema.ITable SchemaTableDefinition()
        {
			return Schemas.Schema.Types[typeof(pdcBuforNaglowek)];
        }

		#region Create pdcBuforPozycjas methods
		/// <summary>
		/// Loads the position list asynchronously for the current key and stores whatever object
		/// comes back. It then calls the optional handler with this instance as sender.
		/// </summary>
		public void BeginGetpdcBuforPozycjas(EventHandler<DataPortalResult<pdcBuforPozycjas>> handlercompleted)
		{
			this.BeginGetpdcBuforPozycjasIsRunning = true;
			pdcBuforPozycjas.BeginGetChild(new pdcBuforPozycjas.pdcBuforNaglowekCriteria(this.IdNaglowka),
				(o, e) =>
				{ 
					this.LoadProperty<pdcBuforPozycjas>(pdcBuforNaglowek.pdcBuforPozycjasProperty, e.Object);
					this.BeginGetpdcBuforPozycjasIsRunning = false;
					if (handlercompleted != null) handlercompleted(this, e);
				}
			);
		}
		#endregion

		#region DataPortal_Create
		/// <summary>
		/// Parameterless create used by New and NewChild. It sets defaults and a new position list,
		/// then runs all validation rules so a new object reports broken rules immediately.
		/// </summary>
		[DoNotObfuscate]
		protected override void DataPortal_Create()
		{ 
			bool cancel = false;
			if (cancel) return;
			OnDataPortal_CreateAfter();
			ValidationRules.CheckRules();
		}
		#endregion

		#region Loading Methdos
		/// <summary>
		/// Builds a new, clean object from a data object without its key. LoadProperties skips
		/// IdNaglowka, so the result stays new and the first Save inserts it.
		/// </summary>
		public static pdcBuforNaglowek New(SELTENIX.ERP.PDC.Interfaces.IpdcBuforNaglowekDal data)
		{
			pdcBuforNaglowek result = new pdcBuforNaglowek();
			result.LoadProperties(data);
			result.MarkClean();
			return result;
		}
 
		public void LoadProperties(SELTENIX.ERP.PDC.Interfaces.IpdcBuforNaglowekDal data)
		{
			//Use LoadProperty instead of SetProperty if checkRules==false
			StatusProperty.Load(this, data.Status);
			NumerProperty.Load(this, data.Numer);
			DataProperty.Load(this, data.Data);
			DataDokumentuProperty.Load(this, data.DataDokumentu);
			IdKolektoraProperty.Load(this, data.IdKolektora);
			NazwaTerminalaProperty.Load(this, data.NazwaTerminala);
			IdUzytkownikaProperty.Load(this, data.IdUzytkownika);
		}
		
		/// <summary>
		/// When checkRules is true, all validation rules run after loading; when it is false, the
		/// rule state is left as it was.
		/// </summary>
		public void LoadProperties(SELTENIX.ERP.PDC.Interfaces.IpdcBuforNaglowekDal data, bool checkRules)
		{
			LoadProperties(data);
			if (checkRules) ValidationRules.CheckRules();

 		}
		#endregion

		#region Custom
		/// <summary>
		/// Replaces the generated key fetch: it uses _Ctx or a short-lived context, loads through
		/// DataPortal_FetchCustom and sets omit so the caller skips the generated load.
		/// </summary>
		private void OnDataPortalFetchBefore(SingleCriteria<pdcBuforNaglowek, long> criteria, ref bool omit)
		{
			if (_Ctx == null)
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_FetchCustom(criteria, ctx);
				}
            }
            else
            {
				DataPortal_FetchCustom(criteria, _Ctx);
			}
			omit = true;
		}
		/// <summary>
		/// Stores the criteria, then loads the header row or throws lkElementNotFound, then loads
		/// the position list as a child for the same key. The position fetch passes no context, so
		/// it is not bound to the ctx used for the header.
		/// </summary>
		private void DataPortal_FetchCustom(SingleCriteria<pdcBuforNaglowek, long> criteria, SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
		{
			this.criteria = criteria;
			var data = ctx.pdcBuforNagloweks.Where(p => p.IdNaglowka == criteria.Value).FirstOrDefault();
			if (data == null)
				throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

			DataPortal_Fetch(data);
			pdcBuforPozycjasProperty.Load(this, pdcBuforPozycjas.GetChild(new pdcBuforPozycjas.pdcBuforNaglowekCriteria(criteria.Value)));
		}

		/// <summary>
		/// Builds the simple form in three steps: columns, foreign-key tables and lists. Of these
		/// steps, only the column step assigns values in this class.
		/// </summary>
		public IBusinessSimpleElement MakeSimpleObject()
		{
			var simple=new SELTENIX.ERP.PDC.BO.Simple.pdcBuforNaglowekSimple();
			LoadColumnToSimple(ref simple);
			LoadFKTablesToSimple(ref simple);
			LoadListsToSimple(ref simple);
			return simple;
		}
		
		public void LoadColumnToSimple(ref Simple.pdcBuforNaglowekSimple simple)
		{
			simple.IdNaglowka=this.IdNaglowka;
			simple.Status=this.Status;
			simple.Numer=this.Numer;
			simple.Data=this.Data;
			simple.DataDokumentu=this.DataDokumentu;
			simple.IdKolektora=this.IdKolektora;
			simple.NazwaTerminala=this.NazwaTerminala;
			simple.IdUzytkownika=this.IdUzytkownika;
		}
		
		public void LoadFKTablesToSimple(ref Simple.pdcBuforNaglowekSimple simple)
		{
			
		}
		
		public void LoadListsToSimple(ref Simple.pdcBuforNaglowekSimple simple)
		{
				
		}
		
		/// <summary>
		/// Data is loaded without marking the object dirty. Status goes through its setter, but New
		/// and NewChild call MarkClean afterwards. The position list starts as a new child list so
		/// the insert and update hooks can iterate it.
		/// </summary>
		private void OnDataPortal_CreateAfter()
		{
			DataProperty.Load(this, DateTime.Now);
			Status = 0;
			pdcBuforPozycjasProperty.Load(this, BsApi.pdcBuforPozycjas.NewChild());

		}
		
		/// <summary>
		/// Runs after the new key is loaded and before the list is saved, writing the key into each
		/// position. A header with three positions gets its key into all three.
		/// </summary>
		private void OnDataPortalInsertAfter(SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
		{
			foreach (var pdcBuforPozycja in this.pdcBuforPozycjas)
			{
				pdcBuforPozycja.IdNaglowka = this.IdNaglowka;
			}
		}
		
		/// <summary>
		/// Only new positions receive the key; existing ones keep the value they were loaded with.
		/// </summary>
		private void OnDataPortalUpdateBefore(SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
		{
			foreach (var pdcBuforPozycja in this.pdcBuforPozycjas)
			{
				if (pdcBuforPozycja.IsNew)
                {
					pdcBuforPozycja.IdNaglowka = this.IdNaglowka;
				}
			}
		}
		
		/// <summary>
		/// Removes every position row of this header through a parameterized command, so those rows
		/// are gone before the header row is deleted.
		/// </summary>
		private void OnDataPortalDeleteBefore(SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
		{
			ctx.ExecuteCommand("delete pdcBuforPozycja where IdNaglowka={0}", IdNaglowka);
		}
		#endregion

    }

}
