/*
 * Holds one row of the ediDokumentHandlowy table as a Csla business object, with 27 scalar
 * columns, a lookup to ediWariant and a lazily loaded child list ediDokumentHandlowyPozycjas. The
 * object can be loaded by key, by a raw SQL where clause, from a SqlDataReader at a column offset,
 * or from an IediDokumentHandlowyDal row. In the Client logical location the factories call the
 * DataPortal_* methods in process; elsewhere they go through the Csla data portal. Insert, update
 * and delete share one shape: with _Ctx null they open a DaLinqDataContext inside a
 * TransactionScope and complete the scope only when the work and the permission check pass; with
 * _Ctx set they reuse it and leave the transaction to its owner. After a save, the saved result is
 * copied back into the calling instance through Fetch, so callers keep working with the same
 * object.
 */
using System;
using Csla;
using Csla.Core;
using Csla.Data;
using System.Data.Linq;
using System.Linq;
using SELTENIX.ERP.CslaExtensions;
using Csla.Serialization;
using SELTENIX.ERP.CslaExtensions.Validation;
using SELTENIX.Core.Interfaces;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using SELTENIX.ERP.EDI.BO;
using SELTENIX.ERP.EDI.BO.DAL;
using System.Text;
using System.Transactions;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Sys.BO;
using SELTENIX.ERP.EDI.Interfaces;
using Ops = SELTENIX.Core.Interfaces.Ops;
using System.Data.SqlClient;
using SmartAssembly.Attributes;
using SELTENIX.ERP.EDI.BO.Simple;
namespace SELTENIX.ERP.EDI.BO
{
/// <summary>
/// Serializable so the Csla data portal can move instances between client and server. The private
/// constructor at 1201 means instances come from the static New, NewChild, Get and GetChild
/// factories, or from the data portal itself.
/// </summary>
[Serializable]
public class ediDokumentHandlowy : BOBase<ediDokumentHandlowy>, SELTENIX.ERP.EDI.Interfaces.IediDokumentHandlowy , SELTENIX.ERP.EDI.Interfaces.IediDokumentHandlowyDal, SELTENIX.Core.Interfaces.IBusinessElement, SELTENIX.Core.Interfaces.IUid, SELTENIX.Core.Interfaces.IFieldsProvider, SELTENIX.Core.Interfaces.ISimpleObjectProvider
{
	#region tables

	/// <summary>
	/// Number of scalar columns the class maps. It equals the 27 entries of FieldListSqlFormated
	/// and the reader offsets 0 through 26 used by DataPortal_Fetch(SqlDataReader, int), so a
	/// caller reading several tables from one row can advance its start index by this amount.
	/// </summary>
	public const int FieldCount = 27;
	/// <summary>
	/// BeginGetediDokumentHandlowyPozycjas sets this to true before the asynchronous child fetch
	/// starts and back to false in its callback. Nothing in this class reads it; it is public so
	/// callers can see whether a load is still in flight.
	/// </summary>
	public bool BeginGetediDokumentHandlowyPozycjasIsRunning = false;

	/// <summary>
	/// Column list for a joined SELECT. Passing an alias to string.Format replaces {0}, so alias d
	/// gives d.IdDokumentu d_IdDokumentu, d.Status d_Status and so on. The order matches the reader
	/// offsets of DataPortal_Fetch(SqlDataReader, int), which is what lets rows selected with this
	/// list be read by position.
	/// </summary>
	public const string FieldListSqlFormated = @"
{0}.IdDokumentu {0}_IdDokumentu
,{0}.Status {0}_Status
,{0}.Numer {0}_Numer
,{0}.DataDokumentu {0}_DataDokumentu
,{0}.DataSprzedazy {0}_DataSprzedazy
,{0}.DataPlatnosci {0}_DataPlatnosci
,{0}.Uwagi {0}_Uwagi
,{0}.Waluta {0}_Waluta
,{0}.KontrahentGLN {0}_KontrahentGLN
,{0}.KontrahentNIP {0}_KontrahentNIP
,{0}.KontrahentNazwa {0}_KontrahentNazwa
,{0}.KontrahentUlicaLokal {0}_KontrahentUlicaLokal
,{0}.KontrahentMiejscowosc {0}_KontrahentMiejscowosc
,{0}.KontrahentKodPocztowy {0}_KontrahentKodPocztowy
,{0}.KontrahentKraj {0}_KontrahentKraj
,{0}.KontrahentKontoBankowe {0}_KontrahentKontoBankowe
,{0}.SciezkaDoPliku {0}_SciezkaDoPliku
,{0}.IdKontrahenta {0}_IdKontrahenta
,{0}.IdUzytkownika {0}_IdUzytkownika
,{0}.IdWariantu {0}_IdWariantu
,{0}.Rabat {0}_Rabat
,{0}.FormaPlatnosci {0}_FormaPlatnosci
,{0}.Zaplacono {0}_Zaplacono
,{0}.SposobWyliczaniaDokumentu {0}_SposobWyliczaniaDokumentu
,{0}.WartoscNettoZrodlowa {0}_WartoscNettoZrodlowa
,{0}.WartoscBruttoZrodlowa {0}_WartoscBruttoZrodlowa
,{0}.IdDokumentuZaimportowanego {0}_IdDokumentuZaimportowanego";

	#region partial methods
	/// <summary>Sets for the new childrens ediDokumentHandlowyPozycja: IdDokumentu and Ctx. Should be called within "DataPortal_InsertAfter" method</summary>
	private void UstawIdDlaChildow(DaLinqDataContext ctx)
	{
		// Reading ediDokumentHandlowyPozycjas goes through its getter, which creates or fetches
		// the list when none is loaded yet, so this loop never sees a null collection.
		foreach (var child in ediDokumentHandlowyPozycjas)
		{
			// Only new items need the key; rows that already exist carry their IdDokumentu from
			// the database and are left untouched.
			if (!child.IsNew) continue;
			// Copies the parent key so each new item's own insert writes the right foreign key.
			// This has to run after the parent key is known, which is why the insert paths call it
			// only after loading IdDokumentu.
			child.IdDokumentu = IdDokumentu;
			// Hands over the same context, so the items save on the parent's connection and inside
			// its transaction scope.
			child.Ctx = ctx;
		}
	}
	/// <summary>
	/// Runs after the parent row exists and its key has been loaded, and before the child list is
	/// saved.
	/// </summary>
	private void OnDataPortalInsertAfter(DaLinqDataContext ctx)
	{
		UstawIdDlaChildow(ctx);
	}

	/// <summary>
	/// On update the key already exists, but items added since the last save are still new and need
	/// it before the list is saved right after this call.
	/// </summary>
	private void OnDataPortalUpdateBefore(DaLinqDataContext ctx)
	{
		UstawIdDlaChildow(ctx);
	}

	#endregion

	#region Factory Methods - partial methods

	/// <summary>Do not use in user code!</summary>
	[DoNotObfuscate]
	private void DataPortal_Fetch(Csla.SingleCriteria<ediDokumentHandlowy, long> criteria)
	{
		DataPortal_Fetch_Generated(criteria);
	}
	
	#region Sql Commands
	#endregion

	#region Data Access

