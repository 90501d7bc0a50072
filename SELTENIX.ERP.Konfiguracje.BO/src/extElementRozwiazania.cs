/*
 * Maps one row of the extElementRozwiazania table onto a CSLA business object with twenty fields,
 * a lookup to a parent extRozwiazanie, length and date rules, and a helper that reads key=value
 * lines from a text value. Static factories fetch, create or delete objects. On the server they
 * call the DataPortal_* methods in place; elsewhere they go through the CSLA data portal, which
 * lands in the same methods. Each data method reuses the context in _Ctx or opens its own,
 * wrapping writes in a new TransactionScope. CRUDbyProcedures chooses between stored procedures
 * and LINQ to SQL entities. After a save or refetch, Fetch copies the returned object's values
 * into the calling instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Csla.Reflection;
using Csla.Validation;
using SELTENIX.ERP.CslaExtensions.Validation;
using SELTENIX.ERP.Konfiguracje.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Data.SqlTypes;
using System.Data.Linq;
using SELTENIX.ERP.Konfiguracje.BO.DAL;
using System.Transactions;
using SmartAssembly.Attributes;
using SELTENIX.ERP.Konfiguracje.BO.Schemas;
using System.ComponentModel;
using SELTENIX.Core.Interfaces.Schema;
using static SELTENIX.Core.Interfaces.Ops;

namespace SELTENIX.ERP.Konfiguracje.BO 
{
    /// <summary>
    /// Element rozwiązania
    /// </summary>
    [System.Serializable]
    public class extElementRozwiazania : BOBase<extElementRozwiazania>,  IBusinessElement, IUid, IFieldsProvider, IextElementRozwiazania, IextElementRozwiazaniaDal
    {

        #region Business Properties
        /// <summary>
        /// _IdElementuProperty
        /// </summary>
        public static BusinessPropertyInfo<Int32> IdElementuProperty = RegisterBusinessProperty<Int32>(typeof(extElementRozwiazania), new BusinessPropertyInfo<Int32>("IdElementu")); 

        /// <summary>
        /// _NazwaProperty
        /// </summary>
        public static BusinessPropertyInfo<String> NazwaProperty = RegisterBusinessProperty<String>(typeof(extElementRozwiazania), new BusinessPropertyInfo<String>("Nazwa")); 

        /// <summary>
        /// _TypZawartosciProperty
        /// </summary>
        public static BusinessPropertyInfo<Byte?> TypZawartosciProperty = RegisterBusinessProperty<Byte?>(typeof(extElementRozwiazania), new BusinessPropertyInfo<Byte?>("TypZawartosci")); 

        /// <summary>
        /// _ZawartoscBinProperty
        /// </summary>
        public static BusinessPropertyInfo<byte[]> ZawartoscBinProperty = RegisterBusinessProperty<byte[]>(typeof(extElementRozwiazania), new BusinessPropertyInfo<byte[]>("ZawartoscBin")); 

        /// <summary>
        /// _ZawartoscTekstProperty
        /// </summary>
        public static BusinessPropertyInfo<String> ZawartoscTekstProperty = RegisterBusinessProperty<String>(typeof(extElementRozwiazania), new BusinessPropertyInfo<String>("ZawartoscTekst")); 

        /// <summary>
        /// _TypProperty
        /// </summary>
        public static BusinessPropertyInfo<String> TypProperty = RegisterBusinessProperty<String>(typeof(extElementRozwiazania), new BusinessPropertyInfo<String>("Typ")); 

        /// <summary>
        /// _SciezkaProperty
        /// </summary>
        public static BusinessPropertyInfo<String> SciezkaProperty = RegisterBusinessProperty<String>(typeof(extElementRozwiazania), new BusinessPropertyInfo<String>("Sciezka")); 

        /// <summary>
        /// _PodtypProperty
        /// </summary>
        public static BusinessPropertyInfo<String> PodtypProperty = RegisterBusinessProperty<String>(typeof(extElementRozwiazania), new BusinessPropertyInfo<String>("Podtyp")); 

        /// <summary>
        /// _OpisProperty
        /// </summary>
        public static BusinessPropertyInfo<String> OpisProperty = RegisterBusinessProperty<String>(typeof(extElementRozwiazania), new BusinessPropertyInfo<String>("Opis")); 

        /// <summary>
        /// _DataUtworzeniaProperty
        /// </summary>
        public static BusinessPropertyInfo<DateTime?> DataUtworzeniaProperty = RegisterBusinessProperty<DateTime?>(typeof(extElementRozwiazania), new BusinessPropertyInfo<DateTime?>("DataUtworzenia")); 

        /// <summary>
        /// _DataModyfikacjiProperty
        /// </summary>
        public static BusinessPropertyInfo<DateTime?> DataModyfikacjiProperty = RegisterBusinessProperty<DateTime?>(typeof(extElementRozwiazania), new BusinessPropertyInfo<DateTime?>("DataModyfikacji")); 

        /// <summary>
        /// _SumaKontrolnaProperty
        /// </summary>
        public static BusinessPropertyInfo<String> SumaKontrolnaProperty = RegisterBusinessProperty<String>(typeof(extElementRozwiazania), new BusinessPropertyInfo<String>("SumaKontrolna")); 

        /// <summary>
        /// _WersjaProperty
        /// </summary>
        public static BusinessPropertyInfo<String> WersjaProperty = RegisterBusinessProperty<String>(typeof(extElementRozwiazania), new BusinessPropertyInfo<String>("Wersja")); 

        /// <summary>
        /// _IdRozwiazaniaProperty
        /// </summary>
        public static BusinessPropertyInfo<Int64?> IdRozwiazaniaProperty = RegisterBusinessProperty<Int64?>(typeof(extElementRozwiazania), new BusinessPropertyInfo<Int64?>("IdRozwiazania")); 

        /// <summary>
        /// _CzyAktywnyProperty
        /// </summary>
        public static BusinessPropertyInfo<Boolean?> CzyAktywnyProperty = RegisterBusinessProperty<Boolean?>(typeof(extElementRozwiazania), new BusinessPropertyInfo<Boolean?>("CzyAktywny")); 

        /// <summary>
        /// _StronaProperty
        /// </summary>
        public static BusinessPropertyInfo<String> StronaProperty = RegisterBusinessProperty<String>(typeof(extElementRozwiazania), new BusinessPropertyInfo<String>("Strona")); 

        /// <summary>
        /// _RodzajKlientaProperty
        /// </summary>
        public static BusinessPropertyInfo<String> RodzajKlientaProperty = RegisterBusinessProperty<String>(typeof(extElementRozwiazania), new BusinessPropertyInfo<String>("RodzajKlienta")); 

        /// <summary>
        /// _KolejnoscProperty
        /// </summary>
        public static BusinessPropertyInfo<Int32?> KolejnoscProperty = RegisterBusinessProperty<Int32?>(typeof(extElementRozwiazania), new BusinessPropertyInfo<Int32?>("Kolejnosc")); 

        /// <summary>
        /// _KodModuluProperty
        /// </summary>
        public static BusinessPropertyInfo<String> KodModuluProperty = RegisterBusinessProperty<String>(typeof(extElementRozwiazania), new BusinessPropertyInfo<String>("KodModulu")); 

        /// <summary>
        /// _KonfiguracjaProperty
        /// </summary>
        public static BusinessPropertyInfo<String> KonfiguracjaProperty = RegisterBusinessProperty<String>(typeof(extElementRozwiazania), new BusinessPropertyInfo<String>("Konfiguracja")); 

        #region LookUps
        /// <summary>
        /// Właściwość extRozwiazanie
        /// </summary>
        public static BusinessPropertyInfo<extRozwiazanie> extRozwiazanieProperty = RegisterBusinessProperty<extRozwiazanie>(typeof(extElementRozwiazania), new LookupBusinessPropertyInfo<extRozwiazanie>("extRozwiazanie") 
		{
			LookupPropertyName = "IdRozwiazania"
		}); 
        #endregion
        #endregion
        #region ConfigValueGetter

        /// <summary>
        /// Scans configString line by line and returns the text after the first line that, once
        /// trimmed, starts with paramName followed by '='. For example, take lines "x=5", "y = 7"
        /// and "y=8" with paramName "y". The second line does not match because of the space before
        /// '=', so the result is "8". configString must not be null, because Split is called on it
        /// directly.
        /// </summary>
        public static string GetConfigValue(string configString, string paramName)
        {
             // Only '\n' separates lines. A '\r' left by CRLF line endings is removed by the Trim
             // below, as are any spaces before the name.
             string[] cfgArray = configString.Split('\n');
             foreach (var line in cfgArray)
             {
                 var trimmedLine = line.Trim();
                 // The '=' is part of the prefix, so paramName "a" does not match a line "ab=1".
                 // Matching is case-sensitive, and a line such as "a = 1" with a space before '='
                 // is not found.
                 var starWtzWith = paramName + "=";
                 if (trimmedLine.StartsWith(starWtzWith))
                 {
                    // Only the prefix is removed and the rest is returned as is. A line "y="
                    // yields an empty string rather than null. The whole line was trimmed first,
                    // so trailing spaces after the value are already gone, but spaces right after
                    // '=' stay.
                    var res = trimmedLine.Remove(0, starWtzWith.Length);
                    return res;
                 }
             }
             
             // Reached when no line matches, so a missing parameter and an empty configString both
             // give null.
             return null;
        }

        #endregion
        #region IFieldsProvider
        /// <summary>
        /// Exposes the CSLA FieldManager so code working through IFieldsProvider can reach the
        /// registered field values without knowing this type.
        /// </summary>
        public Csla.Core.FieldManager.FieldDataManager GetFields() { return FieldManager; }
        #endregion

        /// <summary>
        /// Makes CSLA's protected MarkAsChild callable from outside. Child status changes how
        /// Save_Generated sends the object: it uses DataPortal.Update instead of base.Save.
        /// </summary>
        public void MarkAsChild() { base.MarkAsChild(); }

        [Browsable(false)]
        public bool IsChild { get { return base.IsChild; } }


        #region IUid
        /// <summary>
        /// Klient- defined unique id
        /// </summary>
        [Browsable(false)]
        public object Uid { get { return GetIdValue(); } }
        #endregion
        
        #region ILookUppable
        /// <summary>
        /// Business Value as sprecified in LookupTableAttibute.GinaKeyProperty
        /// </summary>
        public string LookupText { get { var res = this.Nazwa; return res; } }
        #endregion

        #region IBusinessElement
        /// <summary>
        /// Usuwa dane obiektu
        /// </summary>
        public void DeleteEntity()
        {
            // Goes through the static Delete, which deletes in place when already on the server
            // and otherwise calls the data portal.
            Delete(this);
        }

        /// <summary>
        /// Zapisuje dane do bazy danych
        /// </summary>
        public IBusinessElement SaveEntity()
        {
            // Save also copies the saved result back into this instance, so the caller's reference
            // reflects changes such as a newly assigned IdElementu.
            return Save();
        }

        /// <summary>
        /// Zwraca klon obiektu biznesowego
        /// </summary>
        public IBusinessElement CloneEntity()
        {
            return Clone();
        }

        /// <summary>
        /// Ponownie czyta dane z bazy danych
        /// </summary>
        public void ReFetchEntity()
        {
            // Reloads by the current IdElementu through Get(CriteriaBase) and copies the result
            // into this object. A row with that key must exist, or the fetch throws the
            // lkElementNotFound exception.
            Fetch();
        }


        /// <summary>
        /// Zwraca wartość określającą czy aktualne dane sa poprawne
        /// </summary>
        public bool IsEntityValid()
        {
            // Reports CSLA's IsValid, which is false while any validation rule added in
            // AddBusinessRules is broken.
            return this.IsValid;
        }

        /// <summary>
        /// Zwraca wartość określającą czy dane są zapisywalne
        /// </summary>
        public bool IsEntitySavable()
        {
            // Returns true unconditionally; validity is reported separately by IsEntityValid.
            return true;
        }

        /// <summary>
        /// Zwraca wartość określającą czy widok jest zmodyfikowany
        /// </summary>
        public bool IsEntityDirty()
        {
            return this.IsDirty;
        }

        /// <summary>
        /// Zapisuje dane asynchronicznie
        /// </summary>
        public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            // Adapts the typed BeginSave: the handler receives the same object, error and user
            // state, wrapped in a DataPortalResult of IBusinessElement.
            BeginSave((object s, DataPortalResult<extElementRozwiazania> r) => handler(s, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
        }

        /// <summary>
        /// Asynchronicznie ponownie czyta dane z bazy danych
        /// </summary>
        public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            // BeginFetch refreshes this object before the handler runs. The result object is cast
            // to IBusinessElement, which extElementRozwiazania implements.
            BeginFetch((s, r) => handler(s, new DataPortalResult<IBusinessElement>((IBusinessElement)r.Object, r.Error, r.UserState)));
        }

        #endregion
        
        /// <summary>
        /// Data portal target for a fetch by key; Get(int) also calls it directly on the server.
        /// Because ok is false, it always continues into DataPortal_Fetch_Generated.
        /// </summary>
        [DoNotObfuscateAttribute]
        private void DataPortal_Fetch(Csla.SingleCriteria<extElementRozwiazania, int> criteria)
        {
			bool ok = false;
			if (!ok) DataPortal_Fetch_Generated(criteria);
		}

		internal void DataPortal_Fetch_Generated(Csla.SingleCriteria<extElementRozwiazania, int> criteria)
		{
		   
			// Chooses the context. A context already held in _Ctx, for example during an enclosing
			// operation, is reused; otherwise a fresh one is opened just for this read and
			// disposed afterwards.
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
						// Closes the connection explicitly when it was left open, before the using
						// block disposes the context.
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
		/// Loads the row whose IdElementu equals the criteria value into the fields with
		/// LoadProperty, which sets values without marking the object dirty or running rules.
		/// </summary>
		private void DataPortal_Fetch_Generated(Csla.SingleCriteria<extElementRozwiazania, int> criteria, DaLinqDataContext ctx)
		{
		
			var item = ctx.extElementRozwiazanias.Where(p => p.IdElementu == criteria.Value).FirstOrDefault();
			// A missing row is reported as a LocalizationKeyException with lkElementNotFound,
			// instead of leaving the object empty.
			if (item == null)
				throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

			LoadProperty(IdElementuProperty, item.IdElementu);
			LoadProperty(NazwaProperty, item.Nazwa);
			LoadProperty(TypZawartosciProperty, item.TypZawartosci);
			// A null ZawartoscBin is skipped and the field keeps its default. Otherwise the Binary
			// is copied into a byte array.
			if (item.ZawartoscBin!=null) LoadProperty(ZawartoscBinProperty, item.ZawartoscBin.ToArray());
			LoadProperty(ZawartoscTekstProperty, item.ZawartoscTekst);
			LoadProperty(TypProperty, item.Typ);
			LoadProperty(SciezkaProperty, item.Sciezka);
			LoadProperty(PodtypProperty, item.Podtyp);
			LoadProperty(OpisProperty, item.Opis);
			LoadProperty(DataUtworzeniaProperty, item.DataUtworzenia);
			LoadProperty(DataModyfikacjiProperty, item.DataModyfikacji);
			LoadProperty(SumaKontrolnaProperty, item.SumaKontrolna);
			LoadProperty(WersjaProperty, item.Wersja);
			LoadProperty(IdRozwiazaniaProperty, item.IdRozwiazania);
			LoadProperty(CzyAktywnyProperty, item.CzyAktywny);
			LoadProperty(StronaProperty, item.Strona);
			LoadProperty(RodzajKlientaProperty, item.RodzajKlienta);
			LoadProperty(KolejnoscProperty, item.Kolejnosc);
			LoadProperty(KodModuluProperty, item.KodModulu);
			LoadProperty(KonfiguracjaProperty, item.Konfiguracja);
		}

        #region Data Access - Insert

        /// <summary>
        /// Insert entry point; with ok false it always runs DataPortal_Insert_Generated.
        /// </summary>
        [DoNotObfuscateAttribute]
        protected override void DataPortal_Insert()
        {
			bool ok = false;
			if (!ok) DataPortal_Insert_Generated();
		}

		protected void DataPortal_Insert_Generated()
		{
		    // Without a shared context, the insert gets its own TransactionScope and context. With
		    // one, it runs inside whatever transaction the owner of _Ctx set up and completes
		    // nothing itself.
		    if (_Ctx == null)
			{
				using (TransactionScope ts = TransactionScopeNew(BoOperationEnum.Insert))
				{
					using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
					{
						// While the insert runs, _Ctx points at the new context, so any nested
						// operation that checks _Ctx reuses it and its connection instead of
						// opening another.
						_Ctx = ctx;
						try
						{
							DataPortal_Insert_Generated(ctx);
						}
						finally
						{
							// Cleared in finally, even on failure, so later calls on this object
							// never pick up the disposed context.
							_Ctx = null;
							if (ctx.Connection.State == System.Data.ConnectionState.Open)
							{
								ctx.Connection.Close();
							}
						}
					}
					// The Create permission is checked after the row is written but before
					// ts.Complete. If CheckOne throws, the scope ends without Complete, its
					// transaction is rolled back, and the insert is undone.
					BoServerPermissions.CheckOne(this, "Create");
	                ts.Complete();
				}
			}
			else
			{
				// On a shared context the permission check also follows the write, but undoing it
				// then depends on the caller's transaction.
				DataPortal_Insert_Generated(_Ctx);
				BoServerPermissions.CheckOne(this, "Create");
			}
            // Records that this object was inserted; DataPortal_Update_Generated reads this flag
            // to choose which permission to check.
            WasNew = true;
		}

        internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
        {
			// ConstantsBusinessEntities.CRUDbyProcedures decides, for every insert, whether the
			// addextElementRozwiazania procedure or LINQ to SQL entity insertion is used.
			if (ConstantsBusinessEntities.CRUDbyProcedures)
				DataPortal_Insert_Procedure_Generated(ctx);
			else
				DataPortal_Insert_Entity_Generated(ctx);
		}

		internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
		{
		   
			// The key starts as null and is passed by ref; the procedure hands the new IdElementu
			// back through it.
			int? IdElementu;
			IdElementu = default(int?);
			// Arguments follow the procedure's parameter order: the key, the nineteen data fields
			// in declaration order, then the current user's id. Int32.Parse throws if
			// CurrentSession.User.UserId is not an integer, and because arguments are evaluated
			// first, that happens before the procedure runs.
			ctx.addextElementRozwiazania(
							ref IdElementu
							, ReadProperty(NazwaProperty)
							, ReadProperty(TypZawartosciProperty)
							, ZawartoscBin == null ? null : new System.Data.Linq.Binary(ReadProperty(ZawartoscBinProperty))
							, ReadProperty(ZawartoscTekstProperty)
							, ReadProperty(TypProperty)
							, ReadProperty(SciezkaProperty)
							, ReadProperty(PodtypProperty)
							, ReadProperty(OpisProperty)
							, ReadProperty(DataUtworzeniaProperty)
							, ReadProperty(DataModyfikacjiProperty)
							, ReadProperty(SumaKontrolnaProperty)
							, ReadProperty(WersjaProperty)
							, ReadProperty(IdRozwiazaniaProperty)
							, ReadProperty(CzyAktywnyProperty)
							, ReadProperty(StronaProperty)
							, ReadProperty(RodzajKlientaProperty)
							, ReadProperty(KolejnoscProperty)
							, ReadProperty(KodModuluProperty)
							, ReadProperty(KonfiguracjaProperty)
							, Int32.Parse(CurrentSession.User.UserId)
							);
			// Loads the returned key into the field. .Value throws InvalidOperationException if
			// the procedure left the parameter null.
			LoadProperty(IdElementuProperty, IdElementu.Value);
		}

		internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
		{
			// Object tracking must be on for InsertOnSubmit and SubmitChanges to write the entity.
			ctx.ObjectTrackingEnabled = true;
			var p = new DAL.extElementRozwiazania();
            // The current IdElementu, which is 0 for an object whose key was never loaded, is
            // copied into the entity like every other field.
            p.IdElementu = ReadProperty(IdElementuProperty);
            p.Nazwa = ReadProperty(NazwaProperty);
            p.TypZawartosci = ReadProperty(TypZawartosciProperty);
            p.ZawartoscBin = ReadProperty(ZawartoscBinProperty);
            p.ZawartoscTekst = ReadProperty(ZawartoscTekstProperty);
            p.Typ = ReadProperty(TypProperty);
            p.Sciezka = ReadProperty(SciezkaProperty);
            p.Podtyp = ReadProperty(PodtypProperty);
            p.Opis = ReadProperty(OpisProperty);
            p.DataUtworzenia = ReadProperty(DataUtworzeniaProperty);
            p.DataModyfikacji = ReadProperty(DataModyfikacjiProperty);
            p.SumaKontrolna = ReadProperty(SumaKontrolnaProperty);
            p.Wersja = ReadProperty(WersjaProperty);
            p.IdRozwiazania = ReadProperty(IdRozwiazaniaProperty);
            p.CzyAktywny = ReadProperty(CzyAktywnyProperty);
            p.Strona = ReadProperty(StronaProperty);
            p.RodzajKlienta = ReadProperty(RodzajKlientaProperty);
            p.Kolejnosc = ReadProperty(KolejnoscProperty);
            p.KodModulu = ReadProperty(KodModuluProperty);
            p.Konfiguracja = ReadProperty(KonfiguracjaProperty);
			ctx.extElementRozwiazanias.InsertOnSubmit(p);
			ctx.SubmitChanges();
			// The key is read back from the entity after SubmitChanges, so this object ends up
			// with the stored row's IdElementu.
			LoadProperty(IdElementuProperty, p.IdElementu);
		}

        #endregion

        #region Data Access - Update

        /// <summary>
        /// Update entry point; with ok false it always runs DataPortal_Update_Generated.
        /// </summary>
        [DoNotObfuscateAttribute]
        protected override void DataPortal_Update()
        {
			bool ok = false;
			if (!ok) DataPortal_Update_Generated();
		}

		protected void DataPortal_Update_Generated()
		{
		    // criteria is the one stored by a factory such as NewChild(CriteriaBase). Only an
		    // exact extElementRozwiazanias.extRozwiazanieCriteria, not a subclass, supplies a
		    // parent key. That key is loaded into IdRozwiazania before the write, so an element
		    // created under that criteria is stored under its parent.
		    if (criteria != null)
			{
				if (criteria.GetType() == typeof(extElementRozwiazanias.extRozwiazanieCriteria))
				{
					var c = (extElementRozwiazanias.extRozwiazanieCriteria)criteria;
					LoadProperty(IdRozwiazaniaProperty, c.IdRozwiazania);
				}
			}
			// Same context handling as the insert: its own TransactionScope and context when _Ctx
			// is null, otherwise the shared context and the caller's transaction.
			if (_Ctx == null)
			{
				using (TransactionScope ts = TransactionScopeNew(BoOperationEnum.Update))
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
							if (ctx.Connection.State == System.Data.ConnectionState.Open)
							{
								ctx.Connection.Close();
							}
						}
					}
					// An object that was inserted earlier (WasNew) is checked for Create, all
					// others for Update. As with insert, the check follows the write but comes
					// before Complete, so a refusal rolls the update back.
					if (WasNew)
						BoServerPermissions.CheckOne(this, "Create");
					else
						BoServerPermissions.CheckOne(this, "Update");
					ts.Complete();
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

		internal void DataPortal_Update_Generated(DaLinqDataContext ctx)
		{
			// Same switch as the insert, here between updateextElementRozwiazania and entity
			// tracking.
			if (ConstantsBusinessEntities.CRUDbyProcedures)
				DataPortal_Update_Procedure_Generated(ctx);
			else
				DataPortal_Update_Entity_Generated(ctx);
		}

		internal void DataPortal_Update_Procedure_Generated(DaLinqDataContext ctx)
		{
		   
			// Nothing is sent when IsSelfDirty is false, so saving an unchanged object makes no
			// database call.
			if (this.IsSelfDirty)
			{
				// Parameter order matches the insert call, except that the key is passed by value
				// first. The current user's id, parsed with Int32.Parse, comes last again.
				ctx.updateextElementRozwiazania(
									  ReadProperty(IdElementuProperty)
									, ReadProperty(NazwaProperty)
									, ReadProperty(TypZawartosciProperty)
									, ZawartoscBin == null ? null : new System.Data.Linq.Binary(ReadProperty(ZawartoscBinProperty))
									, ReadProperty(ZawartoscTekstProperty)
									, ReadProperty(TypProperty)
									, ReadProperty(SciezkaProperty)
									, ReadProperty(PodtypProperty)
									, ReadProperty(OpisProperty)
									, ReadProperty(DataUtworzeniaProperty)
									, ReadProperty(DataModyfikacjiProperty)
									, ReadProperty(SumaKontrolnaProperty)
									, ReadProperty(WersjaProperty)
									, ReadProperty(IdRozwiazaniaProperty)
									, ReadProperty(CzyAktywnyProperty)
									, ReadProperty(StronaProperty)
									, ReadProperty(RodzajKlientaProperty)
									, ReadProperty(KolejnoscProperty)
									, ReadProperty(KodModuluProperty)
									, ReadProperty(KonfiguracjaProperty)
									, Int32.Parse(CurrentSession.User.UserId)
								);
			}
		}

		internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
		{
			if (this.IsSelfDirty)
			{
				ctx.ObjectTrackingEnabled = true;
				// Single throws when no row, or more than one row, has this IdElementu, so a row
				// removed elsewhere makes the update fail rather than insert.
				var p = ctx.extElementRozwiazanias.Single(o => o.IdElementu == this.IdElementu);
				p.IdElementu = ReadProperty(IdElementuProperty);
				p.Nazwa = ReadProperty(NazwaProperty);
				p.TypZawartosci = ReadProperty(TypZawartosciProperty);
				p.ZawartoscBin = ReadProperty(ZawartoscBinProperty);
				p.ZawartoscTekst = ReadProperty(ZawartoscTekstProperty);
				p.Typ = ReadProperty(TypProperty);
				p.Sciezka = ReadProperty(SciezkaProperty);
				p.Podtyp = ReadProperty(PodtypProperty);
				p.Opis = ReadProperty(OpisProperty);
				p.DataUtworzenia = ReadProperty(DataUtworzeniaProperty);
				p.DataModyfikacji = ReadProperty(DataModyfikacjiProperty);
				p.SumaKontrolna = ReadProperty(SumaKontrolnaProperty);
				p.Wersja = ReadProperty(WersjaProperty);
				p.IdRozwiazania = ReadProperty(IdRozwiazaniaProperty);
				p.CzyAktywny = ReadProperty(CzyAktywnyProperty);
				p.Strona = ReadProperty(StronaProperty);
				p.RodzajKlienta = ReadProperty(RodzajKlientaProperty);
				p.Kolejnosc = ReadProperty(KolejnoscProperty);
				p.KodModulu = ReadProperty(KodModuluProperty);
				p.Konfiguracja = ReadProperty(KonfiguracjaProperty);
				// SubmitChanges writes the tracked entity's changes, then the key is loaded back
				// from it.
				ctx.SubmitChanges();
				LoadProperty(IdElementuProperty, p.IdElementu);
			}
		}

        #endregion

        #region Data Access - Delete Self

        /// <summary>
        /// Delete-self entry point used by the data portal, Delete_Generated and the static Delete
        /// methods; with ok false it always runs DataPortal_DeleteSelf_Generated.
        /// </summary>
        [DoNotObfuscateAttribute]
        protected override void DataPortal_DeleteSelf()
        {
			bool ok = false;
			if (!ok) DataPortal_DeleteSelf_Generated();
		}

		protected void DataPortal_DeleteSelf_Generated()
		{
		    
			// The Delete permission is checked first, before any context or transaction exists, so
			// a refused delete touches nothing.
			BoServerPermissions.CheckOne(this, "Delete");
			// Context handling mirrors insert and update: a new TransactionScope and context
			// unless _Ctx already holds one.
			if (_Ctx == null)
			{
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
							_Ctx = null;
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
				DataPortal_DeleteSelf_Generated(_Ctx);
			}
		}

        internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
        {
            // When IsEditable is false the delete is refused and nothing is removed. The Message
            // of every entry in __messages becomes one line of a BussinesException; with no
            // entries, the exception text is empty.
            if (!IsEditable)
            {
                StringBuilder sb = new StringBuilder();
                foreach (var i in this.__messages)
                {
                    sb.AppendLine(i.Message);
                }
                throw new BussinesException(sb.ToString());
            }
			// DataPortal_SkasujPowiazaneZalaczniki runs on the same context with this IdElementu
			// before the row itself is deleted. Whatever it removes therefore goes first, under
			// the scope opened above when there is one.
			DataPortal_SkasujPowiazaneZalaczniki(ctx, IdElementu);
			// The row is always deleted through the deleteextElementRozwiazania procedure,
			// whatever CRUDbyProcedures says.
			ctx.deleteextElementRozwiazania(ReadProperty(IdElementuProperty));
		}

        [DoNotObfuscateAttribute]
        private void DataPortal_Delete(Csla.SingleCriteria<extElementRozwiazania, int> uniqueIdentifier)
        {
            // Delete by key loads the object first, which throws if the key is missing, and then
            // deletes it through Delete, which works in place on the server.
            var item = Get(uniqueIdentifier.Value);
            item.Delete();
        }
        [DoNotObfuscateAttribute]
        private void DataPortal_Delete(extElementRozwiazania item)
        {
            // Target when the data portal is given the object itself, as the static Delete and
            // BeginDelete(item) do.
            item.DataPortal_DeleteSelf();
        }

        #endregion
        
        #region IextElementRozwiazaniaDAL #6



        /// Implementacja DataPortal_Fetch za pomocą Data Transfer Object
        [DoNotObfuscateAttribute]
        private void DataPortal_Fetch(IextElementRozwiazaniaDal data)
        {
			// Fills every field from a data transfer object with LoadProperty, so afterwards the
			// object is neither dirty nor validated. Callers decide whether to MarkOld or
			// MarkAsChild. Unlike LoadProperties, this also copies IdElementu.
			LoadProperty(IdElementuProperty, data.IdElementu);
			LoadProperty(NazwaProperty, data.Nazwa);
			LoadProperty(TypZawartosciProperty, data.TypZawartosci);
			// As in the row fetch, a null ZawartoscBin leaves the field untouched; otherwise
			// ToArray is called on the DTO's value.
			if (data.ZawartoscBin != null) LoadProperty(ZawartoscBinProperty, data.ZawartoscBin.ToArray());
			LoadProperty(ZawartoscTekstProperty, data.ZawartoscTekst);
			LoadProperty(TypProperty, data.Typ);
			LoadProperty(SciezkaProperty, data.Sciezka);
			LoadProperty(PodtypProperty, data.Podtyp);
			LoadProperty(OpisProperty, data.Opis);
			LoadProperty(DataUtworzeniaProperty, data.DataUtworzenia);
			LoadProperty(DataModyfikacjiProperty, data.DataModyfikacji);
			LoadProperty(SumaKontrolnaProperty, data.SumaKontrolna);
			LoadProperty(WersjaProperty, data.Wersja);
			LoadProperty(IdRozwiazaniaProperty, data.IdRozwiazania);
			LoadProperty(CzyAktywnyProperty, data.CzyAktywny);
			LoadProperty(StronaProperty, data.Strona);
			LoadProperty(RodzajKlientaProperty, data.RodzajKlienta);
			LoadProperty(KolejnoscProperty, data.Kolejnosc);
			LoadProperty(KodModuluProperty, data.KodModulu);
			LoadProperty(KonfiguracjaProperty, data.Konfiguracja);
		}

        /// <summary>
        /// Odczytuje z data reader
        /// </summary>
        /// <param name="datareader">datareader</param>
        /// <param name="startindex">indeks w data readerze</param>
        /// <returns>Obiekt extElementRozwiazania własność FieldCount = 20</returns>
        public static extElementRozwiazania Get(SqlDataReader datareader, int startindex)
        {
            // Builds the object from the current row of a reader that is already positioned,
            // reading FieldCount columns starting at startindex. It is then marked as an existing,
            // non-child object.
            var res = new extElementRozwiazania();
            res.DataPortal_Fetch(datareader, startindex);
            // MarkOld makes the object count as stored, so a later save updates the row rather
            // than inserting one.
            res.MarkOld();
            return res;
        }


        /// <summary>
        /// Odczytuje z data reader
        /// </summary>
        /// <param name="datareader">datareader</param>
        /// <param name="startindex">indeks w data readerze</param>
        /// <returns>Obiekt extElementRozwiazania własność extElementRozwiazania.FieldCount = 20</returns>
        public static extElementRozwiazania GetChild(SqlDataReader datareader, int startindex)
        {
            var res = new extElementRozwiazania();
            res.DataPortal_Fetch(datareader, startindex);
            // Marked as child before MarkOld, so the object is saved through DataPortal.Update or
            // its parent rather than base.Save.
            res.MarkAsChild();
            res.MarkOld();
            return res;
        }

        /// <summary>
        /// Number of columns one element occupies in a reader row. A query can place several
        /// entities side by side in one row and pass each one's starting column.
        /// </summary>
        public const int FieldCount = 20;
        /// <summary>
        /// Select list meant for string.Format with a table alias: with alias e, the first line
        /// becomes "e.IdElementu e_IdElementu". The column order here must match the indexes read
        /// by DataPortal_Fetch(SqlDataReader, int).
        /// </summary>
        public const string FieldListSqlFormated = @"
{0}.IdElementu {0}_IdElementu
,{0}.Nazwa {0}_Nazwa
,{0}.TypZawartosci {0}_TypZawartosci
,{0}.ZawartoscBin {0}_ZawartoscBin
,{0}.ZawartoscTekst {0}_ZawartoscTekst
,{0}.Typ {0}_Typ
,{0}.Sciezka {0}_Sciezka
,{0}.Podtyp {0}_Podtyp
,{0}.Opis {0}_Opis
,{0}.DataUtworzenia {0}_DataUtworzenia
,{0}.DataModyfikacji {0}_DataModyfikacji
,{0}.SumaKontrolna {0}_SumaKontrolna
,{0}.Wersja {0}_Wersja
,{0}.IdRozwiazania {0}_IdRozwiazania
,{0}.CzyAktywny {0}_CzyAktywny
,{0}.Strona {0}_Strona
,{0}.RodzajKlienta {0}_RodzajKlienta
,{0}.Kolejnosc {0}_Kolejnosc
,{0}.KodModulu {0}_KodModulu
,{0}.Konfiguracja {0}_Konfiguracja";
        /// Odczytuje dane z datatable
        /// <param name="datareader">datareader</param>
        /// <param name="startindex">indeks w data readerze</param>
        [DoNotObfuscateAttribute]
        private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
        {
			// Columns are read by position relative to startindex. With startindex 20, IdElementu
			// comes from column 20 and Konfiguracja from column 39. IdElementu has no DBNull
			// check, so a null key fails the cast.
			LoadProperty(IdElementuProperty, (Int32)datareader[startindex]);
			LoadProperty(NazwaProperty, datareader[1 + startindex] == DBNull.Value ? null : (string)datareader[1 + startindex]);
			// Every other column maps DBNull to null. The direct casts require exact database
			// types: tinyint for TypZawartosci, bigint for IdRozwiazania and bit for CzyAktywny.
			LoadProperty(TypZawartosciProperty, datareader[2 + startindex] == DBNull.Value ? (Byte?)null : (byte)datareader[2 + startindex]);
			// Unlike the LINQ paths, the reader yields a byte array directly, and a null
			// ZawartoscBin is loaded as null.
			LoadProperty(ZawartoscBinProperty, datareader[3 + startindex] == DBNull.Value ? null : (byte[])datareader[3 + startindex]);
			LoadProperty(ZawartoscTekstProperty, datareader[4 + startindex] == DBNull.Value ? null : (string)datareader[4 + startindex]);
			LoadProperty(TypProperty, datareader[5 + startindex] == DBNull.Value ? null : (string)datareader[5 + startindex]);
			LoadProperty(SciezkaProperty, datareader[6 + startindex] == DBNull.Value ? null : (string)datareader[6 + startindex]);
			LoadProperty(PodtypProperty, datareader[7 + startindex] == DBNull.Value ? null : (string)datareader[7 + startindex]);
			LoadProperty(OpisProperty, datareader[8 + startindex] == DBNull.Value ? null : (string)datareader[8 + startindex]);
			LoadProperty(DataUtworzeniaProperty, datareader[9 + startindex] == DBNull.Value ? (DateTime?)null : (DateTime)datareader[9 + startindex]);
			LoadProperty(DataModyfikacjiProperty, datareader[10 + startindex] == DBNull.Value ? (DateTime?)null : (DateTime)datareader[10 + startindex]);
			LoadProperty(SumaKontrolnaProperty, datareader[11 + startindex] == DBNull.Value ? null : (string)datareader[11 + startindex]);
			LoadProperty(WersjaProperty, datareader[12 + startindex] == DBNull.Value ? null : (string)datareader[12 + startindex]);
			LoadProperty(IdRozwiazaniaProperty, datareader[13 + startindex] == DBNull.Value ? (Int64?)null : (Int64)datareader[13 + startindex]);
			LoadProperty(CzyAktywnyProperty, datareader[14 + startindex] == DBNull.Value ? (Boolean?)null : (Boolean)datareader[14 + startindex]);
			LoadProperty(StronaProperty, datareader[15 + startindex] == DBNull.Value ? null : (string)datareader[15 + startindex]);
			LoadProperty(RodzajKlientaProperty, datareader[16 + startindex] == DBNull.Value ? null : (string)datareader[16 + startindex]);
			LoadProperty(KolejnoscProperty, datareader[17 + startindex] == DBNull.Value ? (Int32?)null : (Int32)datareader[17 + startindex]);
			LoadProperty(KodModuluProperty, datareader[18 + startindex] == DBNull.Value ? null : (string)datareader[18 + startindex]);
			LoadProperty(KonfiguracjaProperty, datareader[19 + startindex] == DBNull.Value ? null : (string)datareader[19 + startindex]);
		}
        #endregion

        #region Data Access - SqlQueryCriteria



        /// <summary>
        /// Zwraca kryteria określone obiektem SqlQueryCriteria używając bezpośrednie polecenie SQL
        /// </summary>
        /// <param name="value">Kryteria</param>
        [DoNotObfuscateAttribute]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
			// Fetch by a WHERE condition; with ok false it always runs
			// DataPortal_Fetch_SqlQueryCriteria_Generated.
			bool ok = false;
			if (!ok) DataPortal_Fetch_SqlQueryCriteria_Generated(value);
		}

		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
		{
		   
			// The criteria is stored first, so it stays on the object even when no row is found
			// and the method throws.
			this.criteria = value;
			// This path always opens its own context and does not look at _Ctx.
			using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				// value.SqlQuery is appended verbatim after "where", so it must be a complete
				// condition on extElementRozwiazania columns. When several rows match, only the
				// first one returned is used.
				var item = ctx.ExecuteQuery<DAL.extElementRozwiazania>("select * from [dbo].[extElementRozwiazania] where " + value.SqlQuery).FirstOrDefault();
					// No matching row gives the same lkElementNotFound exception as the fetch by
					// key.
					if (item == null)
						throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

				LoadProperty(IdElementuProperty, item.IdElementu);
				LoadProperty(NazwaProperty, item.Nazwa);
				LoadProperty(TypZawartosciProperty, item.TypZawartosci);
				if (item.ZawartoscBin != null) LoadProperty(ZawartoscBinProperty, item.ZawartoscBin.ToArray());
				LoadProperty(ZawartoscTekstProperty, item.ZawartoscTekst);
				LoadProperty(TypProperty, item.Typ);
				LoadProperty(SciezkaProperty, item.Sciezka);
				LoadProperty(PodtypProperty, item.Podtyp);
				LoadProperty(OpisProperty, item.Opis);
				LoadProperty(DataUtworzeniaProperty, item.DataUtworzenia);
				LoadProperty(DataModyfikacjiProperty, item.DataModyfikacji);
				LoadProperty(SumaKontrolnaProperty, item.SumaKontrolna);
				LoadProperty(WersjaProperty, item.Wersja);
				LoadProperty(IdRozwiazaniaProperty, item.IdRozwiazania);
				LoadProperty(CzyAktywnyProperty, item.CzyAktywny);
				LoadProperty(StronaProperty, item.Strona);
				LoadProperty(RodzajKlientaProperty, item.RodzajKlienta);
				LoadProperty(KolejnoscProperty, item.Kolejnosc);
				LoadProperty(KodModuluProperty, item.KodModulu);
				LoadProperty(KonfiguracjaProperty, item.Konfiguracja);
			}
		}
        #endregion

        #region Child CRUD
        
        /// <summary>
        /// Zwraca element biznesowy określony prze data reader
        /// </summary>
        /// <param name="data">IextElementRozwiazaniaDal</param>
        private void Child_Fetch(IextElementRozwiazaniaDal data)
        {
            // Child fetch from a data transfer object. It only loads fields and leaves child and
            // old marking to the caller.
            DataPortal_Fetch(data);
        }
        
        /// <summary>
        /// Używane dla List<>
        /// </summary>
        private void Child_Insert()
        {
            // Child operations reuse the root entry points, so a child insert or update still
            // opens its own TransactionScope unless _Ctx already holds a context.
            DataPortal_Insert();
        }
        
        /// <summary>
        /// Używane dla list<>
        /// </summary>
        private void Child_Update()
        {
            DataPortal_Update();
        }
        
        /// <summary>
        /// Używane dla List<>
        /// </summary>
        private void Child_DeleteSelf()
        {
            DataPortal_DeleteSelf();
		}

        #endregion
        
        #region Data Access - Create
        /// <summary>
        /// Tworzy nowy obiekt. (nie do użytku)
        /// </summary>
        [DoNotObfuscateAttribute]
        private void DataPortal_Create(CriteriaBase criteria)
        {
		}

        /// <summary>
        /// Tworzy nowy obiekt i sprawdza reguły
        /// </summary>
        [DoNotObfuscateAttribute]
        protected override void DataPortal_Create()
        {
			// With ok false the rules always run, so a new object starts with its validation state
			// computed from its empty fields.
			bool ok = false;
			if (ok) return;
			ValidationRules.CheckRules();
		}
        #endregion

        #region IBusiness
        /// <summary>
        /// Returns this object typed as its IextElementRozwiazania interface.
        /// </summary>
        [Browsable(false)]
        public IextElementRozwiazania IBusiness { get { return this; } }
        #endregion

        #region Factory Methods

        /// <summary>
        /// Create new object instance.
        /// </summary>
        public static extElementRozwiazania New()
        {
			// Builds a new root object locally without the data portal. DataPortal_Create runs the
			// rules and MarkClean clears the dirty flag, so IsDirty stays false until a property
			// is set.
			extElementRozwiazania res = null;
			bool ok = false;
			if (ok) return res;
			res = new extElementRozwiazania();
			res.DataPortal_Create();
			res.MarkClean();

            return res;
        }
        /// <summary>
        /// Create new object instance.
        /// </summary>
        internal static extElementRozwiazania New(DaLinqDataContext ctx)
        {
			extElementRozwiazania res = null;
			bool ok = false;
			if (ok) return res;
			res = new extElementRozwiazania();
			// The overloads taking a DaLinqDataContext differ from their plain twins by assigning
			// it to Ctx before any data method runs on the new object.
			res.Ctx = ctx;
			res.DataPortal_Create();
			res.MarkClean();

            return res;
        }

        /// <summary>
        /// Create new child instance.
        /// </summary>
        public static extElementRozwiazania NewChild()
        {
			extElementRozwiazania res = null;
			bool ok = false;
			if (ok) return res;
			res = new extElementRozwiazania();
            res.DataPortal_Create();
			// Child marking comes before MarkClean; Save_Generated later sends such an object
			// through DataPortal.Update.
			res.MarkAsChild();
            res.MarkClean();
            return res;
        }
        /// <summary>
        /// Create new child instance.
        /// </summary>
        internal static extElementRozwiazania NewChild(DaLinqDataContext ctx)
        {
			extElementRozwiazania res = null;
			bool ok = false;
			if (ok) return res;
			res = new extElementRozwiazania();
			res.Ctx = ctx;
            res.DataPortal_Create();
			res.MarkAsChild();
            res.MarkClean();
            return res;
        }


        /// <summary>
        /// Create new child instance.
        /// </summary>
        /// <param name="criteria">Criteria</param>
        internal static extElementRozwiazania NewChild(CriteriaBase criteria)
        {
			extElementRozwiazania res = null;
			bool ok = false;
			if (ok) return res;
			res = new extElementRozwiazania();
            // DataPortal_Create is found by name through MethodCaller, which matches the overload
            // taking a CriteriaBase. Unlike the other factories, no MarkClean follows.
            MethodCaller.CallMethod(res, "DataPortal_Create", criteria);
			res.MarkAsChild();
			// Kept on the object so DataPortal_Update_Generated can take IdRozwiazania from an
			// extRozwiazanieCriteria when the child is saved.
			res.criteria = criteria;

            return res;
        }


        /// <summary>
        /// Create new child instance.
        /// </summary>
        /// <param name="criteria">Criteria</param>
        internal static extElementRozwiazania NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
			extElementRozwiazania res = null;
			bool ok = false;
			if (ok) return res;
			res = new extElementRozwiazania();
			res.Ctx = ctx;
            MethodCaller.CallMethod(res, "DataPortal_Create", criteria);
			res.MarkAsChild();
			res.criteria = criteria;

            return res;
        }

        /// <summary>
        /// Begins create new object instance. HandlerCompleted just after creation. 
        /// </summary>
        public static void BeginNew(EventHandler<DataPortalResult<extElementRozwiazania>> handlercompleted)
        {
            // Creates the object asynchronously through the data portal. The completion handler
            // marks the result clean before passing it on, and skips that step when the result
            // object is null, for example on error.
            var dp = new DataPortal<extElementRozwiazania>();
            dp.CreateCompleted += (o, e) =>
                {
                    if (e.Object != null)
                    {
                        e.Object.MarkClean();
                    }
                    handlercompleted(o, e);
                };

            // BeginCreate with no criteria lands in the parameterless DataPortal_Create, which
            // runs the rules.
            dp.BeginCreate();
        }

        /// <summary>
        /// Begins create new child instance. HandlerCompleted just after creation. 
        /// </summary>
        public static void BeginNewChild(EventHandler<DataPortalResult<extElementRozwiazania>> handlercompleted)
        {
            var dp = new DataPortal<extElementRozwiazania>();
            dp.CreateCompleted += (o, e) =>
                {
                    if (e.Object != null)
                    {
                        // Child marking is applied after the object comes back, before the
                        // caller's handler sees it.
                        e.Object.MarkAsChild();
                        e.Object.MarkClean();
                    }
                    handlercompleted(o, e);
                };

            dp.BeginCreate();
        }

        /// <summary>
        /// Begins create new child instance. HandlerCompleted just after creation. 
        /// </summary>
        /// <param name="criteria">Criteria</param>
        public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<extElementRozwiazania>> handlercompleted)
        {
            var dp = new DataPortal<extElementRozwiazania>();
            dp.CreateCompleted += (o, e) =>
                {
                    if (e.Object != null)
                    {
                        e.Object.MarkAsChild();
                        e.Object.MarkClean();
                    }
                    handlercompleted(o, e);
                };

            // The criteria is passed to the data portal but, unlike in NewChild(CriteriaBase), is
            // not stored on the resulting object.
            dp.BeginCreate(criteria);
        }
        #endregion

        #region Factory Methods
        
        /// <summary>
        /// Odczytuje dane określone przez obiekt CriteriaBase. 
        /// </summary>
        /// <param name="criteria">Criteria</param>
        public static extElementRozwiazania Get(CriteriaBase criteria)
        {
			extElementRozwiazania res = null;
			bool ok = false;
			if (ok) return res;
            // On the server the fetch runs in place: MethodCaller picks the DataPortal_Fetch
            // overload that matches the criteria's runtime type. Elsewhere, DataPortal.Fetch
            // routes the same criteria to that overload on the server.
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                res = new extElementRozwiazania();
                MethodCaller.CallMethod(res, "DataPortal_Fetch", criteria);
            }
            else
            {
                res = DataPortal.Fetch<extElementRozwiazania>(criteria);
            }
			// The criteria is stored and the object marked old after either path. A fetch that
			// throws leaves nothing to return.
			res.criteria = criteria;
            res.MarkOld();
            return res;
        }
        
        /// <summary>
        /// Odczytuje dane określone przez obiekt CriteriaBase. 
        /// </summary>
        /// <param name="criteria">Criteria</param>
        public static extElementRozwiazania Get(CriteriaBase criteria, DaLinqDataContext ctx)
        {
			extElementRozwiazania res = null;
			bool ok = false;
			if (ok) return res;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                res = new extElementRozwiazania();
				// Only the server-side path uses the given context; on the client path the data
				// portal is called exactly as in the overload without it.
				res.Ctx = ctx;
                MethodCaller.CallMethod(res, "DataPortal_Fetch", criteria);
            }
            else
            {
                res = DataPortal.Fetch<extElementRozwiazania>(criteria);
            }
			res.criteria = criteria;
            res.MarkOld();
            return res;
        }

        /// <summary>
        /// Odczytuje dane określone przez obiekt CriteriaBase. 
        /// </summary>
        /// <param name="criteria">Criteria</param>
        internal static extElementRozwiazania GetChild(CriteriaBase criteria)
        {
			extElementRozwiazania res = null;
			bool ok = false;
			if (ok) return res;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                res = new extElementRozwiazania();
                MethodCaller.CallMethod(res, "DataPortal_Fetch", criteria);
            }
            else
            {
                res = DataPortal.Fetch<extElementRozwiazania>(criteria);
            }

			// Marked as child after the fetch, so it is saved through DataPortal.Update rather
			// than base.Save.
			res.MarkAsChild();
			res.criteria = criteria;

            res.MarkOld();
            return res;
        }

        /// <summary>
        /// Odczytuje dane określone przez obiekt CriteriaBase. 
        /// </summary>
        /// <param name="criteria">Criteria</param>
        internal static extElementRozwiazania GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
			extElementRozwiazania res = null;
			bool ok = false;
			if (ok) return res;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                res = new extElementRozwiazania();
				res.Ctx = ctx;
                MethodCaller.CallMethod(res, "DataPortal_Fetch", criteria);
            }
            else
            {
                res = DataPortal.Fetch<extElementRozwiazania>(criteria);
            }

			res.MarkAsChild();
			res.criteria = criteria;

            res.MarkOld();
            return res;
        }

        /// <summary>
        /// Odczytuje dane określone przez obiekt SqlQueryCriteria. 
        /// </summary>
        /// <param name="criteria">Critetia</param>
        public static extElementRozwiazania Get(SqlQueryCriteria criteria)
        {
			extElementRozwiazania res = null;
			bool ok = false;
			if (ok) return res;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                res = new extElementRozwiazania();
                MethodCaller.CallMethod(res, "DataPortal_Fetch", criteria);
            }
            else
            {
                res = DataPortal.Fetch<extElementRozwiazania>(criteria);
            }

			res.criteria = criteria;

            res.MarkOld();
            return res;
        }


        /// <summary>
        /// Odczytuje dane określone przez obiekt SqlQueryCriteria. 
        /// </summary>
        /// <param name="criteria">Critetia</param>
        internal static extElementRozwiazania Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
        {
			extElementRozwiazania res = null;
			bool ok = false;
			if (ok) return res;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                res = new extElementRozwiazania();
				res.Ctx = ctx;
                MethodCaller.CallMethod(res, "DataPortal_Fetch", criteria);
            }
            else
            {
                res = DataPortal.Fetch<extElementRozwiazania>(criteria);
            }

			res.criteria = criteria;

            res.MarkOld();
            return res;
        }

        /// <summary>
        /// Usuwa obiekt biznesowy. 
        /// </summary>
        /// <param name="item">Forma biznesowa do zwolnienia</param>
        public static void Delete(extElementRozwiazania item)
        {
			bool ok = false;
			if (ok) return;
            // On the server the object deletes itself in place, including the permission check and
            // its own transaction unless _Ctx is set.
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                
                item.DataPortal_DeleteSelf();
            }
            else
            {
                // From the client the object itself goes to the data portal, which calls
                // DataPortal_Delete(extElementRozwiazania) on the server.
                DataPortal.Delete<extElementRozwiazania>(item);
            }
        }
        
        /// <summary>
        /// Usuwa obiekt biznesowy. 
        /// </summary>
        /// <param name="item">Forma biznesowa do zwolnienia</param>
        internal static void Delete(extElementRozwiazania item, DaLinqDataContext ctx)
        {
			bool ok = false;
			if (ok) return;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item.Ctx = ctx;
                item.DataPortal_DeleteSelf();
            }
            else
            {
                DataPortal.Delete<extElementRozwiazania>(item);
            }
        }

        /// <summary>
        /// Usuwa obiekt określony kryteriami. 
        /// </summary>
        /// <param name="criteria">Kryteria</param>
        internal static void Delete(CriteriaBase criteria)
        {
            bool ok = false;
            if (ok) return;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                // A throwaway instance only hosts the call. DataPortal_Delete(SingleCriteria) then
                // loads the real row by key and deletes it.
                extElementRozwiazania bo = new extElementRozwiazania();
                MethodCaller.CallMethod(bo, "DataPortal_Delete", criteria);
            }
            else
            {
                DataPortal.Delete<extElementRozwiazania>(criteria);
            }
        }
        
        /// <summary>
        /// Usuwa obiekt określony kryteriami. 
        /// </summary>
        /// <param name="criteria">Kryteria</param>
        internal static void Delete(CriteriaBase criteria, DaLinqDataContext ctx)
        {
			bool ok = false;
			if (ok) return;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                extElementRozwiazania bo = new extElementRozwiazania();
				bo.Ctx = ctx;
                MethodCaller.CallMethod(bo, "DataPortal_Delete", criteria);
            }
            else
            {
                DataPortal.Delete<extElementRozwiazania>(criteria);
            }
        }
        #endregion

        #region Save


        /// <summary>
        /// Wysyła zmiany do bazy danych. 
        /// </summary>
        public override extElementRozwiazania Save()
        {
			// Saves, then copies the returned object's values into this instance with Fetch. On
			// the server res is this same object, so every comparison in Fetch_Generated finds
			// equal values, and only MarkOld and the WasNew copy take effect.
			extElementRozwiazania res = null;
			bool ok = false;
			if (!ok) res = Save_Generated();
			// If Save_Generated throws, this line is not reached and the instance keeps its
			// unsaved state.
			Fetch(res);
            return res;
        }

		public extElementRozwiazania Save_Generated()
		{
            // On the server the insert or update runs directly on this object, and the same
            // reference is returned.
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                // keep processing local
                if (base.IsNew)
                {
                    // IsNew selects insert; any object marked old by a fetch or factory path goes
                    // to update instead.
                    DataPortal_Insert();
                }
                else
                {
                    DataPortal_Update();
                }
                return this;
            }
            else
            {
                extElementRozwiazania res = null;

                // Root objects use CSLA's Save. Children are sent with DataPortal.Update directly,
                // because CSLA's Save rejects child objects.
                if (!IsChild)
                {
                    res = base.Save();
                    
                }
                else
                {
                    res = Csla.DataPortal.Update<extElementRozwiazania>(this);
                    
                }
                
                return res;
            }

		}
        #endregion

        #region Delete

        /// <summary>
        /// Usuwa dane
        /// </summary>
        public override void Delete()
        {
			bool ok = false;
			if (!ok) Delete_Generated();
		}

		public void Delete_Generated()
		{
            // Same server/client split as Save_Generated: on the server the object deletes itself
            // in place; otherwise it is sent through the data portal.
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                // keep processing local
                DataPortal_DeleteSelf();
            }
			else
			{
                // normal call to server
				Csla.DataPortal.Delete<extElementRozwiazania>(this);
            }
		}

        #endregion
        
        #region Factory Methods
        
        /// <summary>
        /// Zwraca obiekt extElementRozwiazania określony parametrem id.
        /// </summary>
        /// <param name="id">Id</param>
        public static extElementRozwiazania Get(int id)
        {
			extElementRozwiazania res = null;
			bool ok = false;
			if (ok) return res;
            // On the server, DataPortal_Fetch is called directly rather than by name through
            // MethodCaller; elsewhere the same criteria goes through the data portal.
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                res = new extElementRozwiazania();
                res.DataPortal_Fetch(new SingleCriteria<extElementRozwiazania, int>(id));
            }
            else
            {
                res = DataPortal.Fetch<extElementRozwiazania>(new SingleCriteria<extElementRozwiazania, int>(id));
            }
            // Marked old after either path, so a later Save updates this row.
            res.MarkOld();
            return res;
        }

        /// <summary>
        /// Zwraca obiekt extElementRozwiazania określony parametrem id.
        /// </summary>
        /// <param name="id">Id</param>
        public static extElementRozwiazania Get(int id, DaLinqDataContext ctx)
        {
			extElementRozwiazania res = null;
			bool ok = false;
			if (ok) return res;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                res = new extElementRozwiazania();
				res.Ctx = ctx;
				var criteria = new SingleCriteria<extElementRozwiazania, int>(id);
                MethodCaller.CallMethod(res, "DataPortal_Fetch", criteria);
            }
            else
            {
                res = DataPortal.Fetch<extElementRozwiazania>(new SingleCriteria<extElementRozwiazania, int>(id));
            }
            res.MarkOld();
            return res;
        }

        /// <summary>
        /// Zwraca obiekt extElementRozwiazania określony parametrem id.
        /// </summary>
        /// <param name="id">Id</param>
        public static extElementRozwiazania GetChild(int id)
        {
			extElementRozwiazania res = null;
			bool ok = false;
			if (ok) return res;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                res = new extElementRozwiazania();
				var criteria = new SingleCriteria<extElementRozwiazania, int>(id);
                MethodCaller.CallMethod(res, "DataPortal_Fetch", criteria);
            }
            else
            {
                res = DataPortal.Fetch<extElementRozwiazania>(new SingleCriteria<extElementRozwiazania, int>(id));
            }
			res.MarkAsChild();
            res.MarkOld();
            return res;
        }

        /// <summary>
        /// Zwraca obiekt extElementRozwiazania określony parametrem id.
        /// </summary>
        /// <param name="id">Id</param>
        internal static extElementRozwiazania GetChild(int id, DaLinqDataContext ctx)
        {
			extElementRozwiazania res = null;
			bool ok = false;
			if (ok) return res;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                res = new extElementRozwiazania();
				res.Ctx = ctx;
				var criteria = new SingleCriteria<extElementRozwiazania, int>(id);
                MethodCaller.CallMethod(res, "DataPortal_Fetch", criteria);
            }
            else
            {
                res = DataPortal.Fetch<extElementRozwiazania>(new SingleCriteria<extElementRozwiazania, int>(id));
            }
			res.MarkAsChild();
            res.MarkOld();
            return res;
        }

        /// <summary>
        /// Odczytuje z bazy danych
        /// </summary>
        public void Fetch()
        {
            // Reads a fresh copy by the current key and merges it into this object. IdElementu
            // must already identify a stored row.
            var bo = Get(new SingleCriteria<extElementRozwiazania, int>(IdElementu));
            Fetch(bo);
        }

        /// <summary>
        /// Zwraca obiekt extElementRozwiazania zainicjalizowany w sposób określony przez dataObject
        /// </summary>
        /// <param name="dataObject">IextElementRozwiazaniaDal</param>
        public static extElementRozwiazania Get(object dataObject)
        {
            // The argument is cast without a check, so anything that is not an
            // IextElementRozwiazaniaDal raises InvalidCastException.
            var data = (IextElementRozwiazaniaDal)dataObject;
            var res = new extElementRozwiazania();
            res.DataPortal_Fetch(data);
            res.MarkOld();
            return res;
        }
        /// <summary>
        /// Zwraca obiekt extElementRozwiazania zainicjalizowany w sposób określony przez dataObject
        /// </summary>
        /// <param name="dataObject">IextElementRozwiazaniaDal</param>
        internal static extElementRozwiazania Get(IextElementRozwiazaniaDal data)
        {
            var res = new extElementRozwiazania();
            res.DataPortal_Fetch(data);
            res.MarkOld();
            return res;
        }
        /// <summary>
        /// Zwraca obiekt extElementRozwiazania zainicjalizowany w sposób określony przez dataObject
        /// </summary>
        /// <param name="dataObject">IextElementRozwiazaniaDal</param>
		internal static extElementRozwiazania Get(IextElementRozwiazaniaDal data, DaLinqDataContext ctx)
        {
            var res = new extElementRozwiazania();
			res.Ctx = ctx;
            res.DataPortal_Fetch(data);
            res.MarkOld();
            return res;
        }

        /// <summary>
        /// Zwraca obiekt extElementRozwiazania określony obiektemz bazy danych 
        /// </summary>
        /// <param name="data">IextElementRozwiazaniaDal</param>
        internal static extElementRozwiazania GetChild(IextElementRozwiazaniaDal data)
        {
            // Same as Get(IextElementRozwiazaniaDal), with child marking added before MarkOld.
            var res = new extElementRozwiazania();
            res.DataPortal_Fetch(data);
			res.MarkAsChild();
            res.MarkOld();
            return res;
        }
        /// <summary>
        /// Zwraca obiekt extElementRozwiazania określony obiektemz bazy danych 
        /// </summary>
        /// <param name="data">IextElementRozwiazaniaDal</param>
        internal static extElementRozwiazania GetChild(IextElementRozwiazaniaDal data, DaLinqDataContext ctx)
        {
            var res = new extElementRozwiazania();
			res.Ctx = ctx;
            res.DataPortal_Fetch(data);
			res.MarkAsChild();
            res.MarkOld();
            return res;
        }

        /// <summary>
        /// Standardowy konstruktor. 
        /// </summary>
        private extElementRozwiazania()
        { /* Require use of factory methods */ }
        #endregion

        #region Asynchronous Factory Methods (from BOB)
        /// <summary>
        /// Wysyła zmiany do bazy asynchronicznie. 
        /// </summary>
        /// <param name="handlercompleted">Metoda, który wykonana jest po zakończeniu komunikacji</param>
        public void BeginSave(EventHandler<DataPortalResult<extElementRozwiazania>> handlercompleted)
        {
			bool ok = false;
			if (ok) return;
			// An unchanged object is reported back at once, with itself as the result and no data
			// portal call.
			if (!this.IsDirty)
				handlercompleted(this, new DataPortalResult<extElementRozwiazania>(this, null, null));
			else
			{
	            // When Validate returns false, the method returns without contacting the data
	            // portal.
	            if (!Validate(handlercompleted))
					return;
	            var dp = new DataPortal<extElementRozwiazania>();
	            // Subscribed first, so it runs before handlercompleted: the saved result is merged
	            // into this instance before the caller is notified.
	            dp.UpdateCompleted += (o, e) =>
	                {
	                    if (e.Object != null)
	                    {
	                        Fetch(e.Object);
	                    }
	                };
	            // handlercompleted receives the data portal's result directly, including any
	            // error, with e.Object as the returned object rather than this instance.
	            dp.UpdateCompleted += handlercompleted;
	            dp.BeginUpdate(this);
            }
        }

        /// <summary>
        /// Odczytuje dane asynchronicznie używając obiektu CriteriaBase
        /// </summary>
        /// <param name="criteria">Kryteria</param>
        /// <param name="handlercompleted">Metoda, która wykonana jest po zakończeniu komunikacji</param>>
        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<extElementRozwiazania>> handlercompleted)
        {
            var dp = new DataPortal<extElementRozwiazania>();
            // The fetched object is marked old before the handler sees it. On error e.Object is
            // null and only the handler runs.
            dp.FetchCompleted += (o, e) =>
                {
                    if (e.Object != null)
						e.Object.MarkOld();
					handlercompleted(o, e);
                };
			dp.BeginFetch(criteria);
        }

        /// <summary>
        /// Odczytuje dane asynchronicznie używając obiektu SqlQueryCriteria
        /// </summary>
        /// <param name="criteria">Kryteria</param>
        /// <param name="handlercompleted">Metoda, która wykonana jest po zakończeniu komunikacji</param>>
        public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<extElementRozwiazania>> handlercompleted)
        {
            var dp = new DataPortal<extElementRozwiazania>();
            dp.FetchCompleted += (o, e) =>
                {
                    if (e.Object != null)
						e.Object.MarkOld();
					handlercompleted(o, e);
                };
			dp.BeginFetch(criteria);
        }
        /// <summary>
        /// Usuwa obiekt asynchronicznie
        /// </summary>
        /// <param name="item">Obiekt do usunięcia</param>
        /// <param name="handlercompleted">Metoda, która wykonana jest po zakończeniu komunikacji</param>>
        public static void BeginDelete(extElementRozwiazania item, EventHandler<DataPortalResult<extElementRozwiazania>> handlercompleted)
        {
			// Deletes an existing object asynchronously. The data portal routes it to
			// DataPortal_Delete(extElementRozwiazania) and reports completion to handlercompleted.
			DataPortal.BeginDelete<extElementRozwiazania>(item, handlercompleted);
        }

        /// <summary>
        /// Usuwa obiekt asynchronicznie
        /// </summary>
        /// <param name="id">Id</param>
        /// <param name="handlercompleted">Metoda, która wykonana jest po zakończeniu komunikacji</param>>
		public static void BeginDelete(int id, EventHandler<DataPortalResult<extElementRozwiazania>> handlercompleted)
        {
            // Deletes by key only. The server loads the row before deleting it, so a missing key
            // arrives as an error in the handler's result.
            var dp = new DataPortal<extElementRozwiazania>();
            dp.DeleteCompleted += handlercompleted;
	        dp.BeginDelete(new Csla.SingleCriteria<extElementRozwiazania, int>(id));
        }

        /// <summary>
        /// Odczytuje dane asynchronicznie używając obiektu CriteriaBase
        /// </summary>
        /// <param name="criteria">Kryteria</param>
        /// <param name="handlercompleted">Metoda, która wykonana jest po zakończeniu komunikacji</param>>
        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<extElementRozwiazania>> handlercompleted)
        {
            var dp = new DataPortal<extElementRozwiazania>();
            dp.FetchCompleted += (o, e) =>
                {
                    if (e.Object != null)
                    {
                        e.Object.MarkAsChild();
						e.Object.MarkOld();
					}
					handlercompleted(o, e);
                };
			dp.BeginFetch(criteria);
        }


        /// <summary>
        /// Odczytuje dane asynchronicznie określony id obiektu
        /// </summary>
        /// <param name="id">Id</param>
        /// <param name="handlercompleted">Metoda, która wykonana jest po zakończeniu komunikacji</param>>
        public static void BeginGet(int id, EventHandler<DataPortalResult<extElementRozwiazania>> handlercompleted)
        {
			var dp = new DataPortal<extElementRozwiazania>();
            dp.FetchCompleted += (o, e) =>
                {
                    if (e.Object != null)
						e.Object.MarkOld();
					handlercompleted(o, e);
                };
			// Fetch by key through the data portal; on the server it lands in
			// DataPortal_Fetch(SingleCriteria).
			dp.BeginFetch(new SingleCriteria<extElementRozwiazania, int>(id));
        }

        /// <summary>
        /// Odczytuje dane asynchronicznie określony id obiektu
        /// </summary>
        /// <param name="id">Id</param>
        /// <param name="handlercompleted">Metoda, która wykonana jest po zakończeniu komunikacji</param>>
        public static void BeginGetChild(int id, EventHandler<DataPortalResult<extElementRozwiazania>> handlercompleted)
        {
			var dp = new DataPortal<extElementRozwiazania>();
            dp.FetchCompleted += (o, e) =>
                {
                    if (e.Object != null)
                    {
                        e.Object.MarkAsChild();
                        e.Object.MarkOld();
                    }
                    handlercompleted(o, e);
                };
            dp.BeginFetch(new SingleCriteria<extElementRozwiazania, int>(id));
        }

        /// <summary>
        /// Odczytuje dane asynchronicznie używając Id
        /// </summary>
        /// <param name="handlercompleted">Metoda, która wykonana jest po zakończeniu komunikacji</param>>
        public void BeginFetch(EventHandler<DataPortalResult<extElementRozwiazania>> handlercompleted)
        {
            // Refreshes this instance asynchronously by its current IdElementu. The fetched copy
            // is merged into this object before handlercompleted runs, while e.Object stays the
            // separate fetched copy.
            var dp = new DataPortal<extElementRozwiazania>();
            dp.FetchCompleted += (o, e) =>
                {
                    if (e.Object != null)
                    {
                        
                        this.Fetch(e.Object);
                    }
                    handlercompleted(o, e);
                };

            // The request takes the key this instance has at the moment BeginFetch is called;
            // later changes to IdElementu do not affect the running fetch.
            dp.BeginFetch(new SingleCriteria<extElementRozwiazania, int>(IdElementu));
        } 
        #endregion

        #region Business Properties (for use in WPF)
        
        /// <summary>
        /// <para>_IdelementuProperty</para>	
        /// </summary>
        public int IdElementu 
       { 
            // Read-only key, set only through LoadProperty or SetProperty inside this class, so it
            // changes by fetching or saving, never by assignment.
            get { return GetProperty<int>(IdElementuProperty);}
       }
        /// <summary>
        /// <para>_nazwaProperty</para>	
        /// </summary>
        public string Nazwa 
       { 
            get { return GetProperty<string>(NazwaProperty);}
            set { SetProperty<string>(NazwaProperty, value);}
       }
        /// <summary>
        /// <para>_typZawartosciProperty</para>	
        /// </summary>
        public Byte? TypZawartosci 
       { 
            get { return GetProperty<Byte?>(TypZawartosciProperty);}
            set { SetProperty<Byte?>(TypZawartosciProperty, value);}
       }
        /// <summary>
        /// <para>_zawartoscBinProperty</para>	
        /// </summary>
        public byte[] ZawartoscBin 
       { 
            get { return GetProperty<byte[]>(ZawartoscBinProperty);}
            set { SetProperty<byte[]>(ZawartoscBinProperty, value);}
       }
        /// <summary>
        /// <para>_zawartoscTekstProperty</para>	
        /// </summary>
        public string ZawartoscTekst 
       { 
            get { return GetProperty<string>(ZawartoscTekstProperty);}
            set { SetProperty<string>(ZawartoscTekstProperty, value);}
       }
        /// <summary>
        /// <para>_typProperty</para>	
        /// </summary>
        public string Typ 
       { 
            get { return GetProperty<string>(TypProperty);}
            set { SetProperty<string>(TypProperty, value);}
       }
        /// <summary>
        /// <para>_sciezkaProperty</para>	
        /// </summary>
        public string Sciezka 
       { 
            get { return GetProperty<string>(SciezkaProperty);}
            set { SetProperty<string>(SciezkaProperty, value);}
       }
        /// <summary>
        /// <para>_podtypProperty</para>	
        /// </summary>
        public string Podtyp 
       { 
            get { return GetProperty<string>(PodtypProperty);}
            set { SetProperty<string>(PodtypProperty, value);}
       }
        /// <summary>
        /// <para>_opisProperty</para>	
        /// </summary>
        public string Opis 
       { 
            get { return GetProperty<string>(OpisProperty);}
            set { SetProperty<string>(OpisProperty, value);}
       }
        /// <summary>
        /// <para>_dataUtworzeniaProperty</para>	
        /// </summary>
        public DateTime? DataUtworzenia 
       { 
            get { return GetProperty<DateTime?>(DataUtworzeniaProperty);}
            // The stored value keeps its ticks but gets DateTimeKind.Unspecified, so a UTC 10:00
            // is kept as 10:00 without its UTC marker. Null passes through unchanged, and
            // DataModyfikacji below behaves the same way.
            set { SetProperty<DateTime?>(DataUtworzeniaProperty, value != null ? DateTime.SpecifyKind(value.Value, DateTimeKind.Unspecified) : value);}
       }
        /// <summary>
        /// <para>_dataModyfikacjiProperty</para>	
        /// </summary>
        public DateTime? DataModyfikacji 
       { 
            get { return GetProperty<DateTime?>(DataModyfikacjiProperty);}
            set { SetProperty<DateTime?>(DataModyfikacjiProperty, value != null ? DateTime.SpecifyKind(value.Value, DateTimeKind.Unspecified) : value);}
       }
        /// <summary>
        /// <para>_sumaKontrolnaProperty</para>	
        /// </summary>
        public string SumaKontrolna 
       { 
            get { return GetProperty<string>(SumaKontrolnaProperty);}
            set { SetProperty<string>(SumaKontrolnaProperty, value);}
       }
        /// <summary>
        /// <para>_wersjaProperty</para>	
        /// </summary>
        public string Wersja 
       { 
            get { return GetProperty<string>(WersjaProperty);}
            set { SetProperty<string>(WersjaProperty, value);}
       }
        /// <summary>
        /// <para>_idRozwiazaniaProperty</para>	
        /// </summary>
        public Int64? IdRozwiazania 
       { 
            get { return GetProperty<Int64?>(IdRozwiazaniaProperty);}
            set { SetProperty<Int64?>(IdRozwiazaniaProperty, value);}
       }
        /// <summary>
        /// <para>_czyAktywnyProperty</para>	
        /// </summary>
        public Boolean? CzyAktywny 
       { 
            get { return GetProperty<Boolean?>(CzyAktywnyProperty);}
            set { SetProperty<Boolean?>(CzyAktywnyProperty, value);}
       }
        /// <summary>
        /// <para>_stronaProperty</para>	
        /// </summary>
        public string Strona 
       { 
            get { return GetProperty<string>(StronaProperty);}
            set { SetProperty<string>(StronaProperty, value);}
       }
        /// <summary>
        /// <para>_rodzajKlientaProperty</para>	
        /// </summary>
        public string RodzajKlienta 
       { 
            get { return GetProperty<string>(RodzajKlientaProperty);}
            set { SetProperty<string>(RodzajKlientaProperty, value);}
       }
        /// <summary>
        /// <para>_kolejnoscProperty</para>	
        /// </summary>
        public Int32? Kolejnosc 
       { 
            get { return GetProperty<Int32?>(KolejnoscProperty);}
            set { SetProperty<Int32?>(KolejnoscProperty, value);}
       }
        /// <summary>
        /// <para>_kodModuluProperty</para>	
        /// </summary>
        public string KodModulu 
       { 
            get { return GetProperty<string>(KodModuluProperty);}
            set { SetProperty<string>(KodModuluProperty, value);}
       }
        /// <summary>
        /// <para>_konfiguracjaProperty</para>	
        /// </summary>
        public string Konfiguracja 
       { 
            get { return GetProperty<string>(KonfiguracjaProperty);}
            set { SetProperty<string>(KonfiguracjaProperty, value);}
       }

        #region LookUps
        /// <summary>
        /// Własność lookUp do extRozwiazanie
        /// </summary>
        public extRozwiazanie extRozwiazanie 
        {
            get { return GetProperty<extRozwiazanie>(extRozwiazanieProperty); }
            set { SetProperty<extRozwiazanie>(extRozwiazanieProperty, value); }
        }
        #endregion
        #endregion

		/// <summary>
		/// The explicit interface setter casts to the concrete extRozwiazanie, so any other
		/// IextRozwiazanie implementation raises InvalidCastException.
		/// </summary>
		IextRozwiazanie IextElementRozwiazania.extRozwiazanie { get { return this.extRozwiazanie; } set { this.extRozwiazanie = (extRozwiazanie)value; } }

		/// <summary>
		/// Registers through CSLA's BusinessBase.RegisterProperty and casts the result back,
		/// keeping the BusinessPropertyInfo type used by the static fields.
		/// </summary>
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

        /// <summary>
        /// The text form is the key alone, so an object whose key was never loaded shows as the int
        /// default 0.
        /// </summary>
        public override string ToString() { return IdElementu.ToString(); }
        /// <summary>
        /// The identity behind Uid and GetId is the key alone.
        /// </summary>
        protected override object GetIdValue()
        {
            return IdElementu;
        }
        public object GetId() {	return GetIdValue(); }

		/// <summary>
		/// Checks for a row with this key through a command sent via the data portal, so the query
		/// runs on the server. The command returned by Execute carries the answer.
		/// </summary>
		public static bool Exists(Int32 IdElementu)
		{
			var command = new ExistsCommand(IdElementu);
            command = DataPortal.Execute(command);
            return command.Exists;
		}
		/// <summary>
		/// Serializable so its public fields travel to the data portal and back: IdElementu goes
		/// in, Exists comes back.
		/// </summary>
		[Serializable]
        public class ExistsCommand : CommandBase 
        {
	       	public Int32 IdElementu;
            public ExistsCommand(Int32 IdElementu)
            { 
				this.IdElementu = IdElementu;
            }
	        public bool Exists;

            [DoNotObfuscateAttribute]
            protected override void DataPortal_Execute()
            { 
				// Always opens its own context. Exists is true when the key filter counts at least
				// one row.
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					var tmp = ctx.extElementRozwiazanias.Where(c => c.IdElementu == IdElementu);
	                Exists = tmp.Count() > 0;
		        }
            }
        }
        /// <summary>
        /// Rules cover maximum string lengths and date correctness; Nazwa, for instance, breaks its
        /// rule once it is longer than 80 characters. ZawartoscTekst, Opis and Konfiguracja get no
        /// length rule.
        /// </summary>
        protected override void AddBusinessRules()
        {
            ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(NazwaProperty, 80, lkNazwaStringMaxLengthRuleKey.Localize())); 
            // The Typ limit reuses FieldCount, whose value 20 matches the limit stated in
            // lkTypStringMaxLengthRuleKey.
            ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(TypProperty, FieldCount, lkTypStringMaxLengthRuleKey.Localize())); 
            ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(SciezkaProperty, 200, lkSciezkaStringMaxLengthRuleKey.Localize())); 
            ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(PodtypProperty, 30, lkPodtypStringMaxLengthRuleKey.Localize())); 
            ValidationRules.AddRule(GinaRules.IncorrectDateValue, new GinaRules.GinaRuleArgs(DataUtworzeniaProperty, lkDataUtworzeniaIncorrectDateValueRuleKey.Localize())); 
            ValidationRules.AddRule(GinaRules.IncorrectDateValue, new GinaRules.GinaRuleArgs(DataModyfikacjiProperty, lkDataModyfikacjiIncorrectDateValueRuleKey.Localize())); 
            ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(SumaKontrolnaProperty, 50, lkSumaKontrolnaStringMaxLengthRuleKey.Localize())); 
            ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(WersjaProperty, 15, lkWersjaStringMaxLengthRuleKey.Localize())); 
            // Strona accepts at most one character.
            ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(StronaProperty, 1, lkStronaStringMaxLengthRuleKey.Localize())); 
            ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(RodzajKlientaProperty, 10, lkRodzajKlientaStringMaxLengthRuleKey.Localize())); 
            ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(KodModuluProperty, 50, lkKodModuluStringMaxLengthRuleKey.Localize())); 
        }

        /// <summary>
        /// Ustawia pola na podstawie parametru extElementRozwiazania. Zawsze SetProperty. 
        /// </summary>
        /// <param name="data">extElementRozwiazania</param>
        public void Fetch_Generated_DataPortal(extElementRozwiazania data)
        {
            // Copies every field from data with SetProperty, so each change marks the object dirty
            // and raises CSLA's property notifications, unlike FetchThreadSafe_Generated below.
            SetProperty(IdElementuProperty, data.IdElementu);
            SetProperty(NazwaProperty, data.Nazwa);
            SetProperty(TypZawartosciProperty, data.TypZawartosci);
            SetProperty(ZawartoscBinProperty, data.ZawartoscBin);
            SetProperty(ZawartoscTekstProperty, data.ZawartoscTekst);
            SetProperty(TypProperty, data.Typ);
            SetProperty(SciezkaProperty, data.Sciezka);
            SetProperty(PodtypProperty, data.Podtyp);
            SetProperty(OpisProperty, data.Opis);
            SetProperty(DataUtworzeniaProperty, data.DataUtworzenia);
            SetProperty(DataModyfikacjiProperty, data.DataModyfikacji);
            SetProperty(SumaKontrolnaProperty, data.SumaKontrolna);
            SetProperty(WersjaProperty, data.Wersja);
            SetProperty(IdRozwiazaniaProperty, data.IdRozwiazania);
            SetProperty(CzyAktywnyProperty, data.CzyAktywny);
            SetProperty(StronaProperty, data.Strona);
            SetProperty(RodzajKlientaProperty, data.RodzajKlienta);
            SetProperty(KolejnoscProperty, data.Kolejnosc);
            SetProperty(KodModuluProperty, data.KodModulu);
            SetProperty(KonfiguracjaProperty, data.Konfiguracja);
			// The parent lookup is refreshed only when its field is already loaded on this object
			// and IdRozwiazania is set. It is then read with extRozwiazanie.GetChild for that key.
			if (FieldManager.FieldExists(extRozwiazanieProperty))
			{
				if (this.IdRozwiazania!=null)
				{
					Int64 IdRozwiazania = (Int64)this.IdRozwiazania;
					SetProperty<extRozwiazanie>(extRozwiazanieProperty, BO.extRozwiazanie.GetChild(IdRozwiazania));
				}
			}
			// MarkOld treats the object as stored and, in CSLA, clean, so the dirty flags set by
			// the SetProperty calls above do not survive.
			this.MarkOld(); 
        }

        /// <summary>
        /// Ustawia pola na podstawie parametru extElementRozwiazania
        /// </summary>
        /// <param name="data">extElementRozwiazania</param>
        public void FetchThreadSafe_Generated(extElementRozwiazania data)
        {
			// Same copy done with LoadProperty: no dirty marking, rule checks, change
			// notifications or lookup refresh. It ends with the same MarkOld.
			LoadProperty(IdElementuProperty, data.IdElementu);
			LoadProperty(NazwaProperty, data.Nazwa);
			LoadProperty(TypZawartosciProperty, data.TypZawartosci);
			LoadProperty(ZawartoscBinProperty, data.ZawartoscBin);
			LoadProperty(ZawartoscTekstProperty, data.ZawartoscTekst);
			LoadProperty(TypProperty, data.Typ);
			LoadProperty(SciezkaProperty, data.Sciezka);
			LoadProperty(PodtypProperty, data.Podtyp);
			LoadProperty(OpisProperty, data.Opis);
			LoadProperty(DataUtworzeniaProperty, data.DataUtworzenia);
			LoadProperty(DataModyfikacjiProperty, data.DataModyfikacji);
			LoadProperty(SumaKontrolnaProperty, data.SumaKontrolna);
			LoadProperty(WersjaProperty, data.Wersja);
			LoadProperty(IdRozwiazaniaProperty, data.IdRozwiazania);
			LoadProperty(CzyAktywnyProperty, data.CzyAktywny);
			LoadProperty(StronaProperty, data.Strona);
			LoadProperty(RodzajKlientaProperty, data.RodzajKlienta);
			LoadProperty(KolejnoscProperty, data.Kolejnosc);
			LoadProperty(KodModuluProperty, data.KodModulu);
			LoadProperty(KonfiguracjaProperty, data.Konfiguracja);
			this.MarkOld(); 
        }

        /// <summary>
        /// Ustawia pola w sposób reaktywny na podstawie parametru extElementRozwiazania w bieżącym wątku
        /// </summary>
        /// <param name="data">extElementRozwiazania</param>
        /// <param name="properties">nazwy zmienianych właściwości</param>
        public void FetchAsNew(extElementRozwiazania data, string[] properties)
        {
			// Applies selected values from data as edits on this object; with ok false it always
			// runs FetchAsNew_Generated.
			bool ok = false;
			if (!ok) FetchAsNew_Generated(data, properties);
		}

		public void FetchAsNew_Generated(extElementRozwiazania data, string[] properties)
		{
		
			// A null properties array copies every field; otherwise only the names listed are
			// copied, matched case-sensitively against the registered names. For {"Nazwa",
			// "Opis"}, only those two are set. IdElementu is never copied, so this object keeps
			// its own key, and SetProperty leaves the changes dirty for a later save.
			if (properties == null || properties.Contains(NazwaProperty.Name)) SetProperty<string>(NazwaProperty, data.Nazwa);
			if (properties == null || properties.Contains(TypZawartosciProperty.Name)) SetProperty<Byte?>(TypZawartosciProperty, data.TypZawartosci);
			if (properties == null || properties.Contains(ZawartoscBinProperty.Name)) SetProperty<byte[]>(ZawartoscBinProperty, data.ZawartoscBin);
			if (properties == null || properties.Contains(ZawartoscTekstProperty.Name)) SetProperty<string>(ZawartoscTekstProperty, data.ZawartoscTekst);
			if (properties == null || properties.Contains(TypProperty.Name)) SetProperty<string>(TypProperty, data.Typ);
			if (properties == null || properties.Contains(SciezkaProperty.Name)) SetProperty<string>(SciezkaProperty, data.Sciezka);
			if (properties == null || properties.Contains(PodtypProperty.Name)) SetProperty<string>(PodtypProperty, data.Podtyp);
			if (properties == null || properties.Contains(OpisProperty.Name)) SetProperty<string>(OpisProperty, data.Opis);
			if (properties == null || properties.Contains(DataUtworzeniaProperty.Name)) SetProperty<DateTime?>(DataUtworzeniaProperty, data.DataUtworzenia);
			if (properties == null || properties.Contains(DataModyfikacjiProperty.Name)) SetProperty<DateTime?>(DataModyfikacjiProperty, data.DataModyfikacji);
			if (properties == null || properties.Contains(SumaKontrolnaProperty.Name)) SetProperty<string>(SumaKontrolnaProperty, data.SumaKontrolna);
			if (properties == null || properties.Contains(WersjaProperty.Name)) SetProperty<string>(WersjaProperty, data.Wersja);
			if (properties == null || properties.Contains(IdRozwiazaniaProperty.Name)) SetProperty<Int64?>(IdRozwiazaniaProperty, data.IdRozwiazania);
			if (properties == null || properties.Contains(CzyAktywnyProperty.Name)) SetProperty<Boolean?>(CzyAktywnyProperty, data.CzyAktywny);
			if (properties == null || properties.Contains(StronaProperty.Name)) SetProperty<string>(StronaProperty, data.Strona);
			if (properties == null || properties.Contains(RodzajKlientaProperty.Name)) SetProperty<string>(RodzajKlientaProperty, data.RodzajKlienta);
			if (properties == null || properties.Contains(KolejnoscProperty.Name)) SetProperty<Int32?>(KolejnoscProperty, data.Kolejnosc);
			if (properties == null || properties.Contains(KodModuluProperty.Name)) SetProperty<string>(KodModuluProperty, data.KodModulu);
			if (properties == null || properties.Contains(KonfiguracjaProperty.Name)) SetProperty<string>(KonfiguracjaProperty, data.Konfiguracja);
		}
        /// <summary>
        /// Merges data into this object, then marks it old and takes over data's WasNew flag. Save,
        /// BeginSave and the refetch paths all end here.
        /// </summary>
        public override void Fetch(extElementRozwiazania data)
        {
			bool ok = false;
			if (!ok) Fetch_Generated(data);
			this.MarkOld();
			// WasNew comes from data, so after an insert the instance the caller holds knows it
			// was inserted, and its next save checks Create rather than Update.
			this.WasNew = data.WasNew;
		}

		public void Fetch_Generated(extElementRozwiazania data)
		{
			// Each field is set only when it differs, so unchanged fields raise no notifications
			// and do not mark the object dirty.
			if (IdElementu != data.IdElementu) SetProperty(IdElementuProperty, data.IdElementu);
			if (Nazwa != data.Nazwa) SetProperty(NazwaProperty, data.Nazwa);
			if (TypZawartosci != data.TypZawartosci) SetProperty(TypZawartosciProperty, data.TypZawartosci);
			// Arrays compare by reference, so equal content held in a different array is still
			// set; the string fields compare by value.
			if (ZawartoscBin != data.ZawartoscBin) SetProperty(ZawartoscBinProperty, data.ZawartoscBin);
			if (ZawartoscTekst != data.ZawartoscTekst) SetProperty(ZawartoscTekstProperty, data.ZawartoscTekst);
			if (Typ != data.Typ) SetProperty(TypProperty, data.Typ);
			if (Sciezka != data.Sciezka) SetProperty(SciezkaProperty, data.Sciezka);
			if (Podtyp != data.Podtyp) SetProperty(PodtypProperty, data.Podtyp);
			if (Opis != data.Opis) SetProperty(OpisProperty, data.Opis);
			if (DataUtworzenia != data.DataUtworzenia) SetProperty(DataUtworzeniaProperty, data.DataUtworzenia);
			if (DataModyfikacji != data.DataModyfikacji) SetProperty(DataModyfikacjiProperty, data.DataModyfikacji);
			if (SumaKontrolna != data.SumaKontrolna) SetProperty(SumaKontrolnaProperty, data.SumaKontrolna);
			if (Wersja != data.Wersja) SetProperty(WersjaProperty, data.Wersja);
			if (IdRozwiazania != data.IdRozwiazania) SetProperty(IdRozwiazaniaProperty, data.IdRozwiazania);
			if (CzyAktywny != data.CzyAktywny) SetProperty(CzyAktywnyProperty, data.CzyAktywny);
			if (Strona != data.Strona) SetProperty(StronaProperty, data.Strona);
			if (RodzajKlienta != data.RodzajKlienta) SetProperty(RodzajKlientaProperty, data.RodzajKlienta);
			if (Kolejnosc != data.Kolejnosc) SetProperty(KolejnoscProperty, data.Kolejnosc);
			if (KodModulu != data.KodModulu) SetProperty(KodModuluProperty, data.KodModulu);
			if (Konfiguracja != data.Konfiguracja) SetProperty(KonfiguracjaProperty, data.Konfiguracja);
			// On the server the parent lookup is left alone. Elsewhere it is replaced only when
			// data carries a non-null extRozwiazanie, so a missing lookup on data never clears
			// this one.
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
				return;

			if (data.extRozwiazanie != null)
			{
				this.extRozwiazanie = data.extRozwiazanie;
			}   
		}

        /// <summary>
        ///  Zwraca ITable - opis struktury
        /// </summary>
        public static SELTENIX.Core.Interfaces.Schema.ITable SchemaTableDefinition()
        {
            // Looks up the table description registered for this type in Schema.Types.
            return Schema.Types[typeof(extElementRozwiazania)];
        }
        /// <summary>
        /// Zwraca rodzica typu extRozwiazanie. 
        /// </summary>
        public extRozwiazanie GetParentextRozwiazanie()
        {
            // The parent is reached only through a containing extElementRozwiazanias list; a root
            // object, or a parent of any other type, gives null.
            if (this.Parent == null)
                return null;

            if (!(this.Parent is extElementRozwiazanias))
                return null;
            // Delegates to the list, which resolves the parent extRozwiazanie.
            return ((extElementRozwiazanias)this.Parent).GetParentextRozwiazanie();
        }
        /// <summary>
        /// Pola zwracane w funkcjiz przekształcania obiektu do structy
        /// </summary>
        public static class PropertyNames
        {
			/// <summary>
			/// The names match the strings registered for each BusinessPropertyInfo, so they can be
			/// used wherever a property is addressed by name, such as the properties filter of
			/// FetchAsNew.
			/// </summary>
			public const string IdElementu="IdElementu";
			public const string Nazwa="Nazwa";
			public const string TypZawartosci="TypZawartosci";
			public const string ZawartoscBin="ZawartoscBin";
			public const string ZawartoscTekst="ZawartoscTekst";
			public const string Typ="Typ";
			public const string Sciezka="Sciezka";
			public const string Podtyp="Podtyp";
			public const string Opis="Opis";
			public const string DataUtworzenia="DataUtworzenia";
			public const string DataModyfikacji="DataModyfikacji";
			public const string SumaKontrolna="SumaKontrolna";
			public const string Wersja="Wersja";
			public const string IdRozwiazania="IdRozwiazania";
			public const string CzyAktywny="CzyAktywny";
			public const string Strona="Strona";
			public const string RodzajKlienta="RodzajKlienta";
			public const string Kolejnosc="Kolejnosc";
			public const string KodModulu="KodModulu";
			public const string Konfiguracja="Konfiguracja";
			public const string extRozwiazanie="extRozwiazanie";
        }
        /// <summary>
        /// Tworzy nowy obiekt extElementRozwiazania na podstawie obiektu extElementRozwiazaniaDAL
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static extElementRozwiazania New(IextElementRozwiazaniaDal data)
        {
            // Creates an unsaved object prefilled from a data transfer object. LoadProperties
            // skips IdElementu and no MarkOld follows, so the object stays new and a save inserts
            // a fresh row.
            var res = new extElementRozwiazania();
            res.LoadProperties(data);
            // MarkClean leaves the object not dirty, although every field was loaded; no rules are
            // checked on this path.
            res.MarkClean();
            return res;
        }

        #region LoadProperties

        /// <summary>
        /// Ustawia pola na podstawie obiektu IextElementRozwiazaniaDal
        /// </summary>
        /// <param name="data">IextElementRozwiazaniaDAL</param>
        public void LoadProperties(IextElementRozwiazaniaDal data)
        {
			// Loads each value through its property info's Load with this object. IdElementu is
			// not among the loaded fields, so the key keeps whatever value it had.
			NazwaProperty.Load(this, data.Nazwa);
			TypZawartosciProperty.Load(this, data.TypZawartosci);
			ZawartoscBinProperty.Load(this, data.ZawartoscBin);
			ZawartoscTekstProperty.Load(this, data.ZawartoscTekst);
			TypProperty.Load(this, data.Typ);
			SciezkaProperty.Load(this, data.Sciezka);
			PodtypProperty.Load(this, data.Podtyp);
			OpisProperty.Load(this, data.Opis);
			DataUtworzeniaProperty.Load(this, data.DataUtworzenia);
			DataModyfikacjiProperty.Load(this, data.DataModyfikacji);
			SumaKontrolnaProperty.Load(this, data.SumaKontrolna);
			WersjaProperty.Load(this, data.Wersja);
			IdRozwiazaniaProperty.Load(this, data.IdRozwiazania);
			CzyAktywnyProperty.Load(this, data.CzyAktywny);
			StronaProperty.Load(this, data.Strona);
			RodzajKlientaProperty.Load(this, data.RodzajKlienta);
			KolejnoscProperty.Load(this, data.Kolejnosc);
			KodModuluProperty.Load(this, data.KodModulu);
			KonfiguracjaProperty.Load(this, data.Konfiguracja);
		}

        /// <summary>
        /// Ustawia pola na podstawie obiektu IextElementRozwiazaniaDal
        /// </summary>
        /// <param name="data">IextElementRozwiazaniaDAL</param>
        /// <param name="checkRules">Czy sprawdzać reguły</param>
        public void LoadProperties(IextElementRozwiazaniaDal data, bool checkRules)
        {
			// Rules run only on request, after all fields are loaded, so rules that compare fields
			// see the complete set.
			LoadProperties(data);
			if (checkRules)
	            ValidationRules.CheckRules();
        }
        #endregion

        #region Constants
        /// <summary>
        /// Each key pairs a validation message identifier with its Polish default text.
        /// AddBusinessRules localizes them when registering the length and date rules.
        /// </summary>
        public static LocalizationKey lkNazwaStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Konfiguracje") {PurposeEnum = LocalizationPurposeEnum.Validation,Key = "extElementRozwiazania.Nazwa.NieMozePrzekraczac80Znakow", PL = "Długość pola Nazwa nie może przekraczać 80 znaków"};
        public static LocalizationKey lkTypStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Konfiguracje") {PurposeEnum = LocalizationPurposeEnum.Validation,Key = "extElementRozwiazania.Typ.NieMozePrzekraczac20Znakow", PL = "Długość pola Typ nie może przekraczać 20 znaków"};
        public static LocalizationKey lkSciezkaStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Konfiguracje") {PurposeEnum = LocalizationPurposeEnum.Validation,Key = "extElementRozwiazania.Sciezka.NieMozePrzekraczac200Znakow", PL = "Długość pola Sciezka nie może przekraczać 200 znaków"};
        public static LocalizationKey lkPodtypStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Konfiguracje") {PurposeEnum = LocalizationPurposeEnum.Validation,Key = "extElementRozwiazania.Podtyp.NieMozePrzekraczac30Znakow", PL = "Długość pola Podtyp nie może przekraczać 30 znaków"};
        public static LocalizationKey lkDataUtworzeniaIncorrectDateValueRuleKey = new LocalizationKey("SELTENIX.ERP.Konfiguracje") {PurposeEnum = LocalizationPurposeEnum.Validation,Key = "extElementRozwiazania.DataUtworzenia.NieprawidlowaData", PL = "Nieprawidłowa data (DataUtworzenia)"};
        public static LocalizationKey lkDataModyfikacjiIncorrectDateValueRuleKey = new LocalizationKey("SELTENIX.ERP.Konfiguracje") {PurposeEnum = LocalizationPurposeEnum.Validation,Key = "extElementRozwiazania.DataModyfikacji.NieprawidlowaData", PL = "Nieprawidłowa data (DataModyfikacji)"};
        public static LocalizationKey lkSumaKontrolnaStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Konfiguracje") {PurposeEnum = LocalizationPurposeEnum.Validation,Key = "extElementRozwiazania.SumaKontrolna.NieMozePrzekraczac50Znakow", PL = "Długość pola SumaKontrolna nie może przekraczać 50 znaków"};
        public static LocalizationKey lkWersjaStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Konfiguracje") {PurposeEnum = LocalizationPurposeEnum.Validation,Key = "extElementRozwiazania.Wersja.NieMozePrzekraczac15Znakow", PL = "Długość pola Wersja nie może przekraczać 15 znaków"};
        public static LocalizationKey lkStronaStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Konfiguracje") {PurposeEnum = LocalizationPurposeEnum.Validation,Key = "extElementRozwiazania.Strona.NieMozePrzekraczac1Znakow", PL = "Długość pola Strona nie może przekraczać 1 znaków"};
        public static LocalizationKey lkRodzajKlientaStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Konfiguracje") {PurposeEnum = LocalizationPurposeEnum.Validation,Key = "extElementRozwiazania.RodzajKlienta.NieMozePrzekraczac10Znakow", PL = "Długość pola RodzajKlienta nie może przekraczać 10 znaków"};
        public static LocalizationKey lkKodModuluStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Konfiguracje") {PurposeEnum = LocalizationPurposeEnum.Validation,Key = "extElementRozwiazania.KodModulu.NieMozePrzekraczac50Znakow", PL = "Długość pola KodModulu nie może przekraczać 50 znaków"};
        #endregion
    } // extElementRozwiazania (business class)

} // namespace SELTENIX.ERP.Konfiguracje.BO
