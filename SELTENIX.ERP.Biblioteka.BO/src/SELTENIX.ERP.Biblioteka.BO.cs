/*
 * Maps one row of the bibTypPliku table onto a CSLA business object that can be created, fetched,
 * saved and deleted; the row holds an integer key IdTypuPliku, an optional Rozszerzenie, a
 * required Nazwa and optional Miniatura bytes. The static factories and Begin* methods decide
 * where the work runs: on the server they call the DataPortal_* methods directly, and elsewhere
 * they go through the CSLA DataPortal, which reaches the same methods. Each write either reuses
 * the shared _Ctx data context, leaving transaction control to the caller, or opens its own
 * context inside a TransactionScope and clears _Ctx afterwards. Writes use stored procedures or
 * LINQ to SQL entities, depending on ConstantsBusinessEntities.CRUDbyProcedures. Save and the
 * asynchronous callbacks copy the returned object back into this instance through Fetch, so
 * existing references see the new values.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;
using System.Data.SqlClient;
using Csla;
using Csla.Reflection;
using System.Text;
using System.Data;
using SmartAssembly.Attributes;
using System.ComponentModel;
using SELTENIX.Core.Interfaces;
using static SELTENIX.Core.Interfaces.Ops;
using SELTENIX.Core.Interfaces.Schema;
using Csla.Core;
using SELTENIX.ERP.Biblioteka.BO.DAL;
using SELTENIX.ERP.Biblioteka.BO.Schemas;

using SELTENIX.ERP.Biblioteka.BO.Simple;
using SELTENIX.ERP.Biblioteka.Interfaces;



namespace SELTENIX.ERP.Biblioteka.BO
{
	/// <summary>
	/// Serializable lets the CSLA data portal carry instances across the client/server boundary.
	/// The class also implements its own DAL row interface and the generic IBusinessElement
	/// contract used by UI code.
	/// </summary>
	[Serializable()]
	public class bibTypPliku : BOBase<bibTypPliku>
		, ISimpleObjectProvider
		, IbibTypPliku
		, IbibTypPlikuDal
		, IBusinessElement
		, IUid
		, IFieldsProvider
	{
		/// <summary>
		/// Number of columns this type takes up in a joined reader row. The SqlDataReader loader
		/// reads exactly this many columns, starting at startindex.
		/// </summary>
		public const int FieldCount = 4;
		/// <summary>
		/// Select-list fragment in which {0} is the table alias; with alias t it yields
		/// t.IdTypuPliku t_IdTypuPliku, then ,t.Rozszerzenie t_Rozszerzenie and so on. Its column
		/// order matches the offsets 0 to 3 read by DataPortal_Fetch(SqlDataReader, int), so the
		/// two must change together.
		/// </summary>
		public const string FieldListSqlFormated = "\r\n{0}.IdTypuPliku {0}_IdTypuPliku\r\n,{0}.Rozszerzenie {0}_Rozszerzenie\r\n,{0}.Nazwa {0}_Nazwa\r\n,{0}.Miniatura {0}_Miniatura";

		#region Covert to Simple


		#region DTO IBusinessSimpleElement
		/// <summary>
		/// Konwertuje do obiektu Simple
		/// </summary>
		/// <returns>IBusinessSimpleElement</returns>
		public IBusinessSimpleElement MakeSimpleObject()
		{
			// Builds the flat DTO in three passes. The foreign-key and list passes are empty for
			// this type, so the result holds only the four column values.
			Simple.bibTypPlikuSimple simple = new Simple.bibTypPlikuSimple();
			LoadColumnToSimple(ref simple);
			LoadFKTablesToSimple(ref simple);
			LoadListsToSimple(ref simple);
			return simple;
		}

		/// <summary>
		/// Ładuj pola na Simple
		/// </summary>
		/// <param name="simple"></param>
		public void LoadColumnToSimple(ref SELTENIX.ERP.Biblioteka.BO.Simple.bibTypPlikuSimple simple)
		{
			simple.IdTypuPliku = this.IdTypuPliku;
			simple.Rozszerzenie = this.Rozszerzenie;
			simple.Nazwa = this.Nazwa;
			simple.Miniatura = this.Miniatura;
		}


		/// <summary>
		/// Załaduj powiązane tabele na Simple
		/// </summary>
		/// <param name="simple"></param>
		public void LoadFKTablesToSimple(ref SELTENIX.ERP.Biblioteka.BO.Simple.bibTypPlikuSimple simple)
		{
		}


		/// <summary>
		/// Załaduj listy na Simple
		/// </summary>
		/// <param name="simple"></param>
		public void LoadListsToSimple(ref SELTENIX.ERP.Biblioteka.BO.Simple.bibTypPlikuSimple simple)
		{
		}
		#endregion
		#endregion








		# region Find or use index to do tricks!



		/// <summary>
		/// Data portal fetch by primary key; the criteria value is the IdTypuPliku to load.
		/// </summary>
		[DoNotObfuscate()]
		private void DataPortal_Fetch(Csla.SingleCriteria<bibTypPliku, int> criteria)
		{
			bool skip = false;
			if (!skip)
				DataPortal_Fetch_Generated(criteria);
		}

		/// <summary>
		/// Reuses the shared _Ctx when one is set, so a fetch made during a caller's unit of work
		/// runs on the caller's connection. Otherwise it opens a short-lived context with no
		/// transaction scope, because this is a read.
		/// </summary>
		internal void DataPortal_Fetch_Generated(Csla.SingleCriteria<bibTypPliku, int> criteria)
		{
			#region datacontext
			if (_Ctx == null)
			{
				using (SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					try
					{
						DataPortal_Fetch_Generated(criteria, ctx);
					}
					finally
					{
						// The connection is closed explicitly even when the query throws; the
						// using block then disposes the context.
						if (((System.Data.Linq.DataContext)ctx).Connection.State == System.Data.ConnectionState.Open)
							((System.Data.Linq.DataContext)ctx).Connection.Close();
					}
				}
			}
			else
			{
				DataPortal_Fetch_Generated(criteria, _Ctx);
			}
			#endregion
		}

		/// <summary>
		/// Reads at most one row by key. A missing row raises LocalizationKeyException with
		/// lkElementNotFound instead of returning an empty object. Values go in through
		/// LoadProperty, so no rules run and the object is not marked dirty.
		/// </summary>
		private void DataPortal_Fetch_Generated(Csla.SingleCriteria<bibTypPliku, int> criteria, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			var item = ctx.bibTypPlikus
				.Where(p => p.IdTypuPliku == criteria.Value)
				.FirstOrDefault();

			if (item == null) throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

			LoadProperty(IdTypuPlikuProperty, item.IdTypuPliku);
			LoadProperty(RozszerzenieProperty, item.Rozszerzenie);
			LoadProperty(NazwaProperty, item.Nazwa);
			// A null thumbnail column is not loaded, which leaves Miniatura at its default value.
			// ToArray turns the LINQ Binary into a byte array.
			if (item.Miniatura != null)
			LoadProperty(MiniaturaProperty, item.Miniatura.ToArray());
		}

		#endregion

		#region Insert

		/// <summary>
		/// Data portal insert for a new object; reached from Save, Save_Generated and Child_Insert.
		/// </summary>
		[DoNotObfuscate()]
		protected override void DataPortal_Insert()
		{
			bool skip = false;
			if (!skip)
				DataPortal_Insert_Generated();
		}

		/// <summary>
		/// With no shared context, the insert, the Create permission check and the scope completion
		/// all sit inside one TransactionScope. If anything before Complete throws, disposing the
		/// scope rolls the row back. With a shared _Ctx no scope is opened here, so commit or
		/// rollback belongs to the caller.
		/// </summary>
		protected void DataPortal_Insert_Generated()
		{
			#region datacontext
			if (_Ctx == null)
			{
				using (TransactionScope scope = TransactionScopeNew(BoOperationEnum.Insert))
				{
					using (SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					{
						// Publishing the new context in _Ctx lets nested calls made during the
						// insert reuse this connection and scope. The finally block clears it, so
						// later calls on this object do not pick up a disposed context.
						_Ctx = ctx;

						try
						{
							DataPortal_Insert_Generated(ctx);
						}
						finally
						{
							_Ctx = null;
							if (((System.Data.Linq.DataContext)ctx).Connection.State == System.Data.ConnectionState.Open)
								((System.Data.Linq.DataContext)ctx).Connection.Close();
						}
					}
					// The check runs after the row is written, so the object it receives already
					// carries the new key. It still comes before Complete.
					BoServerPermissions.CheckOne(this, "Create");
					scope.Complete();
				}
			}
			else
			{
				DataPortal_Insert_Generated(_Ctx);
				BoServerPermissions.CheckOne(this, "Create");
			}
			// Recorded so that a later update of this same instance is checked as Create rather
			// than Update.
			WasNew = true;
			#endregion
		}

		internal void DataPortal_Insert_Generated(SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			// The global flag picks the storage path. Both paths leave the database key in
			// IdTypuPlikuProperty.
			if (ConstantsBusinessEntities.CRUDbyProcedures)
				DataPortal_Insert_Procedure_Generated(ctx);
			else
				DataPortal_Insert_Entity_Generated(ctx);
		}

		/// <summary>
		/// The procedure returns the new key through the ref parameter; if it leaves the key null,
		/// .Value throws InvalidOperationException. The current user id is passed as an int, so a
		/// non-numeric CurrentSession.User.UserId makes int.Parse throw FormatException before
		/// anything is written.
		/// </summary>
		internal void DataPortal_Insert_Procedure_Generated(SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			int? IdTypuPliku=null;
			ctx.addbibTypPliku(
				ref IdTypuPliku,
				ReadProperty(RozszerzenieProperty),
				ReadProperty(NazwaProperty),
				(this.Miniatura == null ? null : new System.Data.Linq.Binary(ReadProperty(MiniaturaProperty))),
				int.Parse(CurrentSession.User.UserId)
				);

			LoadProperty(IdTypuPlikuProperty, IdTypuPliku.Value);
		}

		/// <summary>
		/// Object tracking must be on for InsertOnSubmit and SubmitChanges to work on a LINQ to SQL
		/// context. The key is read back after SubmitChanges, so a value assigned by the database
		/// replaces the one sent.
		/// </summary>
		internal void DataPortal_Insert_Entity_Generated(SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			ctx.ObjectTrackingEnabled = true;
			
			SELTENIX.ERP.Biblioteka.BO.DAL.bibTypPliku item = new SELTENIX.ERP.Biblioteka.BO.DAL.bibTypPliku();
			item.IdTypuPliku = ReadProperty(IdTypuPlikuProperty);
			item.Rozszerzenie = ReadProperty(RozszerzenieProperty);
			item.Nazwa = ReadProperty(NazwaProperty);
			item.Miniatura = (System.Data.Linq.Binary)ReadProperty(MiniaturaProperty);
			ctx.bibTypPlikus.InsertOnSubmit(item);
			ctx.SubmitChanges();

			LoadProperty(IdTypuPlikuProperty, item.IdTypuPliku);
		}

		#endregion

		#region Update

		[DoNotObfuscate()]
		protected override void DataPortal_Update()
		{
			bool skip = false;
			if (!skip)
				DataPortal_Update_Generated();
		}

		/// <summary>
		/// Follows the same context and transaction pattern as the insert. The permission name
		/// depends on WasNew, so an instance inserted earlier in its life is checked for Create
		/// again on later saves.
		/// </summary>
		protected void DataPortal_Update_Generated()
		{
			#region datacontext
			if (_Ctx == null)
			{
				using (TransactionScope scope = TransactionScopeNew(BoOperationEnum.Update))
				{
					using (SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					{
						_Ctx = ctx;
						try
						{
							DataPortal_Update_Generated(ctx);
						}
						finally
						{
							_Ctx = null;
							if (((System.Data.Linq.DataContext)ctx).Connection.State == System.Data.ConnectionState.Open)
								((System.Data.Linq.DataContext)ctx).Connection.Close();
						}
					}
					// The check runs before Complete, so a refused permission that throws leaves
					// the scope uncompleted and the update is rolled back.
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
			#endregion
		}

		internal void DataPortal_Update_Generated(SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			if (ConstantsBusinessEntities.CRUDbyProcedures)
				DataPortal_Update_Procedure_Generated(ctx);
			else
				DataPortal_Update_Entity_Generated(ctx);
		}

		/// <summary>
		/// Nothing is sent when only child objects changed (IsSelfDirty false). Otherwise every
		/// column is passed, with a null Miniatura sent as a null Binary.
		/// </summary>
		internal void DataPortal_Update_Procedure_Generated(SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			if (this.IsSelfDirty)
			{
				ctx.updatebibTypPliku(
					ReadProperty(IdTypuPlikuProperty),
					ReadProperty(RozszerzenieProperty),
					ReadProperty(NazwaProperty),
					(this.Miniatura == null ? null : new System.Data.Linq.Binary(ReadProperty(MiniaturaProperty))),
					int.Parse(CurrentSession.User.UserId)
				);
			}
		}

		/// <summary>
		/// Single throws if the key matches no row or more than one, so updating a row that no
		/// longer exists fails here. Fields are overwritten from the business object, and the key
		/// is reloaded after SubmitChanges.
		/// </summary>
		internal void DataPortal_Update_Entity_Generated(SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			if (this.IsSelfDirty)
			{
				ctx.ObjectTrackingEnabled = true;
			
				SELTENIX.ERP.Biblioteka.BO.DAL.bibTypPliku item = ctx.bibTypPlikus.Single(o => o.IdTypuPliku == IdTypuPliku);
				item.IdTypuPliku = ReadProperty(IdTypuPlikuProperty);
				item.Rozszerzenie = ReadProperty(RozszerzenieProperty);
				item.Nazwa = ReadProperty(NazwaProperty);
				item.Miniatura = (System.Data.Linq.Binary)ReadProperty(MiniaturaProperty);
				ctx.SubmitChanges();

				LoadProperty(IdTypuPlikuProperty, item.IdTypuPliku);
			}
		}

		#endregion

		#region Delete

		[DoNotObfuscate()]
		protected override void DataPortal_DeleteSelf()
		{
			bool skip = false;
			if (!skip)
				DataPortal_DeleteSelf_Generated();
		}

		/// <summary>
		/// The Delete permission is checked first, before any context or transaction exists, so a
		/// refused delete touches nothing.
		/// </summary>
		protected void DataPortal_DeleteSelf_Generated()
		{
			BoServerPermissions.CheckOne(this, "Delete");
			#region datacontext
			if (_Ctx == null)
			{
				using (TransactionScope scope = TransactionScopeNew(BoOperationEnum.Delete))
				{
					using (SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					{
						_Ctx = ctx;

						try
						{
							DataPortal_DeleteSelf_Generated(ctx);
						}
						finally
						{
							_Ctx = null;
							if (((System.Data.Linq.DataContext)ctx).Connection.State == System.Data.ConnectionState.Open)
								((System.Data.Linq.DataContext)ctx).Connection.Close();
						}
					}
					scope.Complete();
				}
			}
			else
			{
				DataPortal_DeleteSelf_Generated(_Ctx);
			}
			#endregion
		}

		/// <summary>
		/// A non-editable object is refused with a BussinesException whose text puts each
		/// IGinaMessage from __messages on its own line; with no messages the text is empty.
		/// DataPortal_SkasujPowiazaneZalaczniki runs before deletebibTypPliku on the same context,
		/// so both take part in whatever transaction surrounds that context.
		/// </summary>
		internal void DataPortal_DeleteSelf_Generated(SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			if (!IsEditable)
			{
				var _Message = new StringBuilder();
				foreach (IGinaMessage m in __messages)
				{
					_Message.AppendLine(m.Message);
				}
				throw new BussinesException(_Message.ToString());
			}

			DataPortal_SkasujPowiazaneZalaczniki(ctx, IdTypuPliku);

			ctx.deletebibTypPliku(ReadProperty(IdTypuPlikuProperty));
		}




		/// <summary>
		/// Delete by key: loads the object with Get(int) and routes it through its Delete, so the
		/// editability and permission checks of DataPortal_DeleteSelf apply.
		/// </summary>
		[DoNotObfuscate()]
		private void DataPortal_Delete(Csla.SingleCriteria<bibTypPliku, int> uniqueIdentifier)
		{
			bibTypPliku obj = bibTypPliku.Get(uniqueIdentifier.Value);
			obj.Delete();
		}

		/// <summary>
		/// Lets DataPortal.Delete&lt;bibTypPliku&gt;(item) reach the instance's own DeleteSelf
		/// logic.
		/// </summary>
		[DoNotObfuscate()]
		private void DataPortal_Delete(bibTypPliku item)
		{
			item.DataPortal_DeleteSelf();
		}

		#endregion

		#region LoadBulkCopy


		/// <summary>
		/// Loads from any IbibTypPlikuDal row object, as the bulk-load factories do. A null
		/// thumbnail is skipped.
		/// </summary>
		[DoNotObfuscate()]
		private void DataPortal_Fetch(IbibTypPlikuDal data)
		{
			LoadProperty(IdTypuPlikuProperty, data.IdTypuPliku);
			LoadProperty(RozszerzenieProperty, data.Rozszerzenie);
			LoadProperty(NazwaProperty, data.Nazwa);
			if (data.Miniatura != null)
			LoadProperty(MiniaturaProperty, data.Miniatura.ToArray());
		}
		#endregion

		#region DataReaderLoad

		/// <summary>
		/// Builds an existing object, neither new nor dirty, from the current reader row without a
		/// database call of its own.
		/// </summary>
		public static bibTypPliku Get(SqlDataReader datareader, int startindex)
		{
			bibTypPliku obj = new bibTypPliku();
			obj.DataPortal_Fetch(datareader, startindex);
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Same as Get(SqlDataReader, int), but flagged as a child so that its parent drives its
		/// persistence.
		/// </summary>
		public static bibTypPliku GetChild(SqlDataReader datareader, int startindex)
		{
			bibTypPliku obj = new bibTypPliku();
			obj.DataPortal_Fetch(datareader, startindex);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Columns are read by position from startindex: with startindex 4 the key is column 4,
		/// Rozszerzenie column 5, Nazwa column 6 and Miniatura column 7. Only Rozszerzenie and
		/// Miniatura accept DBNull; a DBNull key or Nazwa fails the cast with InvalidCastException.
		/// </summary>
		[DoNotObfuscate()]
		private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
		{
			LoadProperty(IdTypuPlikuProperty, (int)datareader[0 + startindex]);
			LoadProperty(RozszerzenieProperty, (datareader[1 + startindex] == DBNull.Value ) ? null: (string)datareader[1 + startindex]);
			LoadProperty(NazwaProperty, (string)datareader[2 + startindex]);
			LoadProperty(MiniaturaProperty, (datareader[3 + startindex] == DBNull.Value ) ? null: (byte[])datareader[3 + startindex]);
		}
		#endregion

		#region SqlQueryCriteria

		[DoNotObfuscate]
		private void DataPortal_Fetch(SqlQueryCriteria value)
		{
			bool skip = false;
			if (!skip)
				DataPortal_Fetch_SqlQueryCriteria_Generated(value);
		}

		/// <summary>
		/// value.SqlQuery is appended unchanged after "where", so it must be a complete predicate
		/// over the table's columns. Only the first returned row is used, and no row raises
		/// lkElementNotFound. This path always opens its own context and stores the criteria in the
		/// criteria field.
		/// </summary>
		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
		{
			criteria = value;
			using (SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				var item = ctx.ExecuteQuery<SELTENIX.ERP.Biblioteka.BO.DAL.bibTypPliku>("select * from [dbo].[bibTypPliku] where " + value.SqlQuery).FirstOrDefault();

				if (item == null) throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

				LoadProperty(IdTypuPlikuProperty, item.IdTypuPliku);
				LoadProperty(RozszerzenieProperty, item.Rozszerzenie);
				LoadProperty(NazwaProperty, item.Nazwa);
				if (item.Miniatura != null)
				LoadProperty(MiniaturaProperty, item.Miniatura.ToArray());
			}
		}
		#endregion


		#region Child

		#region Child Insert/Update/Delete

		/// <summary>
		/// CSLA child data portal hooks. Each forwards to the matching root method, so a child
		/// writes under the same context and transaction rules as a root.
		/// </summary>
		private void Child_Fetch(IbibTypPlikuDal data)
		{
			DataPortal_Fetch(data);
		}

		private void Child_Insert()
		{
			DataPortal_Insert();
		}

		private void Child_Update()
		{
			DataPortal_Update();
		}

		private void Child_DeleteSelf()
		{
			DataPortal_DeleteSelf();
		}
		#endregion

		#endregion





		#region Factory Methods

		#region Create

		/// <summary>
		/// Criteria overload reached when a factory passes criteria through MethodCaller. It does
		/// nothing, so no rules are checked on that path.
		/// </summary>
		[DoNotObfuscate()]
		private void DataPortal_Create(Csla.CriteriaBase criteria)
		{
		}
		#endregion

		#region IBusiness

		/// <summary>
		/// Implementation for IBusinessElement
		/// </summary>
		[Browsable(false)]
		public IbibTypPliku IBusiness { get { return this; } }
		#endregion

		/// <summary>
		/// Creates a new object locally without the data portal. DataPortal_Create checks the
		/// rules, so a missing Nazwa shows as broken at once. MarkClean clears dirtiness while
		/// IsNew stays true, so the first Save inserts.
		/// </summary>
		public static bibTypPliku New()
		{
			bibTypPliku item = null;
			bool skip = false;
			if (skip)
				return item;

			item = new bibTypPliku();
			item.DataPortal_Create();
			item.MarkClean();
			return item;
		}

		/// <summary>
		/// Variant that gives the object the caller's data context before creation.
		/// </summary>
		internal static bibTypPliku New(SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			bibTypPliku item = null;
			bool skip = false;
			if (skip)
				return item;

			item = new bibTypPliku();
			item.Ctx = ctx;
			item.DataPortal_Create();
			item.MarkClean();
			return item;
		}

		/// <summary>
		/// Like New, but the object is marked as a child.
		/// </summary>
		public static bibTypPliku NewChild()
		{
			bibTypPliku item = null;
			bool skip = false;
			if (skip)
				return item;

			item = new bibTypPliku();
			item.DataPortal_Create();
			item.MarkAsChild();
			item.MarkClean();
			return item;
		}

		internal static bibTypPliku NewChild(SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			bibTypPliku item = null;
			bool skip = false;
			if (skip)
				return item;

			item = new bibTypPliku();
			item.Ctx = ctx;
			item.DataPortal_Create();
			item.MarkAsChild();
			item.MarkClean();
			return item;
		}

		/// <summary>
		/// MethodCaller picks DataPortal_Create by the criteria's type, which lands on the empty
		/// CriteriaBase overload. Unlike the parameterless factories, this path neither checks
		/// rules nor calls MarkClean. The criteria is stored on the object.
		/// </summary>
		internal static bibTypPliku NewChild(CriteriaBase criteria)
		{
			bibTypPliku item = null;
			bool skip = false;
			if (skip)
				return item;

			item = new bibTypPliku();
			MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
			item.MarkAsChild();
			item.criteria = criteria;
			return item;
		}

		internal static bibTypPliku NewChild(CriteriaBase criteria, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			bibTypPliku item = null;
			bool skip = false;
			if (skip)
				return item;

			item = new bibTypPliku();
			item.Ctx = ctx;
			MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
			item.MarkAsChild();
			item.criteria = criteria;
			return item;
		}

		/// <summary>
		/// Asynchronous create through the data portal. The wrapper marks a returned object clean
		/// before calling the handler, and passes a failed result with a null object through
		/// unchanged.
		/// </summary>
		public static void BeginNew(EventHandler<DataPortalResult<SELTENIX.ERP.Biblioteka.BO.bibTypPliku>> handlercompleted)
		{
			DataPortal<SELTENIX.ERP.Biblioteka.BO.bibTypPliku> dp = new DataPortal<SELTENIX.ERP.Biblioteka.BO.bibTypPliku>();
			dp.CreateCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkClean();
				}
				handlercompleted(sender, result);
			};
			dp.BeginCreate();
		}

		public static void BeginNewChild(EventHandler<DataPortalResult<SELTENIX.ERP.Biblioteka.BO.bibTypPliku>> handlercompleted)
		{
			DataPortal<SELTENIX.ERP.Biblioteka.BO.bibTypPliku> dp = new DataPortal<SELTENIX.ERP.Biblioteka.BO.bibTypPliku>();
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

		public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<SELTENIX.ERP.Biblioteka.BO.bibTypPliku>> handlercompleted)
		{
			DataPortal<SELTENIX.ERP.Biblioteka.BO.bibTypPliku> dp = new DataPortal<SELTENIX.ERP.Biblioteka.BO.bibTypPliku>();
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
		/// On the server, the DataPortal_Fetch overload is chosen by reflection from the criteria's
		/// runtime type; a SingleCriteria&lt;bibTypPliku, int&gt; reaches the key fetch. Elsewhere
		/// the data portal performs the fetch. Either way the object is then marked old and keeps
		/// its criteria.
		/// </summary>
		internal static bibTypPliku Get(CriteriaBase criteria)
		{
			bibTypPliku item = null;
			bool skip = false;
			if (skip)
				return item;

			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new bibTypPliku();
				MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
			}
			else
				item = DataPortal.Fetch<bibTypPliku>(criteria);

			item.criteria = criteria;
			item.MarkOld();
			return item;
		}

		/// <summary>
		/// As Get(CriteriaBase), but on the server the supplied context is attached before the
		/// fetch. The client path does not use it.
		/// </summary>
		internal static bibTypPliku Get(CriteriaBase criteria, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			bibTypPliku item = null;
			bool skip = false;
			if (skip)
				return item;

			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new bibTypPliku();
				item.Ctx = ctx;
				MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
			}
			else
				item = DataPortal.Fetch<bibTypPliku>(criteria);

			item.criteria = criteria;
			item.MarkOld();
			return item;
		}

		/// <summary>
		/// Child variant of Get(CriteriaBase); the result is also marked as a child.
		/// </summary>
		internal static bibTypPliku GetChild(CriteriaBase criteria)
		{
			bibTypPliku item = null;
			bool skip = false;
			if (skip)
				return item;

			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new bibTypPliku();
				MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
			}
			else
				item = DataPortal.Fetch<bibTypPliku>(criteria);

			item.MarkAsChild();
			item.criteria = criteria;
			item.MarkOld();
			return item;
		}

		internal static bibTypPliku GetChild(CriteriaBase criteria, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			bibTypPliku item = null;
			bool skip = false;
			if (skip)
				return item;

			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new bibTypPliku();
				item.Ctx = ctx;
				MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
			}
			else
				item = DataPortal.Fetch<bibTypPliku>(criteria);

			item.MarkAsChild();
			item.criteria = criteria;
			item.MarkOld();
			return item;
		}

		/// <summary>
		/// Fetch by a where-clause criteria; see the SqlQueryCriteria fetch for how the text is
		/// used.
		/// </summary>
		public static bibTypPliku Get(SqlQueryCriteria criteria)
		{
			bibTypPliku item = null;
			bool skip = false;
			if (skip)
				return item;

			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new bibTypPliku();
				MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
			}
			else
				item = DataPortal.Fetch<bibTypPliku>(criteria);

			item.criteria = criteria;
			item.MarkOld();
			return item;
		}

		internal static bibTypPliku Get(SqlQueryCriteria criteria, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			bibTypPliku item = null;
			bool skip = false;
			if (skip)
				return item;

			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new bibTypPliku();
				item.Ctx = ctx;
				MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
			}
			else
				item = DataPortal.Fetch<bibTypPliku>(criteria);

			item.criteria = criteria;
			item.MarkOld();
			return item;
		}

		/// <summary>
		/// On the server, deletes at once through DataPortal_DeleteSelf. Elsewhere the object goes
		/// through DataPortal.Delete, which reaches DataPortal_Delete(bibTypPliku).
		/// </summary>
		public static void Delete(bibTypPliku item)
		{
			bool skip = false;
			if (skip)
				return;

			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item.DataPortal_DeleteSelf();
			}
			else
				DataPortal.Delete<bibTypPliku>(item);
		}

		/// <summary>
		/// The context is attached only on the server path, where the delete then runs without
		/// opening a scope of its own.
		/// </summary>
		internal static void Delete(bibTypPliku item, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			bool skip = false;
			if (skip)
				return;

			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item.Ctx = ctx;
				item.DataPortal_DeleteSelf();
			}
			else
				DataPortal.Delete<bibTypPliku>(item);
		}

		/// <summary>
		/// The server path calls DataPortal_Delete on a throwaway instance, with the overload
		/// chosen by the criteria's type.
		/// </summary>
		internal static void Delete(CriteriaBase criteria)
		{
			bool skip = false;
			if (skip)
				return;

			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				bibTypPliku item = new bibTypPliku();
				MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);
			}
			else
				DataPortal.Delete<bibTypPliku>(criteria);
		}

		internal static void Delete(CriteriaBase criteria, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			bool skip = false;
			if (skip)
				return;

			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				bibTypPliku item = new bibTypPliku();
				item.Ctx = ctx;
				MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);
			}
			else
				DataPortal.Delete<bibTypPliku>(criteria);
		}

		#endregion

		#region Save

		/// <summary>
		/// After saving, the returned object's values are copied back into this instance. A caller
		/// that ignores the return value therefore still sees the new key and an old, clean state.
		/// </summary>
		public override bibTypPliku Save()
		{
			bibTypPliku returnobj = null;
			bool skip = false;
			if (!skip)
                returnobj=Save_Generated();

			Fetch(returnobj);

			return returnobj;
		}

		/// <summary>
		/// On the server, the insert or update runs in place and this instance is returned. On a
		/// client, a root uses base.Save, while a child goes straight to DataPortal.Update.
		/// </summary>
		public bibTypPliku Save_Generated()
		{
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (this.IsNew)
					DataPortal_Insert();
				else
					DataPortal_Update();

				return this;
			}
			else
			{
				bibTypPliku returnobj = null;
				if (!IsChild)
				{
					returnobj = base.Save();
				}
				else
				{
					returnobj = DataPortal.Update<bibTypPliku>(this);
				}
				return returnobj;
			}
		}
		#endregion

		#region Delete

		public override void Delete()
		{
			bool skip = false;
			if (!skip)
				Delete_Generated();
		}

		/// <summary>
		/// On the server the delete runs at once; a client sends this instance through the data
		/// portal.
		/// </summary>
		public void Delete_Generated()
		{
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				DataPortal_DeleteSelf();
			}
			else
				DataPortal.Delete<bibTypPliku>(this);
		}

		#endregion

		#region Get

		/// <summary>
		/// Key fetch: on the server DataPortal_Fetch is called directly, otherwise through the data
		/// portal. A missing key surfaces as the lkElementNotFound exception raised by the fetch.
		/// </summary>
		public static bibTypPliku Get(int id)
		{
			bibTypPliku item = null;
			bool skip = false;
			if (skip)
				return item;

			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new bibTypPliku();
				item.DataPortal_Fetch(new SingleCriteria<bibTypPliku, int>(id));
			}
			else
				item = DataPortal.Fetch<bibTypPliku>(new SingleCriteria<bibTypPliku, int>(id));

			item.MarkOld();
			return item;
		}

		/// <summary>
		/// The supplied context is attached before the reflective call into DataPortal_Fetch.
		/// </summary>
		public static bibTypPliku Get(int id, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			bibTypPliku item = null;
			bool skip = false;
			if (skip)
				return item;

			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new bibTypPliku();
				item.Ctx = ctx;
				SingleCriteria<bibTypPliku, int> criteria = new SingleCriteria<bibTypPliku, int>(id);
				MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
			}
			else
				item = DataPortal.Fetch<bibTypPliku>(new SingleCriteria<bibTypPliku, int>(id));

			item.MarkOld();
			return item;
		}

		/// <summary>
		/// Key fetch whose result is flagged as a child.
		/// </summary>
		public static bibTypPliku GetChild(int id)
		{
			bibTypPliku item = null;
			bool skip = false;
			if (skip)
				return item;

			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new bibTypPliku();
				SingleCriteria<bibTypPliku, int> criteria = new SingleCriteria<bibTypPliku, int>(id);
				MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
			}
			else
				item = DataPortal.Fetch<bibTypPliku>(new SingleCriteria<bibTypPliku, int>(id));

			item.MarkAsChild();
			item.MarkOld();
			return item;
		}

		internal static bibTypPliku GetChild(int id, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			bibTypPliku item = null;
			bool skip = false;
			if (skip)
				return item;

			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new bibTypPliku();
				item.Ctx = ctx;
				SingleCriteria<bibTypPliku, int> criteria = new SingleCriteria<bibTypPliku, int>(id);
				MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
			}
			else
				item = DataPortal.Fetch<bibTypPliku>(new SingleCriteria<bibTypPliku, int>(id));

			item.MarkAsChild();
			item.MarkOld();
			return item;
		}


		/// <summary>
		/// Update cuurent object with server values. Syncron!
		/// </summary>
		public void Fetch()
		{
			// The cast selects Get(CriteriaBase), which stores the criteria. Fetch(bibTypPliku)
			// then merges the fetched copy into this instance, which overwrites local edits and
			// leaves the object clean.
			bibTypPliku returnobj = Get((CriteriaBase)new SingleCriteria<bibTypPliku, int>(IdTypuPliku));
			Fetch(returnobj);
		}


		/// <summary>
		/// Used for LoadBulkCopy
		/// </summary>
		/// <param name ="data">DAO</param>
		public static bibTypPliku Get(SELTENIX.ERP.Biblioteka.Interfaces.IbibTypPlikuDal data)
		{
			// Wraps a DAL row without touching the database. MarkOld makes a later save an update.
			bibTypPliku item = new bibTypPliku();
			item.DataPortal_Fetch(data);
			item.MarkOld();
			return item;
		}

		/// <summary>
		/// Used for LoadBulkCopy
		/// </summary>
		/// <param name ="data">DAO</param>
		public static bibTypPliku Get(SELTENIX.ERP.Biblioteka.Interfaces.IbibTypPlikuDal data, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			bibTypPliku item = new bibTypPliku();
			item.Ctx = ctx;
			item.DataPortal_Fetch(data);
			item.MarkOld();
			return item;
		}

		/// <summary>
		/// Used for LoadBulkCopy
		/// </summary>
		/// <param name ="data">DAO</param>
		public static bibTypPliku GetChild(SELTENIX.ERP.Biblioteka.Interfaces.IbibTypPlikuDal data)
		{
			bibTypPliku item = new bibTypPliku();
			item.DataPortal_Fetch(data);
			item.MarkAsChild();
			item.MarkOld();
			return item;
		}

		/// <summary>
		/// Used for LoadBulkCopy
		/// </summary>
		/// <param name ="ctx">LINQ context</param>
		/// <param name ="data">DAO</param>
		public static bibTypPliku GetChild(SELTENIX.ERP.Biblioteka.Interfaces.IbibTypPlikuDal data, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			bibTypPliku item = new bibTypPliku();
			item.Ctx = ctx;
			item.DataPortal_Fetch(data);
			item.MarkAsChild();
			item.MarkOld();
			return item;
		}

		/// <summary>
		/// The private constructor forces creation through the factories or the data portal.
		/// </summary>
		private bibTypPliku()
		{
		}
        #endregion

		#region Asynchronous
		/// <summary>
		/// Save asynchronously.
		/// </summary>
		public void BeginSave(EventHandler<DataPortalResult<bibTypPliku>> handlercompleted)
		{
			bool skip = false;
			if (skip)
				return;
		
			// An unchanged object is reported back at once as its own result, with no portal call.
			if (!this.IsDirty)
			{
				handlercompleted(this, new DataPortalResult<bibTypPliku>(this, null, null));
			}
			else
			{
				// Validate can stop the save and receives the handler. The first UpdateCompleted
				// subscriber copies the saved object into this instance, and because handlers run
				// in subscription order, this happens before handlercompleted sees the result. A
				// result with a null object leaves this instance untouched.
				if (!Validate(handlercompleted)) return;
				DataPortal<bibTypPliku> dp = new DataPortal<bibTypPliku>();
				dp.UpdateCompleted += (sender, result) =>
				{
					if (result.Object == null)
						return;
					Fetch(result.Object);
				};
				dp.UpdateCompleted += handlercompleted;
				dp.BeginUpdate(this);
			}
		}

		/// <summary>
		/// Asynchronous fetch; the result is marked old before the handler runs.
		/// </summary>
		public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<SELTENIX.ERP.Biblioteka.BO.bibTypPliku>> handlercompleted)
		{
			DataPortal<SELTENIX.ERP.Biblioteka.BO.bibTypPliku> dp = new DataPortal<SELTENIX.ERP.Biblioteka.BO.bibTypPliku>();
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

		public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<SELTENIX.ERP.Biblioteka.BO.bibTypPliku>> handlercompleted)
		{
			DataPortal<SELTENIX.ERP.Biblioteka.BO.bibTypPliku> dp = new DataPortal<SELTENIX.ERP.Biblioteka.BO.bibTypPliku>();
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
		/// Hands the delete straight to the data portal, with no wrapper.
		/// </summary>
		public static void BeginDelete(bibTypPliku item, EventHandler<DataPortalResult<SELTENIX.ERP.Biblioteka.BO.bibTypPliku>> handlercompleted)
		{
			DataPortal.BeginDelete<bibTypPliku>(item, handlercompleted);
		}

		/// <summary>
		/// Deletes by key; the portal reaches DataPortal_Delete(SingleCriteria), which loads the
		/// object first.
		/// </summary>
		public static void BeginDelete(int id, EventHandler<DataPortalResult<SELTENIX.ERP.Biblioteka.BO.bibTypPliku>> handlercompleted)
		{
			DataPortal<bibTypPliku> dp = new DataPortal<bibTypPliku>();
			dp.DeleteCompleted += handlercompleted;
			dp.BeginDelete(new SingleCriteria<bibTypPliku, int>(id));
		}

		/// <summary>
		/// Asynchronous child fetch; the result is flagged as a child and marked old before the
		/// handler runs.
		/// </summary>
		public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<SELTENIX.ERP.Biblioteka.BO.bibTypPliku>> handlercompleted)
		{
			DataPortal<SELTENIX.ERP.Biblioteka.BO.bibTypPliku> dp = new DataPortal<SELTENIX.ERP.Biblioteka.BO.bibTypPliku>();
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

		public static void BeginGet(int id, EventHandler<DataPortalResult<bibTypPliku>> handlercompleted)
		{
			DataPortal<SELTENIX.ERP.Biblioteka.BO.bibTypPliku> dp = new DataPortal<SELTENIX.ERP.Biblioteka.BO.bibTypPliku>();
			dp.FetchCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkOld();
				}
				handlercompleted(sender, result);
			};
			dp.BeginFetch(new SingleCriteria<bibTypPliku, int>(id)); ;
		}

		public static void BeginGetChild(int id, EventHandler<DataPortalResult<bibTypPliku>> handlercompleted)
		{
			DataPortal<SELTENIX.ERP.Biblioteka.BO.bibTypPliku> dp = new DataPortal<SELTENIX.ERP.Biblioteka.BO.bibTypPliku>();
			dp.FetchCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkAsChild();
					result.Object.MarkOld();
				}
				handlercompleted(sender, result);
			};
			dp.BeginFetch(new SingleCriteria<bibTypPliku, int>(id)); ;
		}

		/// <summary>
		/// Reloads by the current key and merges the result into this instance before calling the
		/// handler. On error the instance is unchanged.
		/// </summary>
		public void BeginFetch(EventHandler<DataPortalResult<bibTypPliku>> handlercompleted)
		{
			DataPortal<SELTENIX.ERP.Biblioteka.BO.bibTypPliku> dp = new DataPortal<SELTENIX.ERP.Biblioteka.BO.bibTypPliku>();
			dp.FetchCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					this.Fetch(result.Object);
				}
				handlercompleted(sender, result);
			};
			dp.BeginFetch(new SingleCriteria<bibTypPliku, int>(IdTypuPliku)); ;
		}

		#endregion

		#region PostBackup
		#endregion

		#region Fetch
		/// <summary>
		/// Copies every field, the key included, with SetProperty, which goes through CSLA's rule
		/// and change-notification path. MarkOld then resets the new and dirty flags.
		/// </summary>
		public void Fetch_Generated_DataPortal(SELTENIX.ERP.Biblioteka.BO.bibTypPliku data)
		{
			SetProperty(IdTypuPlikuProperty, data.IdTypuPliku);
			SetProperty(RozszerzenieProperty, data.Rozszerzenie);
			SetProperty(NazwaProperty, data.Nazwa);
			SetProperty(MiniaturaProperty, data.Miniatura);
			this.MarkOld();
		}

		/// <summary>
		/// Same copy through LoadProperty, which bypasses rules and notifications.
		/// </summary>
		public void FetchThreadSafe_Generated(SELTENIX.ERP.Biblioteka.BO.bibTypPliku data)
		{
			LoadProperty(IdTypuPlikuProperty, data.IdTypuPliku);
			LoadProperty(RozszerzenieProperty, data.Rozszerzenie);
			LoadProperty(NazwaProperty, data.Nazwa);
			LoadProperty(MiniaturaProperty, data.Miniatura);
			this.MarkOld();
		}

		public void FetchAsNew(SELTENIX.ERP.Biblioteka.BO.bibTypPliku data, string[] properties)
		{
			bool skip = false;
			if (!skip)
				FetchAsNew_Generated(data, properties);
		}

		/// <summary>
		/// Copies the chosen non-key fields, or all three when properties is null, so the object
		/// keeps its own key; for example, properties {"Nazwa"} copies only Nazwa. The object is
		/// not marked old, so a new object stays new.
		/// </summary>
		public void FetchAsNew_Generated(SELTENIX.ERP.Biblioteka.BO.bibTypPliku data, string[] properties)
		{
			if ((properties == null) || properties.Contains("Rozszerzenie")) SetProperty(RozszerzenieProperty, data.Rozszerzenie);
			if ((properties == null) || properties.Contains("Nazwa")) SetProperty(NazwaProperty, data.Nazwa);
			if ((properties == null) || properties.Contains("Miniatura")) SetProperty(MiniaturaProperty, data.Miniatura);
		}

		/// <summary>
		/// Merges data into this instance, marks it old and takes over data's WasNew, which later
		/// decides the permission checked on update.
		/// </summary>
		public override void Fetch(SELTENIX.ERP.Biblioteka.BO.bibTypPliku data)
		{
			bool skip = false;
			if (!skip)
				Fetch_Generated(data);
			this.MarkOld();
			WasNew = data.WasNew;
		}

		public void Fetch_Generated(SELTENIX.ERP.Biblioteka.BO.bibTypPliku data)
		{
			// Each field is set only when it differs. Miniatura is compared by array reference, so
			// an equal but distinct array is still set.
			if (IdTypuPliku != data.IdTypuPliku) SetProperty(IdTypuPlikuProperty, data.IdTypuPliku);
			if (Rozszerzenie != data.Rozszerzenie) SetProperty(RozszerzenieProperty, data.Rozszerzenie);
			if (Nazwa != data.Nazwa) SetProperty(NazwaProperty, data.Nazwa);
			if (Miniatura != data.Miniatura) SetProperty(MiniaturaProperty, data.Miniatura);

			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
			}
		}
		#endregion

		#region Schema

		/// <summary>
		/// Returns this type's table description from the shared Schema.Types registry.
		/// </summary>
		public static ITable SchemaTableDefinition()
		{
			return Schema.Types[typeof(bibTypPliku)];
		}

		#endregion

		#region DataProtalHooks
		#endregion

		#region Static Factory Methods

		#region Create

		/// <summary>
		/// Runs validation so that a new object starts out with its broken rules listed.
		/// </summary>
		[DoNotObfuscate()]
		protected override void DataPortal_Create()
		{
			bool skip = false;
			if (skip)
				return;
			ValidationRules.CheckRules();
		}
		#endregion

		/// <summary>
		/// Builds a new object from a DAL row. The key is not copied and stays at its default, so
		/// Save inserts and then takes the database key.
		/// </summary>
		public static bibTypPliku New(IbibTypPlikuDal data)
		{
			bibTypPliku item = new bibTypPliku();
			item.LoadProperties(data);
			item.MarkClean();
			return item;
		}

		/// <summary>
		/// Load sets values without running rules; use the two-argument overload to validate
		/// afterwards.
		/// </summary>
		public void LoadProperties(IbibTypPlikuDal data)
		{
			RozszerzenieProperty.Load(this, data.Rozszerzenie);
			NazwaProperty.Load(this, data.Nazwa);
			MiniaturaProperty.Load(this, data.Miniatura);
		}

		public void LoadProperties(IbibTypPlikuDal data, bool checkRules)
		{
			LoadProperties(data);
			if (checkRules) ValidationRules.CheckRules();
		}
		#endregion

		#region Boilerplate

		/// <summary>
		/// Exposes CSLA's field manager through IFieldsProvider.
		/// </summary>
		public Csla.Core.FieldManager.FieldDataManager GetFields()
		{
			return base.FieldManager;
		}

		/// <summary>
		/// Public wrappers so that code outside the class hierarchy can flag and test child status.
		/// </summary>
		public void MarkAsChild()
		{
			base.MarkAsChild();
		}

		[Browsable(false)]
		public bool IsChild { get { return base.IsChild; } }
		#endregion

		#region MVC

		/// <summary>
		/// Generic identity for UI code; it is the same value as GetIdValue, the key.
		/// </summary>
		[Browsable(false)]
		public object Uid
		{
			get
			{
				return GetIdValue();
			}
		}

		/// <summary>
		/// Lookup lists display the Nazwa value.
		/// </summary>
		public string LookupText {
			get
			{
				var Lcaption = Nazwa;
				return Lcaption;
			}
		}

		public void DeleteEntity()
		{
			Delete(this);
		}

		/// <summary>
		/// Save merges the result into this instance and also returns it.
		/// </summary>
		public SELTENIX.Core.Interfaces.IBusinessElement SaveEntity()
		{
			return Save();
		}

		public SELTENIX.Core.Interfaces.IBusinessElement CloneEntity()
		{
			return (SELTENIX.Core.Interfaces.IBusinessElement)Clone();
		}

		/// <summary>
		/// Synchronous reload that discards local edits.
		/// </summary>
		public void ReFetchEntity()
		{
			Fetch();
		}

		public bool IsEntityValid()
		{
			return IsValid;
		}

		/// <summary>
		/// Always true; validity and dirtiness are reported by the neighbouring members.
		/// </summary>
		public bool IsEntitySavable()
		{
			return true;
		}

		public bool IsEntityDirty()
		{
			return base.IsDirty;
		}

		/// <summary>
		/// Adapts the typed asynchronous save to the IBusinessElement callback, passing the object,
		/// error and user state through.
		/// </summary>
		public void BeginSave(EventHandler<DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>> handler)
		{
			this.BeginSave((object o, DataPortalResult<bibTypPliku> r) => handler(o, new DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>(r.Object, r.Error, r.UserState)));
		}

		public void BeginReFetchEntity(EventHandler<DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>> handler)
		{
			this.BeginFetch((o, r) => handler(o, new DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>(r.Object, r.Error, r.UserState)));
		}
		#endregion

		#region Properties 

		/// <summary>
		/// Registered with CSLA under these names. The field manager stores values against these
		/// instances, and PropertyNames repeats the same strings.
		/// </summary>
		public static BusinessPropertyInfo<int> IdTypuPlikuProperty = RegisterBusinessProperty<int>(typeof(bibTypPliku), new BusinessPropertyInfo<int>("IdTypuPliku"));
		public static BusinessPropertyInfo<String> RozszerzenieProperty = RegisterBusinessProperty<String>(typeof(bibTypPliku), new BusinessPropertyInfo<String>("Rozszerzenie"));
		public static BusinessPropertyInfo<String> NazwaProperty = RegisterBusinessProperty<String>(typeof(bibTypPliku), new BusinessPropertyInfo<String>("Nazwa"));
		public static BusinessPropertyInfo<Byte[]> MiniaturaProperty = RegisterBusinessProperty<Byte[]>(typeof(bibTypPliku), new BusinessPropertyInfo<Byte[]>("Miniatura"));

		/// <summary>
		/// Wraps BusinessBase.RegisterProperty and casts back, so the static fields keep their
		/// BusinessPropertyInfo type.
		/// </summary>
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		/// <summary>
		/// Read-only in public; the key changes only through LoadProperty or SetProperty inside
		/// this class, such as after an insert or in Fetch.
		/// </summary>
		public int IdTypuPliku
		{
			get
			{
				return GetProperty(IdTypuPlikuProperty);
			}
		}

		public String Rozszerzenie
		{
			get
			{
				return GetProperty(RozszerzenieProperty);
			}
			set
			{
				SetProperty(RozszerzenieProperty, value);
			}
		}

		public String Nazwa
		{
			get
			{
				return GetProperty(NazwaProperty);
			}
			set
			{
				SetProperty(NazwaProperty, value);
			}
		}

		public Byte[] Miniatura
		{
			get
			{
				return GetProperty(MiniaturaProperty);
			}
			set
			{
				SetProperty(MiniaturaProperty, value);
			}
		}
		#endregion

		#region Lookup

		/// <summary>
		/// converts the object to string
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// The text form is the key; for example, 12 becomes "12".
			return IdTypuPliku.ToString();
		}

		/// <summary>
		/// CSLA identity and Uid both use the key, so two unsaved objects with key 0 report the
		/// same id.
		/// </summary>
		protected override object GetIdValue()
		{
			return IdTypuPliku;
		}

		public object GetId()
		{
			return GetIdValue();
		}
		#endregion

		#region Exists

		/// <summary>
		/// Existence check carried by the data portal. Exists is filled where DataPortal_Execute
		/// runs and is read from the returned command.
		/// </summary>
		[Serializable]
		public class ExistsCommand : CommandBase
		{
			public ExistsCommand(int IdTypuPliku)
			{
				this.IdTypuPliku = IdTypuPliku;
			}

			public bool Exists;
			public int IdTypuPliku;

			[DoNotObfuscate]
			protected override void DataPortal_Execute()
			{
				// Opens its own context; Exists is true for any positive count of rows with this
				// key.
				using (SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					var isexp = ctx.bibTypPlikus.Where(c => c.IdTypuPliku == IdTypuPliku);
					Exists = isexp.Count() > 0;
				}
			}
		}

		public static bool Exists(int IdTypuPliku)
		{
			var cmd = new ExistsCommand(IdTypuPliku);
			// Execute returns the command after it has run, so the result is read from the
			// returned instance and not from the one created here.
			cmd = Csla.DataPortal.Execute<ExistsCommand>(cmd);
			return cmd.Exists;
		}
		#endregion

		#region Methods
		#endregion

		#region Validation

		// General rules:

		protected override void AddBusinessRules()
		{
			// Rozszerzenie may be at most 10 characters, so an 11-character value breaks the rule.
			// Nazwa is limited to 50 characters and must be present. The rule messages come from
			// the localization keys below.
			ValidationRules.AddRule(
				SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
				new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(RozszerzenieProperty, 10, lkRozszerzenieStringMaxLengthRuleKey.Localize())
				);
			ValidationRules.AddRule(
				SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength,
				new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NazwaProperty, 50, lkNazwaStringMaxLengthRuleKey.Localize())
				);
			ValidationRules.AddRule(
				SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringRequired,
				new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.GinaRuleArgs(NazwaProperty, lkNazwaRequiredRuleKey.Localize())
				);
		}

		/// <summary>
		/// bibTypPliku Length rule
		/// </summary>
		public static LocalizationKey lkRozszerzenieStringMaxLengthRuleKey =
			new LocalizationKey("SELTENIX.ERP.Biblioteka")
			{
				PurposeEnum = LocalizationPurposeEnum.ServerSide,
				Key = "bibTypPliku.Rozszerzenie.NieMozePrzekraczac10Znakow",
				PL = "Długość pola Rozszerzenie nie może przekraczać 10 znaków"
			};
		/// <summary>
		/// bibTypPliku Length rule
		/// </summary>
		public static LocalizationKey lkNazwaStringMaxLengthRuleKey =
			new LocalizationKey("SELTENIX.ERP.Biblioteka")
			{
				PurposeEnum = LocalizationPurposeEnum.ServerSide,
				Key = "bibTypPliku.Nazwa.NieMozePrzekraczac50Znakow",
				PL = "Długość pola Nazwa nie może przekraczać 50 znaków"
			};
		/// <summary>
		/// bibTypPliku Required rule
		/// </summary>
		public static LocalizationKey lkNazwaRequiredRuleKey =
			new LocalizationKey("SELTENIX.ERP.Biblioteka")
			{
				PurposeEnum = LocalizationPurposeEnum.ServerSide,
				Key = "bibTypPliku.Nazwa.JestWymagane",
				PL = "Należy podać Nazwa"
			};
		#endregion

		#region POCO

		#endregion

		/// <summary>
		/// String constants equal to the registered property names, usable in FetchAsNew's property
		/// list.
		/// </summary>
		public static class PropertyNames
		{
			public const string IdTypuPliku = "IdTypuPliku"; 
			public const string Rozszerzenie = "Rozszerzenie"; 
			public const string Nazwa = "Nazwa"; 
			public const string Miniatura = "Miniatura"; 
		}
	}
}