	/// <summary>
	/// Fetches by key. It uses the context in _Ctx when one is set; otherwise it uses a fresh
	/// DaLinqDataContext that is disposed when the fetch ends.
	/// </summary>
	internal void DataPortal_Fetch_Generated(SingleCriteria<ediDokumentHandlowy, long> criteria)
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
					// Closes the connection only if the query left it open. The using block
					// disposes the context either way, including when the fetch throws.
					if (ctx.Connection.State == System.Data.ConnectionState.Open)
					{
						ctx.Connection.Close();
					}
				}
			}
		}
		else
		{
			// With a shared context the connection belongs to whoever set _Ctx, so it is not
			// closed here.
			DataPortal_Fetch_Generated(criteria, _Ctx);
		}
	}

	private void DataPortal_Fetch_Generated(SingleCriteria<ediDokumentHandlowy, long> criteria, DaLinqDataContext ctx)
	{
		// FirstOrDefault returns null when no row has this key. The next line turns that into a
		// lkElementNotFound localization exception instead of returning an empty object.
		var data = ctx.ediDokumentHandlowys.Where(p => p.IdDokumentu == criteria.Value).FirstOrDefault();
		if (data == null) throw new Core.Interfaces.LocalizationKeyException(Core.Interfaces.LocalizationKeys.lkElementNotFound);

		// LoadProperty sets the field without running validation rules, authorization or dirty
		// tracking, so a freshly fetched object does not start dirty.
		LoadProperty<long>(IdDokumentuProperty, data.IdDokumentu);

		LoadProperty<int>(StatusProperty, data.Status);

		LoadProperty<string>(NumerProperty, data.Numer);

		LoadProperty<DateTime?>(DataDokumentuProperty, data.DataDokumentu);

		LoadProperty<DateTime?>(DataSprzedazyProperty, data.DataSprzedazy);

		LoadProperty<DateTime?>(DataPlatnosciProperty, data.DataPlatnosci);

		LoadProperty<string>(UwagiProperty, data.Uwagi);

		LoadProperty<string>(WalutaProperty, data.Waluta);

		LoadProperty<string>(KontrahentGLNProperty, data.KontrahentGLN);

		LoadProperty<string>(KontrahentNIPProperty, data.KontrahentNIP);

		LoadProperty<string>(KontrahentNazwaProperty, data.KontrahentNazwa);

		LoadProperty<string>(KontrahentUlicaLokalProperty, data.KontrahentUlicaLokal);

		LoadProperty<string>(KontrahentMiejscowoscProperty, data.KontrahentMiejscowosc);

		LoadProperty<string>(KontrahentKodPocztowyProperty, data.KontrahentKodPocztowy);

		LoadProperty<string>(KontrahentKrajProperty, data.KontrahentKraj);

		LoadProperty<string>(KontrahentKontoBankoweProperty, data.KontrahentKontoBankowe);

		LoadProperty<string>(SciezkaDoPlikuProperty, data.SciezkaDoPliku);

		LoadProperty<long?>(IdKontrahentaProperty, data.IdKontrahenta);

		LoadProperty<int?>(IdUzytkownikaProperty, data.IdUzytkownika);

		LoadProperty<int?>(IdWariantuProperty, data.IdWariantu);

		LoadProperty<decimal?>(RabatProperty, data.Rabat);

		LoadProperty<string>(FormaPlatnosciProperty, data.FormaPlatnosci);

		LoadProperty<decimal?>(ZaplaconoProperty, data.Zaplacono);

		LoadProperty<byte?>(SposobWyliczaniaDokumentuProperty, data.SposobWyliczaniaDokumentu);

		LoadProperty<decimal?>(WartoscNettoZrodlowaProperty, data.WartoscNettoZrodlowa);

		LoadProperty<decimal?>(WartoscBruttoZrodlowaProperty, data.WartoscBruttoZrodlowa);

		LoadProperty<long?>(IdDokumentuZaimportowanegoProperty, data.IdDokumentuZaimportowanego);

	}
	#endregion

	/// <summary>Do not use in user code!</summary>
	[DoNotObfuscate]
	protected override void DataPortal_Insert()
	{
		DataPortal_Insert_Generated();
	}
	
	/// <summary>
	/// Insert path. Without a shared context it opens its own context and transaction; with one it
	/// joins the caller's work.
	/// </summary>
	protected void DataPortal_Insert_Generated()
	{
		if (_Ctx == null)
		{
			// The scope comes from TransactionScopeNew for the Insert operation. If anything below
			// throws before Complete, disposing the scope rolls back both the insert and the child
			// saves.
			using (TransactionScope ts = TransactionScopeNew(BoOperationEnum.Insert))
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					// The context is kept in _Ctx while the insert runs, so code reached from here
					// that reads the object's context uses the same connection. The finally block
					// clears it again so later calls open their own.
					_Ctx = ctx;
					try
					{
						DataPortal_Insert_Generated(ctx);
					}
					finally
					{
						_Ctx = null;
						if (ctx.Connection.State == System.Data.ConnectionState.Open)
						{
							ctx.Connection.Close();
						}
					}
				}
				// The Create permission is checked after the row is written but still inside the
				// scope. If the check throws, Complete is never reached and the insert is rolled
				// back.
				Core.Interfaces.BoServerPermissions.CheckOne(this, "Create");
				// Commits only when both the write and the permission check succeeded.
				ts.Complete();
			}
		}
		else
		{
			// A caller that supplied the context owns the transaction, so no scope is opened or
			// completed here; the Create check still follows the write.
			DataPortal_Insert_Generated(_Ctx);
			Core.Interfaces.BoServerPermissions.CheckOne(this, "Create");
		}
		// Marks that this instance was inserted. The update path reads it to check Create instead
		// of Update permission, and Fetch copies it over from a saved copy.
		WasNew = true;
	}

	internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
	{
		// Global switch between the stored procedure implementation and the LINQ to SQL entity
		// implementation. Both load the key back and save the children in the same order.
		if (ConstantsBusinessEntities.CRUDbyProcedures)
			DataPortal_Insert_Procedure_Generated(ctx);
		else
			DataPortal_Insert_Entity_Generated(ctx);
	}
	#region Sql Commands
	#endregion

	#region Data Access

	internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
	{
		// The key starts as null and is filled by the add procedure through the ref parameter.
		long? IdDokumentu;
		IdDokumentu = default(long?);
		// Arguments follow the column order, then the current user's id. int.Parse throws a
		// FormatException if UserId is not a whole number, and because arguments are evaluated
		// first, the procedure is not called in that case.
		ctx.addediDokumentHandlowy(ref IdDokumentu, ReadProperty<int>(StatusProperty), ReadProperty<string>(NumerProperty)
			, ReadProperty<DateTime?>(DataDokumentuProperty), ReadProperty<DateTime?>(DataSprzedazyProperty), ReadProperty<DateTime?>(DataPlatnosciProperty)
			, ReadProperty<string>(UwagiProperty), ReadProperty<string>(WalutaProperty), ReadProperty<string>(KontrahentGLNProperty)
			, ReadProperty<string>(KontrahentNIPProperty), ReadProperty<string>(KontrahentNazwaProperty), ReadProperty<string>(KontrahentUlicaLokalProperty)
			, ReadProperty<string>(KontrahentMiejscowoscProperty), ReadProperty<string>(KontrahentKodPocztowyProperty), ReadProperty<string>(KontrahentKrajProperty)
			, ReadProperty<string>(KontrahentKontoBankoweProperty), ReadProperty<string>(SciezkaDoPlikuProperty), ReadProperty<long?>(IdKontrahentaProperty)
			, ReadProperty<int?>(IdUzytkownikaProperty), ReadProperty<int?>(IdWariantuProperty), ReadProperty<decimal?>(RabatProperty)
			, ReadProperty<string>(FormaPlatnosciProperty), ReadProperty<decimal?>(ZaplaconoProperty), ReadProperty<byte?>(SposobWyliczaniaDokumentuProperty)
			, ReadProperty<decimal?>(WartoscNettoZrodlowaProperty), ReadProperty<decimal?>(WartoscBruttoZrodlowaProperty), ReadProperty<long?>(IdDokumentuZaimportowanegoProperty)
			, int.Parse(Ops.CurrentSession.User.UserId)
			);

		// .Value throws InvalidOperationException if the procedure leaves the key null. The key
		// must be loaded before OnDataPortalInsertAfter so the children receive it.
		LoadProperty(IdDokumentuProperty, IdDokumentu.Value);
		OnDataPortalInsertAfter(ctx);
		//children
		if (ReadProperty(ediDokumentHandlowyPozycjasProperty) != null)
			ReadProperty(ediDokumentHandlowyPozycjasProperty).Save(ctx);
	}

	internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
	{
		// Inserts through entities need change tracking. LINQ to SQL only accepts this setting
		// before the context has run a query.
		ctx.ObjectTrackingEnabled = true;

		// A new DAL row object is filled from every business property, including IdDokumentu as
		// currently held, and then queued for insert.
		var item = new SELTENIX.ERP.EDI.BO.DAL.ediDokumentHandlowy();
		//manually mapped properties

		item.IdDokumentu = ReadProperty(IdDokumentuProperty);
		item.Status = ReadProperty(StatusProperty);
		item.Numer = ReadProperty(NumerProperty);
		item.DataDokumentu = ReadProperty(DataDokumentuProperty);
		item.DataSprzedazy = ReadProperty(DataSprzedazyProperty);
		item.DataPlatnosci = ReadProperty(DataPlatnosciProperty);
		item.Uwagi = ReadProperty(UwagiProperty);
		item.Waluta = ReadProperty(WalutaProperty);
		item.KontrahentGLN = ReadProperty(KontrahentGLNProperty);
		item.KontrahentNIP = ReadProperty(KontrahentNIPProperty);
		item.KontrahentNazwa = ReadProperty(KontrahentNazwaProperty);
		item.KontrahentUlicaLokal = ReadProperty(KontrahentUlicaLokalProperty);
		item.KontrahentMiejscowosc = ReadProperty(KontrahentMiejscowoscProperty);
		item.KontrahentKodPocztowy = ReadProperty(KontrahentKodPocztowyProperty);
		item.KontrahentKraj = ReadProperty(KontrahentKrajProperty);
		item.KontrahentKontoBankowe = ReadProperty(KontrahentKontoBankoweProperty);
		item.SciezkaDoPliku = ReadProperty(SciezkaDoPlikuProperty);
		item.IdKontrahenta = ReadProperty(IdKontrahentaProperty);
		item.IdUzytkownika = ReadProperty(IdUzytkownikaProperty);
		item.IdWariantu = ReadProperty(IdWariantuProperty);
		item.Rabat = ReadProperty(RabatProperty);
		item.FormaPlatnosci = ReadProperty(FormaPlatnosciProperty);
		item.Zaplacono = ReadProperty(ZaplaconoProperty);
		item.SposobWyliczaniaDokumentu = ReadProperty(SposobWyliczaniaDokumentuProperty);
		item.WartoscNettoZrodlowa = ReadProperty(WartoscNettoZrodlowaProperty);
		item.WartoscBruttoZrodlowa = ReadProperty(WartoscBruttoZrodlowaProperty);
		item.IdDokumentuZaimportowanego = ReadProperty(IdDokumentuZaimportowanegoProperty);

		ctx.ediDokumentHandlowys.InsertOnSubmit(item);
		// SubmitChanges sends the insert at once, so the row exists before the key is read back
		// and the children are saved.
		ctx.SubmitChanges();

		// Reads the key back from the entity after the submit, so a value assigned by the database
		// during the insert ends up in the business object.
		LoadProperty(IdDokumentuProperty, item.IdDokumentu);
		OnDataPortalInsertAfter(ctx);
		//children save
		if (ReadProperty(ediDokumentHandlowyPozycjasProperty) != null)
			ReadProperty(ediDokumentHandlowyPozycjasProperty).Save(ctx);
	}
	#endregion

	/// <summary>Do not use in user code!</summary>
	[DoNotObfuscate]
	protected override void DataPortal_Update()
	{
		DataPortal_Update_Generated();
	}
	
	/// <summary>
	/// Update path with the same shape as the insert path, plus the criteria handling and the
	/// WasNew choice of permission.
	/// </summary>
	protected void DataPortal_Update_Generated()
	{
		// criteria is set by the NewChild(criteria), Get(criteria) and SqlQueryCriteria fetch
		// paths. When it is absent, the variant key is left as it is.
		if (this.criteria != null)
		{
			{
				// The check is an exact type match, so only an ediWariantCriteria (not a subclass)
				// copies its IdWariantu into this document before saving. This ties the row to the
				// variant the criteria names.
				if (this.criteria.GetType() == typeof(SELTENIX.ERP.EDI.BO.ediDokumentHandlowys.ediWariantCriteria))
				{
					var tkey = (ediDokumentHandlowys.ediWariantCriteria)(object)this.criteria;
					LoadProperty(IdWariantuProperty, tkey.IdWariantu);
				}
			}
		}
		if (_Ctx == null)
		{
			using (TransactionScope ts = TransactionScopeNew(BoOperationEnum.Update))
			{

				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					// As on insert, the context is held in _Ctx only while the update runs and is
					// cleared in the finally block.
					_Ctx = ctx;
					try
					{
						DataPortal_Update_Generated(ctx);
					}
					finally
					{
						_Ctx = null;
						if (ctx.Connection.State == System.Data.ConnectionState.Open)
						{
							ctx.Connection.Close();
						}
					}
				}
				// An object inserted earlier (WasNew true) is checked for Create rather than
				// Update. The check runs before Complete, so if it throws, the update is rolled
				// back.
				if (WasNew)
					Core.Interfaces.BoServerPermissions.CheckOne(this, "Create");
				else
					Core.Interfaces.BoServerPermissions.CheckOne(this, "Update");
				ts.Complete();
			}
		}
		else
		{
			// Shared context, so no scope is opened here; the permission check still runs after
			// the write.
			DataPortal_Update_Generated(_Ctx);
			if (WasNew)
				Core.Interfaces.BoServerPermissions.CheckOne(this, "Create");
			else
				Core.Interfaces.BoServerPermissions.CheckOne(this, "Update");
		}
	}

	internal void DataPortal_Update_Generated(DaLinqDataContext ctx)
	{
		if (ConstantsBusinessEntities.CRUDbyProcedures)
			DataPortal_Update_Procedure_Generated(ctx);
		else
			DataPortal_Update_Entity_Generated(ctx);
	}

	#region Sql Commands
	#endregion

	#region Data Access

	/// <summary>
	/// Procedure variant of the update. It hands out child keys first, then saves the child list,
	/// then updates the row itself.
	/// </summary>
	internal void DataPortal_Update_Procedure_Generated(DaLinqDataContext ctx)
	{
		// Must run before the list is saved, so items added to an existing document get its key
		// and context.
		OnDataPortalUpdateBefore(ctx);

		// save dependend objects first
		if (ReadProperty(ediDokumentHandlowyPozycjasProperty) != null)
			ReadProperty(ediDokumentHandlowyPozycjasProperty).Save(ctx);
		
		//own properties
		//IsSelfDirty will allow to optimize the save activity
		if (IsSelfDirty)
		ctx.updateediDokumentHandlowy(ReadProperty(IdDokumentuProperty), ReadProperty(StatusProperty), ReadProperty(NumerProperty), ReadProperty(DataDokumentuProperty), ReadProperty(DataSprzedazyProperty), ReadProperty(DataPlatnosciProperty), ReadProperty(UwagiProperty), ReadProperty(WalutaProperty), ReadProperty(KontrahentGLNProperty), ReadProperty(KontrahentNIPProperty), ReadProperty(KontrahentNazwaProperty), ReadProperty(KontrahentUlicaLokalProperty), ReadProperty(KontrahentMiejscowoscProperty), ReadProperty(KontrahentKodPocztowyProperty), ReadProperty(KontrahentKrajProperty), ReadProperty(KontrahentKontoBankoweProperty), ReadProperty(SciezkaDoPlikuProperty), ReadProperty(IdKontrahentaProperty), ReadProperty(IdUzytkownikaProperty), ReadProperty(IdWariantuProperty), ReadProperty(RabatProperty), ReadProperty(FormaPlatnosciProperty), ReadProperty(ZaplaconoProperty), ReadProperty(SposobWyliczaniaDokumentuProperty), ReadProperty(WartoscNettoZrodlowaProperty), ReadProperty(WartoscBruttoZrodlowaProperty), ReadProperty(IdDokumentuZaimportowanegoProperty), int.Parse(Ops.CurrentSession.User.UserId));
	}

	/// <summary>
	/// Entity variant of the update, in the same order as the procedure variant.
	/// </summary>
	internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
	{
		OnDataPortalUpdateBefore(ctx);

		// save dependend objects first
		if (ReadProperty(ediDokumentHandlowyPozycjasProperty) != null)
			ReadProperty(ediDokumentHandlowyPozycjasProperty).Save(ctx);
		
		//own properties
		//IsSelfDirty will allow to optimize the save activity
		if (IsSelfDirty)
		{
			// Tracking must be on for SubmitChanges to send the modified values; as on insert, it
			// can only be switched before the context's first query.
			ctx.ObjectTrackingEnabled = true;
			// Single throws when no row, or more than one row, has this key. An update of a row
			// that no longer exists therefore fails here and the scope is not completed.
			var item = ctx.ediDokumentHandlowys.Single(o => o.IdDokumentu == IdDokumentu);

			//manually mapped properties

			item.IdDokumentu = ReadProperty(IdDokumentuProperty);
			item.Status = ReadProperty(StatusProperty);
			item.Numer = ReadProperty(NumerProperty);
			item.DataDokumentu = ReadProperty(DataDokumentuProperty);
			item.DataSprzedazy = ReadProperty(DataSprzedazyProperty);
			item.DataPlatnosci = ReadProperty(DataPlatnosciProperty);
			item.Uwagi = ReadProperty(UwagiProperty);
			item.Waluta = ReadProperty(WalutaProperty);
			item.KontrahentGLN = ReadProperty(KontrahentGLNProperty);
			item.KontrahentNIP = ReadProperty(KontrahentNIPProperty);
			item.KontrahentNazwa = ReadProperty(KontrahentNazwaProperty);
			item.KontrahentUlicaLokal = ReadProperty(KontrahentUlicaLokalProperty);
			item.KontrahentMiejscowosc = ReadProperty(KontrahentMiejscowoscProperty);
			item.KontrahentKodPocztowy = ReadProperty(KontrahentKodPocztowyProperty);
			item.KontrahentKraj = ReadProperty(KontrahentKrajProperty);
			item.KontrahentKontoBankowe = ReadProperty(KontrahentKontoBankoweProperty);
			item.SciezkaDoPliku = ReadProperty(SciezkaDoPlikuProperty);
			item.IdKontrahenta = ReadProperty(IdKontrahentaProperty);
			item.IdUzytkownika = ReadProperty(IdUzytkownikaProperty);
			item.IdWariantu = ReadProperty(IdWariantuProperty);
			item.Rabat = ReadProperty(RabatProperty);
			item.FormaPlatnosci = ReadProperty(FormaPlatnosciProperty);
			item.Zaplacono = ReadProperty(ZaplaconoProperty);
			item.SposobWyliczaniaDokumentu = ReadProperty(SposobWyliczaniaDokumentuProperty);
			item.WartoscNettoZrodlowa = ReadProperty(WartoscNettoZrodlowaProperty);
			item.WartoscBruttoZrodlowa = ReadProperty(WartoscBruttoZrodlowaProperty);
			item.IdDokumentuZaimportowanego = ReadProperty(IdDokumentuZaimportowanegoProperty);

			ctx.SubmitChanges();

			// Loads the key back from the tracked entity; it is the same value the lookup above
			// used.
			LoadProperty(IdDokumentuProperty, item.IdDokumentu);
		}
	}
	#endregion

	/// <summary>Do not use in user code!</summary>
	[DoNotObfuscate]
	protected override void DataPortal_DeleteSelf()
	{
		DataPortal_DeleteSelf_Generated();
	}

	/// <summary>
	/// Delete path. Unlike insert and update, the Delete permission is checked first, before any
	/// context is opened.
	/// </summary>
	protected void DataPortal_DeleteSelf_Generated()
	{
		Core.Interfaces.BoServerPermissions.CheckOne(this, "Delete");
		if (_Ctx == null)
		{
			// Scope for the Delete operation; it is completed only after both the related-row
			// cleanup and the row delete succeed.
			using (TransactionScope ts = TransactionScopeNew(BoOperationEnum.Delete))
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
						if (ctx.Connection.State == System.Data.ConnectionState.Open)
						{
							ctx.Connection.Close();
						}
					}
				}
				ts.Complete();
			}
		}
		else
		{
			// Shared context: the caller's transaction decides whether the delete is kept.
			DataPortal_DeleteSelf_Generated(_Ctx);
		}
	}

	internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
	{
		// When IsEditable is false the delete is refused. Each message in __messages becomes one
		// line of the BussinesException text, and nothing is removed.
		if (!IsEditable)
		{
			StringBuilder sb = new StringBuilder();
			foreach (var item in __messages)
				sb.AppendLine(item.Message);
			throw new Core.Interfaces.BussinesException(sb.ToString());
		}

		// Rows handled by DataPortal_SkasujPowiazaneZalaczniki are processed first, on the same
		// context and transaction, before the delete procedure removes the document row.
		DataPortal_SkasujPowiazaneZalaczniki(ctx,IdDokumentu);

		ctx.deleteediDokumentHandlowy(ReadProperty(IdDokumentuProperty));

	}

	/// <summary>Do not use in user code!</summary>
	[DoNotObfuscate]
	private void DataPortal_Delete(Csla.SingleCriteria<ediDokumentHandlowy, long> uniqueIdentifier)
	{
		// Delete by key first loads the object, then deletes through the instance, so the
		// permission check and the IsEditable test apply here too. Get throws lkElementNotFound if
		// the key does not exist.
		ediDokumentHandlowy tmp = ediDokumentHandlowy.Get(uniqueIdentifier.Value);
		tmp.Delete();
	}

	/// <summary>Do not use in user code!</summary>
	[DoNotObfuscate]
	private void DataPortal_Delete(ediDokumentHandlowy item)
	{
		// Delete of a passed instance runs that instance's own DeleteSelf path directly.
		item.DataPortal_DeleteSelf();
	}

	#endregion

	#region Factory Methods

	/// <summary>Do not use in user code!</summary>
	[DoNotObfuscate]
	private void DataPortal_Fetch(SELTENIX.ERP.EDI.Interfaces.IediDokumentHandlowyDal data)
	{
		// Copies every column from a row already read elsewhere, such as a LINQ entity or another
		// IediDokumentHandlowyDal; no database access happens here.
		LoadProperty<long>(IdDokumentuProperty, data.IdDokumentu);
		LoadProperty<int>(StatusProperty, data.Status);
		LoadProperty<string>(NumerProperty, data.Numer);
		LoadProperty<DateTime?>(DataDokumentuProperty, data.DataDokumentu);
		LoadProperty<DateTime?>(DataSprzedazyProperty, data.DataSprzedazy);
		LoadProperty<DateTime?>(DataPlatnosciProperty, data.DataPlatnosci);
		LoadProperty<string>(UwagiProperty, data.Uwagi);
		LoadProperty<string>(WalutaProperty, data.Waluta);
		LoadProperty<string>(KontrahentGLNProperty, data.KontrahentGLN);
		LoadProperty<string>(KontrahentNIPProperty, data.KontrahentNIP);
		LoadProperty<string>(KontrahentNazwaProperty, data.KontrahentNazwa);
		LoadProperty<string>(KontrahentUlicaLokalProperty, data.KontrahentUlicaLokal);
		LoadProperty<string>(KontrahentMiejscowoscProperty, data.KontrahentMiejscowosc);
		LoadProperty<string>(KontrahentKodPocztowyProperty, data.KontrahentKodPocztowy);
		LoadProperty<string>(KontrahentKrajProperty, data.KontrahentKraj);
		LoadProperty<string>(KontrahentKontoBankoweProperty, data.KontrahentKontoBankowe);
		LoadProperty<string>(SciezkaDoPlikuProperty, data.SciezkaDoPliku);
		LoadProperty<long?>(IdKontrahentaProperty, data.IdKontrahenta);
		LoadProperty<int?>(IdUzytkownikaProperty, data.IdUzytkownika);
		LoadProperty<int?>(IdWariantuProperty, data.IdWariantu);
		LoadProperty<decimal?>(RabatProperty, data.Rabat);
		LoadProperty<string>(FormaPlatnosciProperty, data.FormaPlatnosci);
		LoadProperty<decimal?>(ZaplaconoProperty, data.Zaplacono);
		LoadProperty<byte?>(SposobWyliczaniaDokumentuProperty, data.SposobWyliczaniaDokumentu);
		LoadProperty<decimal?>(WartoscNettoZrodlowaProperty, data.WartoscNettoZrodlowa);
		LoadProperty<decimal?>(WartoscBruttoZrodlowaProperty, data.WartoscBruttoZrodlowa);
		LoadProperty<long?>(IdDokumentuZaimportowanegoProperty, data.IdDokumentuZaimportowanego);
	}
	
	/// <summary>Do not use in user code!</summary>
	public static ediDokumentHandlowy Get(SqlDataReader datareader, int startindex)
	{
		// Builds a root object from the current reader row and marks it old, so a later Save
		// updates instead of inserting.
		ediDokumentHandlowy child = new ediDokumentHandlowy();
		child.DataPortal_Fetch(datareader, startindex);
		child.MarkOld();
		return child;
	}

	/// <summary>Do not use in user code!</summary>
	public static ediDokumentHandlowy GetChild(SqlDataReader datareader, int startindex)
	{
		// Same as Get(SqlDataReader, int) but marks the object as a child, so Save_Generated sends
		// it through DataPortal.Update rather than base.Save.
		ediDokumentHandlowy child = new ediDokumentHandlowy();
		child.DataPortal_Fetch(datareader, startindex);
		child.MarkAsChild();
		child.MarkOld();
		return child;
	}


	/// <summary>Do not use in user code!</summary>
	[DoNotObfuscate]
	private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
	{
		// Reads 27 columns starting at startindex, in the order of FieldListSqlFormated. With
		// startindex 3, Status is read from column 4 and IdDokumentuZaimportowanego from column
		// 29.
		LoadProperty<long>(IdDokumentuProperty, (long)datareader[0 + startindex]);
		// IdDokumentu and Status are cast without a DBNull test, so those two columns must not be
		// NULL or the cast throws InvalidCastException; every other column maps DBNull to null.
		LoadProperty<int>(StatusProperty, (int)datareader[1 + startindex]);
		LoadProperty<string>(NumerProperty, datareader[2 + startindex] == DBNull.Value ? null : (string)datareader[2 + startindex]);
		LoadProperty<DateTime?>(DataDokumentuProperty, datareader[3 + startindex] == DBNull.Value ? (DateTime?)null : (DateTime? )datareader[3 + startindex]);
		LoadProperty<DateTime?>(DataSprzedazyProperty, datareader[4 + startindex] == DBNull.Value ? (DateTime?)null : (DateTime? )datareader[4 + startindex]);
		LoadProperty<DateTime?>(DataPlatnosciProperty, datareader[5 + startindex] == DBNull.Value ? (DateTime?)null : (DateTime? )datareader[5 + startindex]);
		LoadProperty<string>(UwagiProperty, datareader[6 + startindex] == DBNull.Value ? null : (string)datareader[6 + startindex]);
		LoadProperty<string>(WalutaProperty, datareader[7 + startindex] == DBNull.Value ? null : (string)datareader[7 + startindex]);
		LoadProperty<string>(KontrahentGLNProperty, datareader[8 + startindex] == DBNull.Value ? null : (string)datareader[8 + startindex]);
		LoadProperty<string>(KontrahentNIPProperty, datareader[9 + startindex] == DBNull.Value ? null : (string)datareader[9 + startindex]);
		LoadProperty<string>(KontrahentNazwaProperty, datareader[10 + startindex] == DBNull.Value ? null : (string)datareader[10 + startindex]);
		LoadProperty<string>(KontrahentUlicaLokalProperty, datareader[11 + startindex] == DBNull.Value ? null : (string)datareader[11 + startindex]);
		LoadProperty<string>(KontrahentMiejscowoscProperty, datareader[12 + startindex] == DBNull.Value ? null : (string)datareader[12 + startindex]);
		LoadProperty<string>(KontrahentKodPocztowyProperty, datareader[13 + startindex] == DBNull.Value ? null : (string)datareader[13 + startindex]);
		LoadProperty<string>(KontrahentKrajProperty, datareader[14 + startindex] == DBNull.Value ? null : (string)datareader[14 + startindex]);
		LoadProperty<string>(KontrahentKontoBankoweProperty, datareader[15 + startindex] == DBNull.Value ? null : (string)datareader[15 + startindex]);
		LoadProperty<string>(SciezkaDoPlikuProperty, datareader[16 + startindex] == DBNull.Value ? null : (string)datareader[16 + startindex]);
		LoadProperty<long?>(IdKontrahentaProperty, datareader[17 + startindex] == DBNull.Value ? (long?)null : (long? )datareader[17 + startindex]);
		LoadProperty<int?>(IdUzytkownikaProperty, datareader[18 + startindex] == DBNull.Value ? (int?)null : (int? )datareader[18 + startindex]);
		LoadProperty<int?>(IdWariantuProperty, datareader[19 + startindex] == DBNull.Value ? (int?)null : (int? )datareader[19 + startindex]);
		LoadProperty<decimal?>(RabatProperty, datareader[20 + startindex] == DBNull.Value ? (decimal?)null : (decimal? )datareader[20 + startindex]);
		LoadProperty<string>(FormaPlatnosciProperty, datareader[21 + startindex] == DBNull.Value ? null : (string)datareader[21 + startindex]);
		LoadProperty<decimal?>(ZaplaconoProperty, datareader[22 + startindex] == DBNull.Value ? (decimal?)null : (decimal? )datareader[22 + startindex]);
		LoadProperty<byte?>(SposobWyliczaniaDokumentuProperty, datareader[23 + startindex] == DBNull.Value ? (byte?)null : (byte? )datareader[23 + startindex]);
		LoadProperty<decimal?>(WartoscNettoZrodlowaProperty, datareader[24 + startindex] == DBNull.Value ? (decimal?)null : (decimal? )datareader[24 + startindex]);
		LoadProperty<decimal?>(WartoscBruttoZrodlowaProperty, datareader[25 + startindex] == DBNull.Value ? (decimal?)null : (decimal? )datareader[25 + startindex]);
		LoadProperty<long?>(IdDokumentuZaimportowanegoProperty, datareader[26 + startindex] == DBNull.Value ? (long?)null : (long? )datareader[26 + startindex]);
	}

	/// <summary>Do not use in user code!</summary>
	[DoNotObfuscate]
	private void DataPortal_Fetch(SqlQueryCriteria value)
	{
		DataPortal_Fetch_SqlQueryCriteria_Generated(value);
	}
	
	/// <summary>
	/// Loads the first row that matches a raw SQL condition, always on a fresh context of its own,
	/// whatever Ctx holds.
	/// </summary>
	private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
	{
		// Stored before the query runs, on the object being filled; DataPortal_Update_Generated
		// later inspects it by type.
		criteria = value;
		using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
		{
			// value.SqlQuery is appended as the whole WHERE clause text. When several rows match,
			// only the first one returned is used; when none match, lkElementNotFound is raised
			// below.
			var data = ctx.ExecuteQuery<SELTENIX.ERP.EDI.BO.DAL.ediDokumentHandlowy>(@"select * from [dbo].[ediDokumentHandlowy] where " + value.SqlQuery).FirstOrDefault();
			if (data == null) throw new Core.Interfaces.LocalizationKeyException(Core.Interfaces.LocalizationKeys.lkElementNotFound);

			LoadProperty<long>(IdDokumentuProperty, data.IdDokumentu);
			LoadProperty<int>(StatusProperty, data.Status);
			LoadProperty<string>(NumerProperty, data.Numer);
			LoadProperty<DateTime?>(DataDokumentuProperty, data.DataDokumentu);
			LoadProperty<DateTime?>(DataSprzedazyProperty, data.DataSprzedazy);
			LoadProperty<DateTime?>(DataPlatnosciProperty, data.DataPlatnosci);
			LoadProperty<string>(UwagiProperty, data.Uwagi);
			LoadProperty<string>(WalutaProperty, data.Waluta);
			LoadProperty<string>(KontrahentGLNProperty, data.KontrahentGLN);
			LoadProperty<string>(KontrahentNIPProperty, data.KontrahentNIP);
			LoadProperty<string>(KontrahentNazwaProperty, data.KontrahentNazwa);
			LoadProperty<string>(KontrahentUlicaLokalProperty, data.KontrahentUlicaLokal);
			LoadProperty<string>(KontrahentMiejscowoscProperty, data.KontrahentMiejscowosc);
			LoadProperty<string>(KontrahentKodPocztowyProperty, data.KontrahentKodPocztowy);
			LoadProperty<string>(KontrahentKrajProperty, data.KontrahentKraj);
			LoadProperty<string>(KontrahentKontoBankoweProperty, data.KontrahentKontoBankowe);
			LoadProperty<string>(SciezkaDoPlikuProperty, data.SciezkaDoPliku);
			LoadProperty<long?>(IdKontrahentaProperty, data.IdKontrahenta);
			LoadProperty<int?>(IdUzytkownikaProperty, data.IdUzytkownika);
			LoadProperty<int?>(IdWariantuProperty, data.IdWariantu);
			LoadProperty<decimal?>(RabatProperty, data.Rabat);
			LoadProperty<string>(FormaPlatnosciProperty, data.FormaPlatnosci);
			LoadProperty<decimal?>(ZaplaconoProperty, data.Zaplacono);
			LoadProperty<byte?>(SposobWyliczaniaDokumentuProperty, data.SposobWyliczaniaDokumentu);
			LoadProperty<decimal?>(WartoscNettoZrodlowaProperty, data.WartoscNettoZrodlowa);
			LoadProperty<decimal?>(WartoscBruttoZrodlowaProperty, data.WartoscBruttoZrodlowa);
			LoadProperty<long?>(IdDokumentuZaimportowanegoProperty, data.IdDokumentuZaimportowanego);
		}
	}


	#endregion

	#region Factory Helpers for child classes

	/// <summary>
	/// Csla calls these Child_* methods when this object is fetched or saved as a child. Each one
	/// forwards to the matching DataPortal method, so children follow the same context and
	/// transaction logic as roots.
	/// </summary>
	private void Child_Fetch(SELTENIX.ERP.EDI.Interfaces.IediDokumentHandlowyDal data)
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

	#region Register validation rules and authorization

	/// <summary>Do not use in user code!</summary>
	[DoNotObfuscate]
	private void DataPortal_Create(CriteriaBase criteria)
	{
		//see DataPortal_Create with no criteria
		
	} 

	/// <summary>Do not use in user code!</summary>
	[DoNotObfuscate]
	protected override void DataPortal_Create()
	{
		// Runs all rules from AddBusinessRules once, so a new object starts with its broken rules
		// known. The criteria overload above does nothing, so objects made through
		// NewChild(criteria) skip this.
		ValidationRules.CheckRules();
	}

	#endregion

	#region IediDokumentHandlowy implementation

	/// <summary>
	/// Returns this same instance typed as its business interface; Browsable(false) hides it from
	/// designers.
	/// </summary>
	[Browsable(false)]
	public SELTENIX.ERP.EDI.Interfaces.IediDokumentHandlowy IBusiness
	{
		get { return this; }
	}

	#endregion

	#region Factory Methods with factory methods

	/// <summary>Factory method. Create new <see cref="ediDokumentHandlowy" /> object.</summary>
	/// <returns>A reference to the created <see cref="ediDokumentHandlowy" /> object.</returns>
	public static ediDokumentHandlowy New()
	{
		ediDokumentHandlowy item = null;

		item = new ediDokumentHandlowy();
		// Calls the create method directly rather than through the data portal, so it runs in the
		// caller's process.
		item.DataPortal_Create();
		// MarkClean leaves the object new but not dirty. Until a property changes, BeginSave
		// therefore returns at once without a server call.
		item.MarkClean();
		return item;
	}

	/// <summary>Factory method. Create new <see cref="ediDokumentHandlowy"  DaLinqDataContext /> object.</summary>
	/// <returns>A reference to the created <see cref="ediDokumentHandlowy" /> object.</returns>
	internal static ediDokumentHandlowy New(DaLinqDataContext ctx)
	{
		ediDokumentHandlowy item = null;

		item = new ediDokumentHandlowy();
		// The context is set before create, so anything that reads Ctx during creation, such as
		// the child list getter, uses the caller's connection.
		item.Ctx = ctx;
		item.DataPortal_Create();
		item.MarkClean();
		return item;
	}

	/// <summary>Factory method. Create new child <see cref="ediDokumentHandlowy" /> object.</summary>
	public static ediDokumentHandlowy NewChild()
	{
		ediDokumentHandlowy item = null;

		item = new ediDokumentHandlowy();
		item.DataPortal_Create();
		// Marked as child, so Save_Generated sends it through DataPortal.Update instead of
		// base.Save.
		item.MarkAsChild();
		item.MarkClean();
		return item;
	}
	
	/// <summary>Factory method. Create new <see cref="ediDokumentHandlowy"  DaLinqDataContext /> object.</summary>
	/// <returns>A reference to the created <see cref="ediDokumentHandlowy" /> object.</returns>
	internal static ediDokumentHandlowy NewChild(DaLinqDataContext ctx)
	{
		ediDokumentHandlowy item = null;

		item = new ediDokumentHandlowy();
		item.Ctx = ctx;
		item.DataPortal_Create();
		item.MarkAsChild();
		item.MarkClean();
		return item;
	}

	/// <summary>Factory method. Create new child <see cref="ediDokumentHandlowy" /> object.</summary>
	internal static ediDokumentHandlowy NewChild(CriteriaBase criteria)
	{
		ediDokumentHandlowy item = null;

		item = new ediDokumentHandlowy();
		// The criteria overload of DataPortal_Create checks no rules, and no MarkClean follows.
		// The object therefore keeps Csla's new-and-dirty state and will be written on save.
		item.DataPortal_Create(criteria);
		item.MarkAsChild();
		// Stored so DataPortal_Update_Generated can copy IdWariantu from an ediWariantCriteria
		// before the first save.
		item.criteria = criteria;
		return item;
	}

	/// <summary>Factory method. Create new child <see cref="ediDokumentHandlowy"  DaLinqDataContext  CriteriaBase /> object.</summary>
	/// <returns>A reference to the created <see cref="ediDokumentHandlowy" /> object.</returns>
	internal static ediDokumentHandlowy NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
	{
		ediDokumentHandlowy item = null;

		item = new ediDokumentHandlowy();
		item.Ctx = ctx;
		item.DataPortal_Create(criteria);
		item.MarkAsChild();
		item.criteria = criteria;
		return item;
	}

	#endregion

	#region Factory Methods with Asynchronous

	#region Asynchronous Creation
	/// <summary>Factory method. Creates a new <see cref="ediDokumentHandlowy" /> asynchronously.</summary>
	public static void BeginNew(EventHandler<DataPortalResult<ediDokumentHandlowy>> handlercompleted)
	{
		var dp = new DataPortal<ediDokumentHandlowy>();
		dp.CreateCompleted += (o, e) =>
			{
				// MarkClean runs before the caller's handler sees the object. On a failed create
				// e.Object is null, and only the error is passed on.
				if (e.Object != null) { e.Object.MarkClean(); }
				handlercompleted(o, e);
			};
		dp.BeginCreate();
	}

	/// <summary>Factory method. Creates a new <see cref="ediDokumentHandlowy" /> asynchronously.</summary>
	public static void BeginNewChild(EventHandler<DataPortalResult<ediDokumentHandlowy>> handlercompleted)
	{
		var dp = new DataPortal<ediDokumentHandlowy>();
		dp.CreateCompleted += (o, e) =>
			{
				// Marked as child and clean before the caller's handler receives it.
				if (e.Object != null) { e.Object.MarkAsChild();  e.Object.MarkClean(); }
				handlercompleted(o, e);
			};
		dp.BeginCreate();
	}	

	/// <summary>Factory method. Creates a new <see cref="ediDokumentHandlowy" /> object.</summary>
	/// <returns>A reference to the created <see cref="ediDokumentHandlowy" />.</returns>
	public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<ediDokumentHandlowy>> handlercompleted)
	{
		var dp = new DataPortal<ediDokumentHandlowy>();
		dp.CreateCompleted += (o, e) =>
			{
				if (e.Object != null) { e.Object.MarkAsChild(); e.Object.MarkClean(); }
				handlercompleted(o, e);
			};
		// The criteria reaches the data portal create, whose CriteriaBase overload here does
		// nothing, so no rules are checked for this object.
		dp.BeginCreate(criteria);
	}

	#endregion

	/// <summary>Factory method. Loads a <see cref="ediDokumentHandlowy" /> object from the given CriteriaBase.</summary>
	/// <returns>A reference to the created <see cref="ediDokumentHandlowy" />.</returns>
	public static ediDokumentHandlowy Get(CriteriaBase criteria)
	{
		ediDokumentHandlowy item = null;

		// In the Client location, Csla's MethodCaller uses reflection to call the DataPortal_Fetch
		// overload matching the criteria's runtime type, in this process; otherwise the fetch goes
		// through the data portal.
		if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
		{
			item = new ediDokumentHandlowy();
			Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
		}
		else
			item = DataPortal.Fetch<ediDokumentHandlowy>(criteria);
		// Criteria and MarkOld are applied in both branches, so the object counts as an existing
		// row, and its update can read the criteria.
		item.criteria = criteria;
		item.MarkOld();
		return item;
	}

	/// <summary>Factory method. Loads a <see cref="ediDokumentHandlowy" /> object from the given CriteriaBase with DataContext's.</summary>
	/// <returns>A reference to the created <see cref="ediDokumentHandlowy" />.</returns>
	public static ediDokumentHandlowy Get(CriteriaBase criteria, DaLinqDataContext ctx)
	{
		ediDokumentHandlowy item = null;

		if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
		{
			item = new ediDokumentHandlowy();
			// Only the reflection branch uses ctx; the data portal branch fetches with a context
			// of its own.
			item.Ctx = ctx;
			Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
		}
		else
			item = DataPortal.Fetch<ediDokumentHandlowy>(criteria);
		item.criteria = criteria;
		item.MarkOld();
		return item;
	}

	/// <summary>Factory method. Loads a child <see cref="ediDokumentHandlowy"  CriteriaBase /> object.</summary>
	/// <returns>A reference to the created <see cref="ediDokumentHandlowy" />.</returns>
	internal static ediDokumentHandlowy GetChild(CriteriaBase criteria)
	{
		ediDokumentHandlowy item = null;

		if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
		{
			item = new ediDokumentHandlowy();
			Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
		}
		else
			item = DataPortal.Fetch<ediDokumentHandlowy>(criteria);
		// Marked as child after fetching, so it is saved through DataPortal.Update or its parent
		// list rather than base.Save.
		item.MarkAsChild();
		item.criteria = criteria;
		item.MarkOld();
		return item;
	}

	/// <summary>Factory method. Loads a child <see cref="ediDokumentHandlowy"  CriteriaBase  DaLinqDataContext /> object.</summary>
	/// <returns>A reference to the created <see cref="ediDokumentHandlowy" />.</returns>
	internal static ediDokumentHandlowy GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
	{
		ediDokumentHandlowy item = null;

		if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
		{
			item = new ediDokumentHandlowy();
			item.Ctx = ctx;
			Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
		}
		else
			item = DataPortal.Fetch<ediDokumentHandlowy>(criteria);
		item.MarkAsChild();
		item.criteria = criteria;
		item.MarkOld();
		return item;
	}

	/// <summary>Factory method. Loads a <see cref="ediDokumentHandlowy" /> object from the SqlQueryCriteria.</summary>
	/// <returns>A reference to the created <see cref="ediDokumentHandlowy" />.</returns>
	public static ediDokumentHandlowy Get(SqlQueryCriteria criteria)
	{
		ediDokumentHandlowy item = null;

		if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
		{
			item = new ediDokumentHandlowy();
			item.DataPortal_Fetch(criteria);
		}
		else
			item = DataPortal.Fetch<ediDokumentHandlowy>(criteria);
		item.criteria = criteria;
		item.MarkOld();
		return item;
	}

	/// <summary>Factory method. Loads a <see cref="ediDokumentHandlowy" /> object from the SqlQueryCriteria with DataContext's.</summary>
	/// <returns>A reference to the created <see cref="ediDokumentHandlowy" />.</returns>
	internal static ediDokumentHandlowy Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
	{
		ediDokumentHandlowy item = null;

		if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
		{
			item = new ediDokumentHandlowy();
			// The SQL query fetch always opens its own context, so this Ctx only matters for later
			// work on the object, such as loading the child list.
			item.Ctx = ctx;
			item.DataPortal_Fetch(criteria);
		}
		else
			item = DataPortal.Fetch<ediDokumentHandlowy>(criteria);
		item.criteria = criteria;
		item.MarkOld();
		return item;
	}
	#endregion

	#region Factory Methods with Criteria

	/// <summary>Factory method. Deletes a <see cref="ediDokumentHandlowy"  DaLinqDataContext /> object.</summary>
	public static void Delete(ediDokumentHandlowy item)
	{
		// Deletes immediately instead of marking for deletion. In the Client location the
		// DeleteSelf path runs in process; otherwise the data portal runs it.
		if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
		{
			item.DataPortal_DeleteSelf();
			return;
		}
		DataPortal.Delete<ediDokumentHandlowy>(item);
	}

	/// <summary>Factory method. Deletes a <see cref="ediDokumentHandlowy" /> object.</summary>
	internal static void Delete(ediDokumentHandlowy item, DaLinqDataContext ctx)
	{
		if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
		{
			// The context is set first, so the delete joins the caller's transaction instead of
			// opening its own scope.
			item.Ctx = ctx;
			item.DataPortal_DeleteSelf();
			return;
		}
		DataPortal.Delete<ediDokumentHandlowy>(item);
	}

	/// <summary>Factory method. Deletes a <see cref="ediDokumentHandlowy" /> object.</summary>
	internal static void Delete(CriteriaBase criteria)
	{
		if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
		{
			var item = new ediDokumentHandlowy();
			// Reflection picks DataPortal_Delete by the criteria's runtime type; with a
			// SingleCriteria key, that overload loads the object and then deletes it.
			Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);
			return;
		}
		DataPortal.Delete<ediDokumentHandlowy>(criteria);
	}

	/// <summary>Factory method. Deletes a <see cref="ediDokumentHandlowy" /> object.</summary>
	internal static void Delete(CriteriaBase criteria, DaLinqDataContext ctx)
	{
		if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
		{
			var item = new ediDokumentHandlowy();
			item.Ctx = ctx;
			Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);
			return;
		}
		DataPortal.Delete<ediDokumentHandlowy>(criteria);
	}

	#endregion

	#region Save Methods

	/// <summary>Attempts to save this object.</summary>
	public override ediDokumentHandlowy Save()
	{

		ediDokumentHandlowy res = null; // return type

		// Save_Generated may return a different instance, because the data portal works on a copy;
		// Fetch copies its values back into this.
		res = Save_Generated();
		// Fetch also calls MarkOld, so after the first insert the next Save on this same instance
		// takes the update branch.
		Fetch(res);

		return res;
	}

	/// <summary>Attempts to save this object.</summary>
	public ediDokumentHandlowy Save_Generated()
	{
		// In the Client location the object is written in process, choosing between insert and
		// update only by IsNew, and the same instance is returned.
		if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
		{
			if (this.IsNew)
				this.DataPortal_Insert();
			else
				this.DataPortal_Update();
			return this;
		}

		ediDokumentHandlowy res = null; // return type
		// Root objects go through base.Save and its Csla checks. Child objects cannot use
		// base.Save, so they are sent straight to the data portal update.
		if (!this.IsChild)
		{
			res = base.Save();
		}
		else
		{
			res = DataPortal.Update<ediDokumentHandlowy>(this);
		}
		return res;
	}

	#endregion

	#region Delete Methods

	/// <summary>Factory method. Deletes a <see cref="ediDokumentHandlowy" /> object.</summary>
	public override void Delete()
	{
		Delete_Generated();
	}
	
	public void Delete_Generated()
	{

		// In the Client location the row is deleted at once, in process; otherwise this instance
		// is sent to the data portal for deletion.
		if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
		{
			this.DataPortal_DeleteSelf();
			return;
		}
		DataPortal.Delete<ediDokumentHandlowy>(this);
	}
	#endregion

	#region Factory Methods - with one parameter

	/// <summary>Factory method. Loads a <see cref="ediDokumentHandlowy" />, based on given parameters.</summary>
	/// <param name="id">The IdDokumentu parameter of the ediDokumentHandlowy to fetch.</param>
	/// <returns>A reference to the fetched <see cref="ediDokumentHandlowy" />.</returns>
	public static ediDokumentHandlowy Get(long id)
	{
		ediDokumentHandlowy item = null;

		if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
		{
			item = new ediDokumentHandlowy();
			// Wraps the key in SingleCriteria so the same fetch as the data portal path runs
			// locally; an unknown key throws lkElementNotFound.
			item.DataPortal_Fetch(new SingleCriteria<ediDokumentHandlowy, long>(id));
		}
		else
			item = DataPortal.Fetch<ediDokumentHandlowy>(new SingleCriteria<ediDokumentHandlowy, long>(id));
		// MarkOld makes a later Save update this row rather than insert a new one.
		item.MarkOld();
		return item;
	}

	/// <summary>Factory method. Loads a <see cref="ediDokumentHandlowy" />, based on given parameters.</summary>
	/// <returns>A reference to the fetched <see cref="ediDokumentHandlowy" />.</returns>
	public static ediDokumentHandlowy Get(long id, DaLinqDataContext ctx)
	{
		ediDokumentHandlowy item = null;

		if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
		{
			item = new ediDokumentHandlowy();
			item.Ctx = ctx;
			// Ctx is set before the fetch, so DataPortal_Fetch_Generated uses it instead of
			// opening a context and does not close its connection.
			var crit = new SingleCriteria<ediDokumentHandlowy, long>(id);
			item.DataPortal_Fetch(crit);
		}
		else
			item = DataPortal.Fetch<ediDokumentHandlowy>(new SingleCriteria<ediDokumentHandlowy, long>(id));
		item.MarkOld();
		return item;
	}

	/// <summary>Factory method. Loads a child <see cref="ediDokumentHandlowy" />, based on given parameters.</summary>
	/// <param name="id">The IdDokumentu parameter of the ediDokumentHandlowy to fetch.</param>
	/// <returns>A reference to the fetched <see cref="ediDokumentHandlowy" />.</returns>
	public static ediDokumentHandlowy GetChild(long id)
	{
		ediDokumentHandlowy item = null;

		if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
		{
			item = new ediDokumentHandlowy();
			item.DataPortal_Fetch(new SingleCriteria<ediDokumentHandlowy, long>(id));
		}
		else
			item = DataPortal.Fetch<ediDokumentHandlowy>(new SingleCriteria<ediDokumentHandlowy, long>(id));
		// Child and old marks are applied after the fetch in both branches.
		item.MarkAsChild();
		item.MarkOld();
		return item;
	}

	/// <summary>Factory method. Loads a child <see cref="ediDokumentHandlowy" />, based on given parameters.</summary>
	/// <returns>A reference to the fetched <see cref="ediDokumentHandlowy" />.</returns>
	internal static ediDokumentHandlowy GetChild(long id, DaLinqDataContext ctx)
	{
		ediDokumentHandlowy item = null;

		if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
		{
			item = new ediDokumentHandlowy();
			item.Ctx = ctx;
			var crit = new SingleCriteria<ediDokumentHandlowy, long>(id);
			item.DataPortal_Fetch(crit);
		}
		else
			item = DataPortal.Fetch<ediDokumentHandlowy>(new SingleCriteria<ediDokumentHandlowy, long>(id));
		item.MarkAsChild();
		item.MarkOld();
		return item;
	}

	/// <summary>Factory method. Loads a <see cref="ediDokumentHandlowy" />.</summary>
	public void Fetch()
	{
		// Reloads the row with the current IdDokumentu through Get(CriteriaBase), then copies it
		// into this instance, so references held elsewhere see the fresh values.
		var tmp = ediDokumentHandlowy.Get(new SingleCriteria<ediDokumentHandlowy, long>(IdDokumentu));
		Fetch(tmp);
	}

	/// <summary>Factory method. Loads a <see cref="ediDokumentHandlowy" /> object, based on given parameters.</summary>
	/// <param name="dataObject"> The IdDokumentu parameter of the ediDokumentHandlowy to fetch.</param>
	/// <returns>A reference to the fetched <see cref="ediDokumentHandlowy" />.</returns>
	public static ediDokumentHandlowy Get(object dataObject)
	{
		// The cast throws InvalidCastException for anything that is not an
		// IediDokumentHandlowyDal; a null argument passes the cast and fails on the first property
		// read.
		var data = (IediDokumentHandlowyDal)dataObject;
		ediDokumentHandlowy item = new ediDokumentHandlowy();
		item.DataPortal_Fetch(data);
		item.MarkOld();
		return item;
	}
	#endregion

	#region Factory Methods - with DaLinqDataContext

	/// <summary>Factory method. Loads a <see cref="ediDokumentHandlowy" /> object, based on given parameters.</summary>
	/// <returns>A reference to the fetched <see cref="ediDokumentHandlowy" />.</returns>
	internal static ediDokumentHandlowy Get(IediDokumentHandlowyDal data)
	{
		// Builds from an already-read row with no database call and marks it old, so saving it
		// updates that row.
		ediDokumentHandlowy item = new ediDokumentHandlowy();
		item.DataPortal_Fetch(data);
		item.MarkOld();
		return item;
	}

	/// <summary>Factory method. Loads a <see cref="ediDokumentHandlowy" /> object, based on given parameters.</summary>
	/// <returns>A reference to the fetched <see cref="ediDokumentHandlowy" />.</returns>
	internal static ediDokumentHandlowy Get(IediDokumentHandlowyDal data, DaLinqDataContext ctx)
	{
		ediDokumentHandlowy item = new ediDokumentHandlowy();
		// Ctx is stored for later work on the object, such as loading the child list; this fetch
		// itself makes no query.
		item.Ctx = ctx;
		item.DataPortal_Fetch(data);
		item.MarkOld();
		return item;
	}

	/// <summary>Factory method. Loads a <see cref="ediDokumentHandlowy" /> object, based on given parameters.</summary>
	/// <returns>A reference to the fetched <see cref="ediDokumentHandlowy" />.</returns>
	internal static ediDokumentHandlowy GetChild(IediDokumentHandlowyDal data)
	{
		ediDokumentHandlowy item = new ediDokumentHandlowy();
		item.DataPortal_Fetch(data);
		item.MarkAsChild();
		item.MarkOld();
		return item;
	}
	/// <summary>Factory method. Loads a child <see cref="ediDokumentHandlowy" /> object, based on given parameters.</summary>
	/// <returns>A reference to the fetched <see cref="ediDokumentHandlowy" />.</returns>
	internal static ediDokumentHandlowy GetChild(IediDokumentHandlowyDal data, DaLinqDataContext ctx)
	{
		ediDokumentHandlowy item = new ediDokumentHandlowy();
		item.Ctx = ctx;
		item.DataPortal_Fetch(data);
		item.MarkAsChild();
		item.MarkOld();
		return item;
	}
	#endregion

	#region Constructor
	/// <summary>
	/// Private, so instances come only from the factories or from the data portal, which can call a
	/// non-public constructor.
	/// </summary>
	private ediDokumentHandlowy()
	{ /* require use of factory method */ }
	#endregion

	#region Properties

	/// <summary>
	/// Read-only. The key changes only through LoadProperty in the fetch and insert paths, or
	/// through SetProperty in the Fetch copy methods.
	/// </summary>
	public long IdDokumentu
	{
		get { return GetProperty<long>(IdDokumentuProperty); }
	}

	public int Status
	{
		get { return GetProperty<int>(StatusProperty); }
		set { SetProperty<int>(StatusProperty, value); }
	}

	public string Numer
	{
		get { return GetProperty<string>(NumerProperty); }
		set { SetProperty<string>(NumerProperty, value); }
	}

	public DateTime? DataDokumentu
	{
		get { return GetProperty<DateTime?>(DataDokumentuProperty); }
		// SpecifyKind only relabels the value as Unspecified, without moving its clock time, so a
		// Utc or Local value is stored as the same wall-clock time; null passes through unchanged.
		set { SetProperty<DateTime?>(DataDokumentuProperty, value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Unspecified) : value); }
	}

	public DateTime? DataSprzedazy
	{
		get { return GetProperty<DateTime?>(DataSprzedazyProperty); }
		set { SetProperty<DateTime?>(DataSprzedazyProperty, value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Unspecified) : value); }
	}

	public DateTime? DataPlatnosci
	{
		get { return GetProperty<DateTime?>(DataPlatnosciProperty); }
		set { SetProperty<DateTime?>(DataPlatnosciProperty, value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Unspecified) : value); }
	}

	public string Uwagi
	{
		get { return GetProperty<string>(UwagiProperty); }
		set { SetProperty<string>(UwagiProperty, value); }
	}

	public string Waluta
	{
		get { return GetProperty<string>(WalutaProperty); }
		set { SetProperty<string>(WalutaProperty, value); }
	}

	public string KontrahentGLN
	{
		get { return GetProperty<string>(KontrahentGLNProperty); }
		set { SetProperty<string>(KontrahentGLNProperty, value); }
	}

	public string KontrahentNIP
	{
		get { return GetProperty<string>(KontrahentNIPProperty); }
		set { SetProperty<string>(KontrahentNIPProperty, value); }
	}

	public string KontrahentNazwa
	{
		get { return GetProperty<string>(KontrahentNazwaProperty); }
		set { SetProperty<string>(KontrahentNazwaProperty, value); }
	}

	public string KontrahentUlicaLokal
	{
		get { return GetProperty<string>(KontrahentUlicaLokalProperty); }
		set { SetProperty<string>(KontrahentUlicaLokalProperty, value); }
	}

	public string KontrahentMiejscowosc
	{
		get { return GetProperty<string>(KontrahentMiejscowoscProperty); }
		set { SetProperty<string>(KontrahentMiejscowoscProperty, value); }
	}

	public string KontrahentKodPocztowy
	{
		get { return GetProperty<string>(KontrahentKodPocztowyProperty); }
		set { SetProperty<string>(KontrahentKodPocztowyProperty, value); }
	}

	public string KontrahentKraj
	{
		get { return GetProperty<string>(KontrahentKrajProperty); }
		set { SetProperty<string>(KontrahentKrajProperty, value); }
	}

	public string KontrahentKontoBankowe
	{
		get { return GetProperty<string>(KontrahentKontoBankoweProperty); }
		set { SetProperty<string>(KontrahentKontoBankoweProperty, value); }
	}

	public string SciezkaDoPliku
	{
		get { return GetProperty<string>(SciezkaDoPlikuProperty); }
		set { SetProperty<string>(SciezkaDoPlikuProperty, value); }
	}

	public long? IdKontrahenta
	{
		get { return GetProperty<long?>(IdKontrahentaProperty); }
		set { SetProperty<long?>(IdKontrahentaProperty, value); }
	}

	public int? IdUzytkownika
	{
		get { return GetProperty<int?>(IdUzytkownikaProperty); }
		set { SetProperty<int?>(IdUzytkownikaProperty, value); }
	}

	public int? IdWariantu
	{
		get { return GetProperty<int?>(IdWariantuProperty); }
		set { SetProperty<int?>(IdWariantuProperty, value); }
	}

	public decimal? Rabat
	{
		get { return GetProperty<decimal?>(RabatProperty); }
		set { SetProperty<decimal?>(RabatProperty, value); }
	}

	public string FormaPlatnosci
	{
		get { return GetProperty<string>(FormaPlatnosciProperty); }
		set { SetProperty<string>(FormaPlatnosciProperty, value); }
	}

	public decimal? Zaplacono
	{
		get { return GetProperty<decimal?>(ZaplaconoProperty); }
		set { SetProperty<decimal?>(ZaplaconoProperty, value); }
	}

	public byte? SposobWyliczaniaDokumentu
	{
		get { return GetProperty<byte?>(SposobWyliczaniaDokumentuProperty); }
		set { SetProperty<byte?>(SposobWyliczaniaDokumentuProperty, value); }
	}

	public decimal? WartoscNettoZrodlowa
	{
		get { return GetProperty<decimal?>(WartoscNettoZrodlowaProperty); }
		set { SetProperty<decimal?>(WartoscNettoZrodlowaProperty, value); }
	}

	public decimal? WartoscBruttoZrodlowa
	{
		get { return GetProperty<decimal?>(WartoscBruttoZrodlowaProperty); }
		set { SetProperty<decimal?>(WartoscBruttoZrodlowaProperty, value); }
	}

	public long? IdDokumentuZaimportowanego
	{
		get { return GetProperty<long?>(IdDokumentuZaimportowanegoProperty); }
		set { SetProperty<long?>(IdDokumentuZaimportowanegoProperty, value); }
	}

	/// <summary>
	/// Lookup object for the variant. IdWariantu holds the key separately, and
	/// Fetch_Generated_DataPortal fills this from IdWariantu only when the field already exists.
	/// </summary>
	public ediWariant ediWariant
	{
		get { return GetProperty<ediWariant>(ediWariantProperty); }
		set { SetProperty<ediWariant>(ediWariantProperty, value); }
	}

	SELTENIX.ERP.EDI.Interfaces.IediWariant SELTENIX.ERP.EDI.Interfaces.IediDokumentHandlowy.ediWariant
	{
		get { return this.ediWariant; }
		// The cast throws InvalidCastException for any other IediWariant implementation.
		set { this.ediWariant = (ediWariant)value; }
	}

	public ediDokumentHandlowyPozycjas ediDokumentHandlowyPozycjas
	{
		get
		{
			// Loads on first read. An existing document fetches its items by IdDokumentu as a
			// child list, while a new one gets an empty new child list; both use the object's Ctx.
			if (GetProperty<ediDokumentHandlowyPozycjas>(ediDokumentHandlowyPozycjasProperty) == null)
			{
				// For a new document IdDokumentu is still the default 0 here, so the new list's
				// criteria carries 0. After the insert, UstawIdDlaChildow gives each new item the
				// real key.
				if (!IsNew)
					LoadProperty<ediDokumentHandlowyPozycjas>(ediDokumentHandlowyPozycjasProperty, SELTENIX.ERP.EDI.BO.ediDokumentHandlowyPozycjas.GetChild(new ediDokumentHandlowyPozycjas.ediDokumentHandlowyCriteria(IdDokumentu), Ctx));
				else
					LoadProperty<ediDokumentHandlowyPozycjas>(ediDokumentHandlowyPozycjasProperty, SELTENIX.ERP.EDI.BO.ediDokumentHandlowyPozycjas.NewChild((CriteriaBase)new ediDokumentHandlowyPozycjas.ediDokumentHandlowyCriteria(IdDokumentu), Ctx));
			}
			return GetProperty<ediDokumentHandlowyPozycjas>(ediDokumentHandlowyPozycjasProperty);
		}
		// The setter replaces the whole list through SetProperty; Fetch_Generated uses it to take
		// over the list of a saved copy.
		set { SetProperty<ediDokumentHandlowyPozycjas>(ediDokumentHandlowyPozycjasProperty, value); }
	}

	IEnumerable<SELTENIX.ERP.EDI.Interfaces.IediDokumentHandlowyPozycja> SELTENIX.ERP.EDI.Interfaces.IediDokumentHandlowy.ediDokumentHandlowyPozycjas
	{
		get { return this.ediDokumentHandlowyPozycjas; }
		// The cast fails for any sequence that is not an ediDokumentHandlowyPozycjas.
		set { this.ediDokumentHandlowyPozycjas = (ediDokumentHandlowyPozycjas)value; }
	}

	/// <summary>
	/// Registers a property with Csla and casts the result back to the BusinessPropertyInfo type
	/// that was passed in.
	/// </summary>
	protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
	{
		return (BusinessPropertyInfo<P>)RegisterProperty<P>(objectType, info);
	}

	/// <summary>
	/// Each static info is registered once for the type when the class is initialized. The names
	/// must match the property names used with GetProperty and SetProperty and the strings in
	/// PropertyNames.
	/// </summary>
	public static BusinessPropertyInfo<long> IdDokumentuProperty = RegisterBusinessProperty<long>(typeof(ediDokumentHandlowy), new BusinessPropertyInfo<long>("IdDokumentu"));
	public static BusinessPropertyInfo<int> StatusProperty = RegisterBusinessProperty<int>(typeof(ediDokumentHandlowy), new BusinessPropertyInfo<int>("Status"));
	public static BusinessPropertyInfo<string> NumerProperty = RegisterBusinessProperty<string>(typeof(ediDokumentHandlowy), new BusinessPropertyInfo<string>("Numer"));
	public static BusinessPropertyInfo<DateTime?> DataDokumentuProperty = RegisterBusinessProperty<DateTime?>(typeof(ediDokumentHandlowy), new BusinessPropertyInfo<DateTime?>("DataDokumentu"));
	public static BusinessPropertyInfo<DateTime?> DataSprzedazyProperty = RegisterBusinessProperty<DateTime?>(typeof(ediDokumentHandlowy), new BusinessPropertyInfo<DateTime?>("DataSprzedazy"));
	public static BusinessPropertyInfo<DateTime?> DataPlatnosciProperty = RegisterBusinessProperty<DateTime?>(typeof(ediDokumentHandlowy), new BusinessPropertyInfo<DateTime?>("DataPlatnosci"));
	public static BusinessPropertyInfo<string> UwagiProperty = RegisterBusinessProperty<string>(typeof(ediDokumentHandlowy), new BusinessPropertyInfo<string>("Uwagi"));
	public static BusinessPropertyInfo<string> WalutaProperty = RegisterBusinessProperty<string>(typeof(ediDokumentHandlowy), new BusinessPropertyInfo<string>("Waluta"));
	public static BusinessPropertyInfo<string> KontrahentGLNProperty = RegisterBusinessProperty<string>(typeof(ediDokumentHandlowy), new BusinessPropertyInfo<string>("KontrahentGLN"));
	public static BusinessPropertyInfo<string> KontrahentNIPProperty = RegisterBusinessProperty<string>(typeof(ediDokumentHandlowy), new BusinessPropertyInfo<string>("KontrahentNIP"));
	public static BusinessPropertyInfo<string> KontrahentNazwaProperty = RegisterBusinessProperty<string>(typeof(ediDokumentHandlowy), new BusinessPropertyInfo<string>("KontrahentNazwa"));
	public static BusinessPropertyInfo<string> KontrahentUlicaLokalProperty = RegisterBusinessProperty<string>(typeof(ediDokumentHandlowy), new BusinessPropertyInfo<string>("KontrahentUlicaLokal"));
	public static BusinessPropertyInfo<string> KontrahentMiejscowoscProperty = RegisterBusinessProperty<string>(typeof(ediDokumentHandlowy), new BusinessPropertyInfo<string>("KontrahentMiejscowosc"));
	public static BusinessPropertyInfo<string> KontrahentKodPocztowyProperty = RegisterBusinessProperty<string>(typeof(ediDokumentHandlowy), new BusinessPropertyInfo<string>("KontrahentKodPocztowy"));
	public static BusinessPropertyInfo<string> KontrahentKrajProperty = RegisterBusinessProperty<string>(typeof(ediDokumentHandlowy), new BusinessPropertyInfo<string>("KontrahentKraj"));
	public static BusinessPropertyInfo<string> KontrahentKontoBankoweProperty = RegisterBusinessProperty<string>(typeof(ediDokumentHandlowy), new BusinessPropertyInfo<string>("KontrahentKontoBankowe"));
	public static BusinessPropertyInfo<string> SciezkaDoPlikuProperty = RegisterBusinessProperty<string>(typeof(ediDokumentHandlowy), new BusinessPropertyInfo<string>("SciezkaDoPliku"));
	public static BusinessPropertyInfo<long?> IdKontrahentaProperty = RegisterBusinessProperty<long?>(typeof(ediDokumentHandlowy), new BusinessPropertyInfo<long?>("IdKontrahenta"));
	public static BusinessPropertyInfo<int?> IdUzytkownikaProperty = RegisterBusinessProperty<int?>(typeof(ediDokumentHandlowy), new BusinessPropertyInfo<int?>("IdUzytkownika"));
	public static BusinessPropertyInfo<int?> IdWariantuProperty = RegisterBusinessProperty<int?>(typeof(ediDokumentHandlowy), new BusinessPropertyInfo<int?>("IdWariantu"));
	public static BusinessPropertyInfo<decimal?> RabatProperty = RegisterBusinessProperty<decimal?>(typeof(ediDokumentHandlowy), new BusinessPropertyInfo<decimal?>("Rabat"));
	public static BusinessPropertyInfo<string> FormaPlatnosciProperty = RegisterBusinessProperty<string>(typeof(ediDokumentHandlowy), new BusinessPropertyInfo<string>("FormaPlatnosci"));
	public static BusinessPropertyInfo<decimal?> ZaplaconoProperty = RegisterBusinessProperty<decimal?>(typeof(ediDokumentHandlowy), new BusinessPropertyInfo<decimal?>("Zaplacono"));
	public static BusinessPropertyInfo<byte?> SposobWyliczaniaDokumentuProperty = RegisterBusinessProperty<byte?>(typeof(ediDokumentHandlowy), new BusinessPropertyInfo<byte?>("SposobWyliczaniaDokumentu"));
	public static BusinessPropertyInfo<decimal?> WartoscNettoZrodlowaProperty = RegisterBusinessProperty<decimal?>(typeof(ediDokumentHandlowy), new BusinessPropertyInfo<decimal?>("WartoscNettoZrodlowa"));
	public static BusinessPropertyInfo<decimal?> WartoscBruttoZrodlowaProperty = RegisterBusinessProperty<decimal?>(typeof(ediDokumentHandlowy), new BusinessPropertyInfo<decimal?>("WartoscBruttoZrodlowa"));
	public static BusinessPropertyInfo<long?> IdDokumentuZaimportowanegoProperty = RegisterBusinessProperty<long?>(typeof(ediDokumentHandlowy), new BusinessPropertyInfo<long?>("IdDokumentuZaimportowanego"));
	/// <summary>
	/// Registered as a lookup info, with IdWariantu as its lookup property name.
	/// </summary>
	public static BusinessPropertyInfo<ediWariant> ediWariantProperty = RegisterBusinessProperty<ediWariant>(typeof(ediDokumentHandlowy), new LookupBusinessPropertyInfo<ediWariant>("ediWariant") { LookupPropertyName = "IdWariantu" });
	public static BusinessPropertyInfo<ediDokumentHandlowyPozycjas> ediDokumentHandlowyPozycjasProperty = RegisterBusinessProperty<ediDokumentHandlowyPozycjas>(typeof(ediDokumentHandlowy), new BusinessPropertyInfo<ediDokumentHandlowyPozycjas>("ediDokumentHandlowyPozycjas"));

	/// <summary>
	/// The text form is the key, so an unsaved object prints 0.
	/// </summary>
	public override string ToString()
	{
		return IdDokumentu.ToString();
	}

	/// <summary>
	/// Returns the key as the object's identity for Csla; GetId and Uid expose the same value, so
	/// two unsaved objects both report 0.
	/// </summary>
	protected override object GetIdValue()
	{
		return IdDokumentu;
	}

	public object GetId()
	{
		return GetIdValue();
	}

	/// <summary>
	/// String constants for the registered property names, for places that need a name as text,
	/// such as the properties list of FetchAsNew.
	/// </summary>
	public static class PropertyNames
	{
		public const string IdDokumentu = "IdDokumentu";
		public const string Status = "Status";
		public const string Numer = "Numer";
		public const string DataDokumentu = "DataDokumentu";
		public const string DataSprzedazy = "DataSprzedazy";
		public const string DataPlatnosci = "DataPlatnosci";
		public const string Uwagi = "Uwagi";
		public const string Waluta = "Waluta";
		public const string KontrahentGLN = "KontrahentGLN";
		public const string KontrahentNIP = "KontrahentNIP";
		public const string KontrahentNazwa = "KontrahentNazwa";
		public const string KontrahentUlicaLokal = "KontrahentUlicaLokal";
		public const string KontrahentMiejscowosc = "KontrahentMiejscowosc";
		public const string KontrahentKodPocztowy = "KontrahentKodPocztowy";
		public const string KontrahentKraj = "KontrahentKraj";
		public const string KontrahentKontoBankowe = "KontrahentKontoBankowe";
		public const string SciezkaDoPliku = "SciezkaDoPliku";
		public const string IdKontrahenta = "IdKontrahenta";
		public const string IdUzytkownika = "IdUzytkownika";
		public const string IdWariantu = "IdWariantu";
		public const string Rabat = "Rabat";
		public const string FormaPlatnosci = "FormaPlatnosci";
		public const string Zaplacono = "Zaplacono";
		public const string SposobWyliczaniaDokumentu = "SposobWyliczaniaDokumentu";
		public const string WartoscNettoZrodlowa = "WartoscNettoZrodlowa";
		public const string WartoscBruttoZrodlowa = "WartoscBruttoZrodlowa";
		public const string IdDokumentuZaimportowanego = "IdDokumentuZaimportowanego";
		public const string ediWariant = "ediWariant";
		public const string ediDokumentHandlowyPozycjas = "ediDokumentHandlowyPozycjas";
	}

	#endregion

	#region CacheAsync

	#endregion

	#region Load Properties, LoadProperty

	/// <summary>Load properties from the datareader.</summary>
	/// <param name="data">The DataReader.</param>
	public void LoadProperties(IediDokumentHandlowyDal data)
	{
		// Loads every column except IdDokumentu through each info's Load, so the key keeps its
		// current value. New(IediDokumentHandlowyDal) relies on this to build an unsaved copy.
		StatusProperty.Load(this, data.Status);
		NumerProperty.Load(this, data.Numer);
		DataDokumentuProperty.Load(this, data.DataDokumentu);
		DataSprzedazyProperty.Load(this, data.DataSprzedazy);
		DataPlatnosciProperty.Load(this, data.DataPlatnosci);
		UwagiProperty.Load(this, data.Uwagi);
		WalutaProperty.Load(this, data.Waluta);
		KontrahentGLNProperty.Load(this, data.KontrahentGLN);
		KontrahentNIPProperty.Load(this, data.KontrahentNIP);
		KontrahentNazwaProperty.Load(this, data.KontrahentNazwa);
		KontrahentUlicaLokalProperty.Load(this, data.KontrahentUlicaLokal);
		KontrahentMiejscowoscProperty.Load(this, data.KontrahentMiejscowosc);
		KontrahentKodPocztowyProperty.Load(this, data.KontrahentKodPocztowy);
		KontrahentKrajProperty.Load(this, data.KontrahentKraj);
		KontrahentKontoBankoweProperty.Load(this, data.KontrahentKontoBankowe);
		SciezkaDoPlikuProperty.Load(this, data.SciezkaDoPliku);
		IdKontrahentaProperty.Load(this, data.IdKontrahenta);
		IdUzytkownikaProperty.Load(this, data.IdUzytkownika);
		IdWariantuProperty.Load(this, data.IdWariantu);
		RabatProperty.Load(this, data.Rabat);
		FormaPlatnosciProperty.Load(this, data.FormaPlatnosci);
		ZaplaconoProperty.Load(this, data.Zaplacono);
		SposobWyliczaniaDokumentuProperty.Load(this, data.SposobWyliczaniaDokumentu);
		WartoscNettoZrodlowaProperty.Load(this, data.WartoscNettoZrodlowa);
		WartoscBruttoZrodlowaProperty.Load(this, data.WartoscBruttoZrodlowa);
		IdDokumentuZaimportowanegoProperty.Load(this, data.IdDokumentuZaimportowanego);
	}

	/// <summary>Load properties from the datareader.</summary>
	/// <param name="data">The DataReader.</param>
	public void LoadProperties(IediDokumentHandlowyDal data, bool checkRules)
	{
		LoadProperties(data);
		// Rules run only when asked, and only after all columns are loaded.
		if (checkRules) ValidationRules.CheckRules();
	}
	#endregion

	#region IFieldsProvider interface
	public Csla.Core.FieldManager.FieldDataManager GetFields()
	{
		return FieldManager;
	}
	#endregion

	#region MarkAsChild
	
	/// <summary>
	/// Public wrapper over Csla's protected MarkAsChild, so the factories, the asynchronous
	/// callbacks and parent lists can mark instances.
	/// </summary>
	public void MarkAsChild()
	{
		base.MarkAsChild();
	}
	
	/// <summary>
	/// Gets a value indicating whether this object is a child.
	/// </summary>
	/// <value>
	/// 	<c>true</c> if this instance is child; otherwise, <c>false</c>.
	/// </value>
	[Browsable(false)]
	public bool IsChild { get { return base.IsChild; } }
	#endregion

	#region IUid interface

	[Browsable(false)]
	public object Uid
	{
		get { return GetIdValue(); }
	}

	public string LookupText
	{
		get {
			// The text shown for lookups is Numer, which may be null.
			var text = Numer;
			return text;
		}
	}
	#endregion

	#region IBusinessObject interface
	public void DeleteEntity()
	{
		// Goes through Delete, so the row is deleted at once rather than marked for a later save.
		this.Delete();
	}

	public IBusinessElement SaveEntity()
	{
		// Save copies the saved result back into this instance and returns it typed as
		// IBusinessElement.
		return this.Save();
	}

	public IBusinessElement CloneEntity()
	{
		// Csla's Clone makes a serialized deep copy, so loaded children and the lookup are copied
		// as well.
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

	public bool IsEntitySavable()
	{
		// Always reports savable; validity and dirtiness are asked through the two neighbouring
		// methods.
		return true;
	}

	public bool IsEntityDirty()
	{
		return this.IsDirty;
	}

	public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
	{
		// Adapts the interface handler to the typed BeginSave, passing the object, error and user
		// state through unchanged.
		BeginSave(new EventHandler<DataPortalResult<ediDokumentHandlowy>>((o,r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState))));
	}

	public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
	{
		// Same adaptation for the refetch; the instance is refreshed before this handler runs.
		BeginFetch((o,r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
	}
	#endregion

	#region MakeSimpleObject
	/// <summary>
	/// Builds a plain copy in three steps: scalar columns, then foreign-key objects, then lists.
	/// </summary>
	public SELTENIX.Core.Interfaces.IBusinessSimpleElement MakeSimpleObject()
	{
		var simple = new ediDokumentHandlowySimple();

		LoadColumnToSimple(ref simple);
		LoadFKTablesToSimple(ref simple);
		LoadListsToSimple(ref simple);

		return simple;
	}

	public void LoadColumnToSimple(ref ediDokumentHandlowySimple simple)
	{
		simple.IdDokumentu = IdDokumentu;
		simple.Status = Status;
		simple.Numer = Numer;
		simple.DataDokumentu = DataDokumentu;
		simple.DataSprzedazy = DataSprzedazy;
		simple.DataPlatnosci = DataPlatnosci;
		simple.Uwagi = Uwagi;
		simple.Waluta = Waluta;
		simple.KontrahentGLN = KontrahentGLN;
		simple.KontrahentNIP = KontrahentNIP;
		simple.KontrahentNazwa = KontrahentNazwa;
		simple.KontrahentUlicaLokal = KontrahentUlicaLokal;
		simple.KontrahentMiejscowosc = KontrahentMiejscowosc;
		simple.KontrahentKodPocztowy = KontrahentKodPocztowy;
		simple.KontrahentKraj = KontrahentKraj;
		simple.KontrahentKontoBankowe = KontrahentKontoBankowe;
		simple.SciezkaDoPliku = SciezkaDoPliku;
		simple.IdKontrahenta = IdKontrahenta;
		simple.IdUzytkownika = IdUzytkownika;
		simple.IdWariantu = IdWariantu;
		simple.Rabat = Rabat;
		simple.FormaPlatnosci = FormaPlatnosci;
		simple.Zaplacono = Zaplacono;
		simple.SposobWyliczaniaDokumentu = SposobWyliczaniaDokumentu;
		simple.WartoscNettoZrodlowa = WartoscNettoZrodlowa;
		simple.WartoscBruttoZrodlowa = WartoscBruttoZrodlowa;
		simple.IdDokumentuZaimportowanego = IdDokumentuZaimportowanego;
	}

	public void LoadFKTablesToSimple(ref ediDokumentHandlowySimple simple)
	{
		// The variant slot always gets a new empty ediWariantSimple, not values from the loaded
		// ediWariant.
		simple.ediWariant = new ediWariantSimple();
	}

	/// <summary>
	/// Adds no lists, so the simple copy carries no items.
	/// </summary>
	public void LoadListsToSimple(ref ediDokumentHandlowySimple simple)
	{
	}
	#endregion

	#region Save Overrides
	
	/// <summary>
	/// Save changes to database.
	/// </summary>
	public void BeginSave(EventHandler<DataPortalResult<ediDokumentHandlowy>> handlercompleted)
	{
		// When nothing has changed, the handler is called at once with this object and no error,
		// and no server call is made.
		if (!IsDirty) { handlercompleted(this, new DataPortalResult<ediDokumentHandlowy>(this, null, null)); return; }
		// When Validate returns false the save stops here; what the handler receives in that case
		// is decided inside Validate.
		if (!Validate(handlercompleted)) return;
	
		var dp = new DataPortal<ediDokumentHandlowy>();
		// Subscribed before the caller's handler, so the copy into the current instance happens
		// first and the caller sees the updated object.
		dp.UpdateCompleted += (o, e) =>
		{
            // On a failed update e.Object is null and nothing is copied; the caller's handler
            // still receives the error.
            if (e.Object == null) return;
            Fetch(e.Object);
		};
		dp.UpdateCompleted += handlercompleted;
		dp.BeginUpdate(this);
	} 
	#endregion

	#region BeginGet Overrides
	
	#endregion
	
	#region BeginGet, BeginGetChild
	
	/// <summary>
	/// Loads a <see cref="ediDokumentHandlowy" /> object from the given <see cref="CriteriaBase" />.
	/// </summary>
	/// <param name="criteria">The CriteriaBase value of the ediDokumentHandlowy to fetch.</param>
	public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<ediDokumentHandlowy>> handlercompleted)
	{
		var dp = new DataPortal<ediDokumentHandlowy>();
		dp.FetchCompleted += (o, e) =>
			{
				if (e.Object != null)
				{
					// MarkOld runs before the caller's handler, so the fetched object updates
					// rather than inserts on its next save.
					e.Object.MarkOld();
				}
                handlercompleted(o, e);
			};
		dp.BeginFetch(criteria);
	}

	/// <summary>
	/// Loads a <see cref="ediDokumentHandlowy" /> object from the given <see cref="SqlQueryCriteria" />.
	/// </summary>
	/// <param name="criteria">The SqlQueryCriteria value of the ediDokumentHandlowy to fetch.</param>
	public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<ediDokumentHandlowy>> handlercompleted)
	{
		var dp = new DataPortal<ediDokumentHandlowy>();
		dp.FetchCompleted += (o, e) =>
			{
				if (e.Object != null)
				{
					e.Object.MarkOld();
				}
                handlercompleted(o, e);
			};
		dp.BeginFetch(criteria);
	}

	/// <summary>Factory method. Deletes a <see cref="ediDokumentHandlowy" /> object.</summary>
	public static void BeginDelete(ediDokumentHandlowy item, EventHandler<DataPortalResult<ediDokumentHandlowy>> handlercompleted)
	{
		// Passes the instance to the data portal, which runs its DeleteSelf path.
		DataPortal.BeginDelete<ediDokumentHandlowy>(item,handlercompleted);
	}

	/// <summary>Factory method. Deletes a <see cref="ediDokumentHandlowy" /> object, based on given parameters.</summary>
	/// <param name="id">The IdDokumentu of the ediDokumentHandlowy to delete.</param>
	public static void BeginDelete(long id, EventHandler<DataPortalResult<ediDokumentHandlowy>> handlercompleted)
	{
		var dp = new DataPortal<ediDokumentHandlowy>();
		dp.DeleteCompleted += handlercompleted;
		// Deletes by key through DataPortal_Delete(SingleCriteria), which first loads the object
		// and then deletes it.
		dp.BeginDelete(new SingleCriteria<ediDokumentHandlowy, long>(id));
	}
	
	/// <summary>
	/// Loads a child <see cref="ediDokumentHandlowy" /> object from the given <see cref="CriteriaBase" />.
	/// </summary>
	/// <param name="criteria">The CriteriaBase value of the ediDokumentHandlowy to fetch.</param>
	public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<ediDokumentHandlowy>> handlercompleted)
	{
		var dp = new DataPortal<ediDokumentHandlowy>();
		dp.FetchCompleted += (o, e) =>
			{
				if (e.Object != null)
				{
					// Child marking happens before the handler runs, so the handler can add the
					// object to a parent list straight away.
					e.Object.MarkAsChild();
					e.Object.MarkOld();
				}
                handlercompleted(o, e);
			};
		dp.BeginFetch(criteria);
	}

	/// <summary>
	/// Loads a <see cref="ediDokumentHandlowy" /> object, based on the given parameters.
	/// </summary>
	/// <param name="id">The IdDokumentu of the ediDokumentHandlowy to fetch.</param>
	public static void BeginGet(long id, EventHandler<DataPortalResult<ediDokumentHandlowy>> handlercompleted)
	{
		var dp = new DataPortal<ediDokumentHandlowy>();
		dp.FetchCompleted += (o, e) =>
			{
				if (e.Object != null)
				{
					e.Object.MarkOld();
				}
                handlercompleted(o, e);
			};
		dp.BeginFetch(new SingleCriteria<ediDokumentHandlowy, long>(id));
	}

	/// <summary>
	/// Loads a child <see cref="ediDokumentHandlowy" /> object, based on the given parameters.
	/// </summary>
	/// <param name="id">The IdDokumentu of the ediDokumentHandlowy to fetch.</param>
	public static void BeginGetChild(long id, EventHandler<DataPortalResult<ediDokumentHandlowy>> handlercompleted)
	{
		var dp = new DataPortal<ediDokumentHandlowy>();
		dp.FetchCompleted += (o, e) =>
			{
				if (e.Object != null)
				{
					e.Object.MarkAsChild();
					e.Object.MarkOld();
				}
                handlercompleted(o, e);
			};
		dp.BeginFetch(new SingleCriteria<ediDokumentHandlowy, long>(id));
	}

	/// <summary>
	/// Loads a <see cref="ediDokumentHandlowy" /> object, based on the given parameters.
	/// </summary>
	/// <param name="data">The fetched data reader object.</param>
	public void BeginFetch(EventHandler<DataPortalResult<ediDokumentHandlowy>> handlercompleted)
	{
		var dp = new DataPortal<ediDokumentHandlowy>();
		dp.FetchCompleted += (o, e) =>
			{
				if (e.Object != null)
				{
					// Fetches by the current key and copies the result into this instance before
					// the handler runs; on error nothing is copied.
					this.Fetch(e.Object);
				}
                handlercompleted(o, e);
			};
		dp.BeginFetch(new SingleCriteria<ediDokumentHandlowy, long>(IdDokumentu));
	}
	#endregion
	#region BeginGetParent
	#endregion

	#region Load Children with direct propLoad or calling Begin Get
	
	public void BeginGetediDokumentHandlowyPozycjas(EventHandler<DataPortalResult<ediDokumentHandlowyPozycjas>> handlercompleted)
	{
		// Captures this for the callback, which loads the fetched list into the property and
		// clears the running flag.
		var tmp = this;
		BeginGetediDokumentHandlowyPozycjasIsRunning = true;            
		ediDokumentHandlowyPozycjas.BeginGetChild(new ediDokumentHandlowyPozycjas.ediDokumentHandlowyCriteria(IdDokumentu), (o, e) =>
		{
		    // The result is loaded even when the fetch failed and e.Object is null; the property
		    // getter then loads the list again on its next read.
		    tmp.LoadProperty<ediDokumentHandlowyPozycjas>(ediDokumentHandlowyPozycjasProperty, e.Object);
		    tmp.BeginGetediDokumentHandlowyPozycjasIsRunning = false;
		    // The handler is optional and receives this document as the sender.
		    if (handlercompleted != null) handlercompleted(tmp, e);
		});
	} 
	#endregion


    #region Parent

    /// <summary>
    /// Gets Parent <see cref="ediWariant" />, 
    /// Alternatywnie można użyć tego polecenia: this.Parent as SELTENIX.ERP.EDI.BO.ediWariant. 
    /// Metoda GetParent jest bezpieczniejsza, w przypadku wywołania na kolekcji,
    /// która nie została wstawiona do parent, zwróci null.
    /// </summary>
    /// <returns>Parent <see cref="ediWariant" /> object.</returns>
    public ediWariant GetParentediWariant()
    {
        // Returns null unless the parent is an ediDokumentHandlowys list, which then resolves the
        // variant.
        if (Parent == null || !(Parent is ediDokumentHandlowys)) return null;
        return ((ediDokumentHandlowys)Parent).GetParentediWariant();
    }
    
    #endregion
	#endregion

	#region Exists Command

	/// <summary>Determines whether the specified IdDokumentu exists.</summary>
	public static bool Exists(long IdDokumentu)
	{
		// Runs the command through the data portal and reads the flag from the copy that comes
		// back.
		var cmd = new ExistsCommand(IdDokumentu);
		cmd = Csla.DataPortal.Execute<ExistsCommand>(cmd);
		return cmd.Exists;
	}


	[Serializable]
	public class ExistsCommand : Csla.CommandBase
	{
		/// <summary>
		/// Result filled on the server; the key travels in with the command and the flag travels
		/// back.
		/// </summary>
		public bool Exists;
		public long IdDokumentu;
		
		public ExistsCommand(long IdDokumentu)
		{
			this.IdDokumentu = IdDokumentu;
		}

		[DoNotObfuscate]
		protected override void DataPortal_Execute()
		{
			using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				var query = ctx.ediDokumentHandlowys.Where(c => c.IdDokumentu == IdDokumentu);
				// A count above zero means at least one row has the key; the context is disposed
				// right after.
				Exists = query.Count() > 0;
			}
		}
	}
	#endregion

	#region Validation Rules

	/// <summary>Adds the validation rules</summary>
	protected override void AddBusinessRules()
	{
		// The rules only limit string lengths and check dates; for example, a Waluta of four
		// characters breaks its limit of 3. Numeric, status and id columns have no rules here.
		base.ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(NumerProperty, 50, lkNumerStringMaxLengthRuleKey.Localize()));
		base.ValidationRules.AddRule(GinaRules.IncorrectDateValue, new GinaRules.GinaRuleArgs(DataDokumentuProperty, lkDataDokumentuIncorrectDateValueRuleKey.Localize()));
		base.ValidationRules.AddRule(GinaRules.IncorrectDateValue, new GinaRules.GinaRuleArgs(DataSprzedazyProperty, lkDataSprzedazyIncorrectDateValueRuleKey.Localize()));
		base.ValidationRules.AddRule(GinaRules.IncorrectDateValue, new GinaRules.GinaRuleArgs(DataPlatnosciProperty, lkDataPlatnosciIncorrectDateValueRuleKey.Localize()));
		base.ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(UwagiProperty, 2000, lkUwagiStringMaxLengthRuleKey.Localize()));
		base.ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(WalutaProperty, 3, lkWalutaStringMaxLengthRuleKey.Localize()));
		base.ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(KontrahentGLNProperty, 13, lkKontrahentGLNStringMaxLengthRuleKey.Localize()));
		base.ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(KontrahentNIPProperty, 20, lkKontrahentNIPStringMaxLengthRuleKey.Localize()));
		base.ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(KontrahentNazwaProperty, 200, lkKontrahentNazwaStringMaxLengthRuleKey.Localize()));
		base.ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(KontrahentUlicaLokalProperty, 100, lkKontrahentUlicaLokalStringMaxLengthRuleKey.Localize()));
		base.ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(KontrahentMiejscowoscProperty, 100, lkKontrahentMiejscowoscStringMaxLengthRuleKey.Localize()));
		base.ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(KontrahentKodPocztowyProperty, 9, lkKontrahentKodPocztowyStringMaxLengthRuleKey.Localize()));
		base.ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(KontrahentKrajProperty, 9, lkKontrahentKrajStringMaxLengthRuleKey.Localize()));
		base.ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(KontrahentKontoBankoweProperty, 35, lkKontrahentKontoBankoweStringMaxLengthRuleKey.Localize()));
		base.ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(SciezkaDoPlikuProperty, 300, lkSciezkaDoPlikuStringMaxLengthRuleKey.Localize()));
		base.ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(FormaPlatnosciProperty, 50, lkFormaPlatnosciStringMaxLengthRuleKey.Localize()));
	}
	#endregion

	#region Localized Values
	/// <summary>
	/// Messages for the rules above: PL holds the Polish text and Key the lookup key. Localize() is
	/// called when AddBusinessRules registers each rule.
	/// </summary>
	public static LocalizationKey lkNumerStringMaxLengthRuleKey =
		new LocalizationKey("SELTENIX.ERP.EDI"){PL = "Długość pola Numer nie może przekraczać 50 znaków", PurposeEnum = LocalizationPurposeEnum.Validation, 
		Key = "ediDokumentHandlowy.Numer.NieMozePrzekraczac50Znakow"};

	public static LocalizationKey lkDataDokumentuIncorrectDateValueRuleKey =
		new LocalizationKey("SELTENIX.ERP.EDI"){PL = "Nieprawidłowa data (DataDokumentu)", PurposeEnum = LocalizationPurposeEnum.Validation, 
		Key = "ediDokumentHandlowy.DataDokumentu.NieprawidlowaData"};

	public static LocalizationKey lkDataSprzedazyIncorrectDateValueRuleKey =
		new LocalizationKey("SELTENIX.ERP.EDI"){PL = "Nieprawidłowa data (DataSprzedazy)", PurposeEnum = LocalizationPurposeEnum.Validation, 
		Key = "ediDokumentHandlowy.DataSprzedazy.NieprawidlowaData"};

	public static LocalizationKey lkDataPlatnosciIncorrectDateValueRuleKey =
		new LocalizationKey("SELTENIX.ERP.EDI"){PL = "Nieprawidłowa data (DataPlatnosci)", PurposeEnum = LocalizationPurposeEnum.Validation, 
		Key = "ediDokumentHandlowy.DataPlatnosci.NieprawidlowaData"};

	public static LocalizationKey lkUwagiStringMaxLengthRuleKey =
		new LocalizationKey("SELTENIX.ERP.EDI"){PL = "Długość pola Uwagi nie może przekraczać 2000 znaków", PurposeEnum = LocalizationPurposeEnum.Validation, 
		Key = "ediDokumentHandlowy.Uwagi.NieMozePrzekraczac2000Znakow"};

	public static LocalizationKey lkWalutaStringMaxLengthRuleKey =
		new LocalizationKey("SELTENIX.ERP.EDI"){PL = "Długość pola Waluta nie może przekraczać 3 znaków", PurposeEnum = LocalizationPurposeEnum.Validation, 
		Key = "ediDokumentHandlowy.Waluta.NieMozePrzekraczac3Znakow"};

	public static LocalizationKey lkKontrahentGLNStringMaxLengthRuleKey =
		new LocalizationKey("SELTENIX.ERP.EDI"){PL = "Długość pola KontrahentGLN nie może przekraczać 13 znaków", PurposeEnum = LocalizationPurposeEnum.Validation, 
		Key = "ediDokumentHandlowy.KontrahentGLN.NieMozePrzekraczac13Znakow"};

	public static LocalizationKey lkKontrahentNIPStringMaxLengthRuleKey =
		new LocalizationKey("SELTENIX.ERP.EDI"){PL = "Długość pola KontrahentNIP nie może przekraczać 20 znaków", PurposeEnum = LocalizationPurposeEnum.Validation, 
		Key = "ediDokumentHandlowy.KontrahentNIP.NieMozePrzekraczac20Znakow"};

	public static LocalizationKey lkKontrahentNazwaStringMaxLengthRuleKey =
		new LocalizationKey("SELTENIX.ERP.EDI"){PL = "Długość pola KontrahentNazwa nie może przekraczać 200 znaków", PurposeEnum = LocalizationPurposeEnum.Validation, 
		Key = "ediDokumentHandlowy.KontrahentNazwa.NieMozePrzekraczac200Znakow"};

	public static LocalizationKey lkKontrahentUlicaLokalStringMaxLengthRuleKey =
		new LocalizationKey("SELTENIX.ERP.EDI"){PL = "Długość pola KontrahentUlicaLokal nie może przekraczać 100 znaków", PurposeEnum = LocalizationPurposeEnum.Validation, 
		Key = "ediDokumentHandlowy.KontrahentUlicaLokal.NieMozePrzekraczac100Znakow"};

	public static LocalizationKey lkKontrahentMiejscowoscStringMaxLengthRuleKey =
		new LocalizationKey("SELTENIX.ERP.EDI"){PL = "Długość pola KontrahentMiejscowosc nie może przekraczać 100 znaków", PurposeEnum = LocalizationPurposeEnum.Validation, 
		Key = "ediDokumentHandlowy.KontrahentMiejscowosc.NieMozePrzekraczac100Znakow"};

	public static LocalizationKey lkKontrahentKodPocztowyStringMaxLengthRuleKey =
		new LocalizationKey("SELTENIX.ERP.EDI"){PL = "Długość pola KontrahentKodPocztowy nie może przekraczać 9 znaków", PurposeEnum = LocalizationPurposeEnum.Validation, 
		Key = "ediDokumentHandlowy.KontrahentKodPocztowy.NieMozePrzekraczac9Znakow"};

	public static LocalizationKey lkKontrahentKrajStringMaxLengthRuleKey =
		new LocalizationKey("SELTENIX.ERP.EDI"){PL = "Długość pola KontrahentKraj nie może przekraczać 9 znaków", PurposeEnum = LocalizationPurposeEnum.Validation, 
		Key = "ediDokumentHandlowy.KontrahentKraj.NieMozePrzekraczac9Znakow"};

	public static LocalizationKey lkKontrahentKontoBankoweStringMaxLengthRuleKey =
		new LocalizationKey("SELTENIX.ERP.EDI"){PL = "Długość pola KontrahentKontoBankowe nie może przekraczać 35 znaków", PurposeEnum = LocalizationPurposeEnum.Validation, 
		Key = "ediDokumentHandlowy.KontrahentKontoBankowe.NieMozePrzekraczac35Znakow"};

	public static LocalizationKey lkSciezkaDoPlikuStringMaxLengthRuleKey =
		new LocalizationKey("SELTENIX.ERP.EDI"){PL = "Długość pola SciezkaDoPliku nie może przekraczać 300 znaków", PurposeEnum = LocalizationPurposeEnum.Validation, 
		Key = "ediDokumentHandlowy.SciezkaDoPliku.NieMozePrzekraczac300Znakow"};

	public static LocalizationKey lkFormaPlatnosciStringMaxLengthRuleKey =
		new LocalizationKey("SELTENIX.ERP.EDI"){PL = "Długość pola FormaPlatnosci nie może przekraczać 50 znaków", PurposeEnum = LocalizationPurposeEnum.Validation, 
		Key = "ediDokumentHandlowy.FormaPlatnosci.NieMozePrzekraczac50Znakow"};
	#endregion

	#region Data Access - Fetch,DataReaders

	/// <summary>
	/// Copies from another instance with SetProperty, so rules and change notifications run for
	/// every column. MarkOld at the end then clears the dirty state those set calls caused.
	/// </summary>
	public void Fetch_Generated_DataPortal(ediDokumentHandlowy data) //ediDokumentHandlowy data
	{
		this.SetProperty<long>(IdDokumentuProperty, data.IdDokumentu);
		this.SetProperty<int>(StatusProperty, data.Status);
		this.SetProperty<string>(NumerProperty, data.Numer);
		this.SetProperty<DateTime?>(DataDokumentuProperty, data.DataDokumentu);
		this.SetProperty<DateTime?>(DataSprzedazyProperty, data.DataSprzedazy);
		this.SetProperty<DateTime?>(DataPlatnosciProperty, data.DataPlatnosci);
		this.SetProperty<string>(UwagiProperty, data.Uwagi);
		this.SetProperty<string>(WalutaProperty, data.Waluta);
		this.SetProperty<string>(KontrahentGLNProperty, data.KontrahentGLN);
		this.SetProperty<string>(KontrahentNIPProperty, data.KontrahentNIP);
		this.SetProperty<string>(KontrahentNazwaProperty, data.KontrahentNazwa);
		this.SetProperty<string>(KontrahentUlicaLokalProperty, data.KontrahentUlicaLokal);
		this.SetProperty<string>(KontrahentMiejscowoscProperty, data.KontrahentMiejscowosc);
		this.SetProperty<string>(KontrahentKodPocztowyProperty, data.KontrahentKodPocztowy);
		this.SetProperty<string>(KontrahentKrajProperty, data.KontrahentKraj);
		this.SetProperty<string>(KontrahentKontoBankoweProperty, data.KontrahentKontoBankowe);
		this.SetProperty<string>(SciezkaDoPlikuProperty, data.SciezkaDoPliku);
		this.SetProperty<long?>(IdKontrahentaProperty, data.IdKontrahenta);
		this.SetProperty<int?>(IdUzytkownikaProperty, data.IdUzytkownika);
		this.SetProperty<int?>(IdWariantuProperty, data.IdWariantu);
		this.SetProperty<decimal?>(RabatProperty, data.Rabat);
		this.SetProperty<string>(FormaPlatnosciProperty, data.FormaPlatnosci);
		this.SetProperty<decimal?>(ZaplaconoProperty, data.Zaplacono);
		this.SetProperty<byte?>(SposobWyliczaniaDokumentuProperty, data.SposobWyliczaniaDokumentu);
		this.SetProperty<decimal?>(WartoscNettoZrodlowaProperty, data.WartoscNettoZrodlowa);
		this.SetProperty<decimal?>(WartoscBruttoZrodlowaProperty, data.WartoscBruttoZrodlowa);
		this.SetProperty<long?>(IdDokumentuZaimportowanegoProperty, data.IdDokumentuZaimportowanego);

		// The variant lookup is fetched by IdWariantu only when the field has already been created
		// on this object and IdWariantu has a value; otherwise it stays unloaded.
		if (FieldManager.FieldExists(ediWariantProperty) && IdWariantu != null)
			this.SetProperty<ediWariant>(ediWariantProperty, SELTENIX.ERP.EDI.BO.ediWariant.GetChild(IdWariantu.Value));


		this.MarkOld(); //bo ew. brak painterki
	}

	/// <summary>
	/// Same copy but with LoadProperty, so no rules or change notifications run and the variant is
	/// not fetched.
	/// </summary>
	public void FetchThreadSafe_Generated(ediDokumentHandlowy data) //ediDokumentHandlowy data
	{
		this.LoadProperty<long>(IdDokumentuProperty, data.IdDokumentu);
		this.LoadProperty<int>(StatusProperty, data.Status);
		this.LoadProperty<string>(NumerProperty, data.Numer);
		this.LoadProperty<DateTime?>(DataDokumentuProperty, data.DataDokumentu);
		this.LoadProperty<DateTime?>(DataSprzedazyProperty, data.DataSprzedazy);
		this.LoadProperty<DateTime?>(DataPlatnosciProperty, data.DataPlatnosci);
		this.LoadProperty<string>(UwagiProperty, data.Uwagi);
		this.LoadProperty<string>(WalutaProperty, data.Waluta);
		this.LoadProperty<string>(KontrahentGLNProperty, data.KontrahentGLN);
		this.LoadProperty<string>(KontrahentNIPProperty, data.KontrahentNIP);
		this.LoadProperty<string>(KontrahentNazwaProperty, data.KontrahentNazwa);
		this.LoadProperty<string>(KontrahentUlicaLokalProperty, data.KontrahentUlicaLokal);
		this.LoadProperty<string>(KontrahentMiejscowoscProperty, data.KontrahentMiejscowosc);
		this.LoadProperty<string>(KontrahentKodPocztowyProperty, data.KontrahentKodPocztowy);
		this.LoadProperty<string>(KontrahentKrajProperty, data.KontrahentKraj);
		this.LoadProperty<string>(KontrahentKontoBankoweProperty, data.KontrahentKontoBankowe);
		this.LoadProperty<string>(SciezkaDoPlikuProperty, data.SciezkaDoPliku);
		this.LoadProperty<long?>(IdKontrahentaProperty, data.IdKontrahenta);
		this.LoadProperty<int?>(IdUzytkownikaProperty, data.IdUzytkownika);
		this.LoadProperty<int?>(IdWariantuProperty, data.IdWariantu);
		this.LoadProperty<decimal?>(RabatProperty, data.Rabat);
		this.LoadProperty<string>(FormaPlatnosciProperty, data.FormaPlatnosci);
		this.LoadProperty<decimal?>(ZaplaconoProperty, data.Zaplacono);
		this.LoadProperty<byte?>(SposobWyliczaniaDokumentuProperty, data.SposobWyliczaniaDokumentu);
		this.LoadProperty<decimal?>(WartoscNettoZrodlowaProperty, data.WartoscNettoZrodlowa);
		this.LoadProperty<decimal?>(WartoscBruttoZrodlowaProperty, data.WartoscBruttoZrodlowa);
		this.LoadProperty<long?>(IdDokumentuZaimportowanegoProperty, data.IdDokumentuZaimportowanego);
		this.MarkOld(); //bo ew. brak painterki
	}

	public void FetchAsNew(ediDokumentHandlowy data, string[] properties)
	{
		FetchAsNew_Generated(data, properties);
	}

	/// <summary>
	/// Copies every column except the key with SetProperty, so the object keeps its own key and new
	/// state and is left dirty for saving. properties limits which columns are copied: { "Numer",
	/// "Rabat" } copies only those two, and names are matched case-sensitively.
	/// </summary>
	public void FetchAsNew_Generated(ediDokumentHandlowy data, string[] properties) //ediDokumentHandlowy data
	{
		//(p == null || p.Contains()) means All

		if (properties == null || properties.Contains("Status")) this.SetProperty<int>(StatusProperty, data.Status);
		if (properties == null || properties.Contains("Numer")) this.SetProperty<string>(NumerProperty, data.Numer);
		if (properties == null || properties.Contains("DataDokumentu")) this.SetProperty<DateTime?>(DataDokumentuProperty, data.DataDokumentu);
		if (properties == null || properties.Contains("DataSprzedazy")) this.SetProperty<DateTime?>(DataSprzedazyProperty, data.DataSprzedazy);
		if (properties == null || properties.Contains("DataPlatnosci")) this.SetProperty<DateTime?>(DataPlatnosciProperty, data.DataPlatnosci);
		if (properties == null || properties.Contains("Uwagi")) this.SetProperty<string>(UwagiProperty, data.Uwagi);
		if (properties == null || properties.Contains("Waluta")) this.SetProperty<string>(WalutaProperty, data.Waluta);
		if (properties == null || properties.Contains("KontrahentGLN")) this.SetProperty<string>(KontrahentGLNProperty, data.KontrahentGLN);
		if (properties == null || properties.Contains("KontrahentNIP")) this.SetProperty<string>(KontrahentNIPProperty, data.KontrahentNIP);
		if (properties == null || properties.Contains("KontrahentNazwa")) this.SetProperty<string>(KontrahentNazwaProperty, data.KontrahentNazwa);
		if (properties == null || properties.Contains("KontrahentUlicaLokal")) this.SetProperty<string>(KontrahentUlicaLokalProperty, data.KontrahentUlicaLokal);
		if (properties == null || properties.Contains("KontrahentMiejscowosc")) this.SetProperty<string>(KontrahentMiejscowoscProperty, data.KontrahentMiejscowosc);
		if (properties == null || properties.Contains("KontrahentKodPocztowy")) this.SetProperty<string>(KontrahentKodPocztowyProperty, data.KontrahentKodPocztowy);
		if (properties == null || properties.Contains("KontrahentKraj")) this.SetProperty<string>(KontrahentKrajProperty, data.KontrahentKraj);
		if (properties == null || properties.Contains("KontrahentKontoBankowe")) this.SetProperty<string>(KontrahentKontoBankoweProperty, data.KontrahentKontoBankowe);
		if (properties == null || properties.Contains("SciezkaDoPliku")) this.SetProperty<string>(SciezkaDoPlikuProperty, data.SciezkaDoPliku);
		if (properties == null || properties.Contains("IdKontrahenta")) this.SetProperty<long?>(IdKontrahentaProperty, data.IdKontrahenta);
		if (properties == null || properties.Contains("IdUzytkownika")) this.SetProperty<int?>(IdUzytkownikaProperty, data.IdUzytkownika);
		if (properties == null || properties.Contains("IdWariantu")) this.SetProperty<int?>(IdWariantuProperty, data.IdWariantu);
		if (properties == null || properties.Contains("Rabat")) this.SetProperty<decimal?>(RabatProperty, data.Rabat);
		if (properties == null || properties.Contains("FormaPlatnosci")) this.SetProperty<string>(FormaPlatnosciProperty, data.FormaPlatnosci);
		if (properties == null || properties.Contains("Zaplacono")) this.SetProperty<decimal?>(ZaplaconoProperty, data.Zaplacono);
		if (properties == null || properties.Contains("SposobWyliczaniaDokumentu")) this.SetProperty<byte?>(SposobWyliczaniaDokumentuProperty, data.SposobWyliczaniaDokumentu);
		if (properties == null || properties.Contains("WartoscNettoZrodlowa")) this.SetProperty<decimal?>(WartoscNettoZrodlowaProperty, data.WartoscNettoZrodlowa);
		if (properties == null || properties.Contains("WartoscBruttoZrodlowa")) this.SetProperty<decimal?>(WartoscBruttoZrodlowaProperty, data.WartoscBruttoZrodlowa);
		if (properties == null || properties.Contains("IdDokumentuZaimportowanego")) this.SetProperty<long?>(IdDokumentuZaimportowanegoProperty, data.IdDokumentuZaimportowanego);

	}

	public override void Fetch(ediDokumentHandlowy data)
	{
		// Copies only differing values, then MarkOld clears the dirty state. WasNew is taken from
		// the source, which keeps the Create permission choice for a later update.
		Fetch_Generated(data);
		MarkOld(); //bo ew. brak painterki, a BO z parent!!
        this.WasNew = data.WasNew;
	}

	public void Fetch_Generated(ediDokumentHandlowy data) //ediDokumentHandlowy data
	{

		// Each column is set only when it differs, so unchanged values raise no rule checks or
		// notifications; nullable comparisons treat two nulls as equal.
		if (IdDokumentu != data.IdDokumentu) this.SetProperty<long>(IdDokumentuProperty, data.IdDokumentu);
		if (Status != data.Status) this.SetProperty<int>(StatusProperty, data.Status);
		if (Numer != data.Numer) this.SetProperty<string>(NumerProperty, data.Numer);
		if ( DataDokumentu != data.DataDokumentu) this.SetProperty<DateTime?>(DataDokumentuProperty, data.DataDokumentu);
		if ( DataSprzedazy != data.DataSprzedazy) this.SetProperty<DateTime?>(DataSprzedazyProperty, data.DataSprzedazy);
		if ( DataPlatnosci != data.DataPlatnosci) this.SetProperty<DateTime?>(DataPlatnosciProperty, data.DataPlatnosci);
		if (Uwagi != data.Uwagi) this.SetProperty<string>(UwagiProperty, data.Uwagi);
		if (Waluta != data.Waluta) this.SetProperty<string>(WalutaProperty, data.Waluta);
		if (KontrahentGLN != data.KontrahentGLN) this.SetProperty<string>(KontrahentGLNProperty, data.KontrahentGLN);
		if (KontrahentNIP != data.KontrahentNIP) this.SetProperty<string>(KontrahentNIPProperty, data.KontrahentNIP);
		if (KontrahentNazwa != data.KontrahentNazwa) this.SetProperty<string>(KontrahentNazwaProperty, data.KontrahentNazwa);
		if (KontrahentUlicaLokal != data.KontrahentUlicaLokal) this.SetProperty<string>(KontrahentUlicaLokalProperty, data.KontrahentUlicaLokal);
		if (KontrahentMiejscowosc != data.KontrahentMiejscowosc) this.SetProperty<string>(KontrahentMiejscowoscProperty, data.KontrahentMiejscowosc);
		if (KontrahentKodPocztowy != data.KontrahentKodPocztowy) this.SetProperty<string>(KontrahentKodPocztowyProperty, data.KontrahentKodPocztowy);
		if (KontrahentKraj != data.KontrahentKraj) this.SetProperty<string>(KontrahentKrajProperty, data.KontrahentKraj);
		if (KontrahentKontoBankowe != data.KontrahentKontoBankowe) this.SetProperty<string>(KontrahentKontoBankoweProperty, data.KontrahentKontoBankowe);
		if (SciezkaDoPliku != data.SciezkaDoPliku) this.SetProperty<string>(SciezkaDoPlikuProperty, data.SciezkaDoPliku);
		if ( IdKontrahenta != data.IdKontrahenta) this.SetProperty<long?>(IdKontrahentaProperty, data.IdKontrahenta);
		if ( IdUzytkownika != data.IdUzytkownika) this.SetProperty<int?>(IdUzytkownikaProperty, data.IdUzytkownika);
		if ( IdWariantu != data.IdWariantu) this.SetProperty<int?>(IdWariantuProperty, data.IdWariantu);
		if ( Rabat != data.Rabat) this.SetProperty<decimal?>(RabatProperty, data.Rabat);
		if (FormaPlatnosci != data.FormaPlatnosci) this.SetProperty<string>(FormaPlatnosciProperty, data.FormaPlatnosci);
		if ( Zaplacono != data.Zaplacono) this.SetProperty<decimal?>(ZaplaconoProperty, data.Zaplacono);
		if ( SposobWyliczaniaDokumentu != data.SposobWyliczaniaDokumentu) this.SetProperty<byte?>(SposobWyliczaniaDokumentuProperty, data.SposobWyliczaniaDokumentu);
		if ( WartoscNettoZrodlowa != data.WartoscNettoZrodlowa) this.SetProperty<decimal?>(WartoscNettoZrodlowaProperty, data.WartoscNettoZrodlowa);
		if ( WartoscBruttoZrodlowa != data.WartoscBruttoZrodlowa) this.SetProperty<decimal?>(WartoscBruttoZrodlowaProperty, data.WartoscBruttoZrodlowa);
		if ( IdDokumentuZaimportowanego != data.IdDokumentuZaimportowanego) this.SetProperty<long?>(IdDokumentuZaimportowanegoProperty, data.IdDokumentuZaimportowanego);

		// In the Client location only the scalar columns are copied; the variant and the item list
		// stay as they are.
		if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client) return;

		if (data.ediWariant != null)
		{
			// Takes the source's variant and item list by reference when present; a null value in
			// the source keeps this object's own.
			this.ediWariant = data.ediWariant;
		}
		if (data.ediDokumentHandlowyPozycjas != null)
		{
			this.ediDokumentHandlowyPozycjas = data.ediDokumentHandlowyPozycjas;
		}
	}
	#endregion


	/// <summary>
	/// Return class that hold information about table mapping
	/// </summary>
	public static SELTENIX.Core.Interfaces.Schema.ITable SchemaTableDefinition()
	{
		// Returns the mapping entry registered for this type in Schemas.Schema.Types.
		return Schemas.Schema.Types[typeof(ediDokumentHandlowy)];
	}

	#region  AsParent
    
	#endregion   

	/// <summary>
	/// Load properties from the datareader.
	/// </summary>
	/// <param name="data">The DataReader.</param>
	public static ediDokumentHandlowy New(IediDokumentHandlowyDal data)
	{
		// Builds an unsaved object from a row: IdDokumentu stays 0 because LoadProperties skips
		// it, no rules run, and MarkClean leaves the object new but not dirty.
		ediDokumentHandlowy item = new ediDokumentHandlowy();
		item.LoadProperties(data);
		item.MarkClean();
		return item;
	}
}
}
