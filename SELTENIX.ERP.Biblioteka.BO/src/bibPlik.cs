/*
 * Represents a stored file as a CSLA editable business object. It maps the eight columns of the
 * bibPlik table, and also carries Nazwa, DataUtworzenia, TypElementu, Opis, IdGrupy and
 * NazwaGrupy, which are written to a companion bibElement record instead of the file row. Static
 * factories create, fetch and delete instances in-process when already on the server, or through
 * the CSLA DataPortal otherwise, and can share a caller's LINQ to SQL context through Ctx. An
 * insert first saves a bibElement (with a thumbnail for photos and, for multi-add, a group found
 * or created by name), takes its IdElementu as IdPliku, then writes the file row and links the
 * ElementyPowiazane items to that id. Updates and deletes follow the same shape: hooks around a
 * procedure or entity write inside a transaction scope, with a server-side permission check.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Reflection;
using System.Linq.Expressions;
using System.Data.Linq;
using Csla;
using Csla.Core.FieldManager;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.CslaExtensions.Validation;
using SD = SELTENIX.ERP.Biblioteka.BO.Simple;
using LD = SELTENIX.ERP.Biblioteka.BO.DAL;
using SS = SELTENIX.ERP.Biblioteka.BO.Schemas;
using SELTENIX.ERP.Biblioteka.Interfaces;

namespace SELTENIX.ERP.Biblioteka.BO
{
	[Serializable]
	public partial class bibPlik : BOBase<bibPlik>, IElementyPowiazaneBiblioteki, IbibPlik, IbibPlikDal, ISimpleObjectProvider, IBusinessElement, IUid, IFieldsProvider
	{
		/// <summary>
		/// Number of table columns mapped here; DataPortal_Fetch(SqlDataReader, int) reads exactly
		/// this many consecutive columns starting at startindex.
		/// </summary>
		public const int FieldCount = 8;

		/// <summary>
		/// Select-list template in which {0} is a table alias, producing aliased columns in the
		/// order the data reader overload expects; for alias "p" the first item becomes "p.IdPliku
		/// p_IdPliku" and the last "p.Rozszerzenie p_Rozszerzenie".
		/// </summary>
		public const string FieldListSqlFormated = "\r\n{0}.IdPliku {0}_IdPliku\r\n,{0}.NazwaPliku {0}_NazwaPliku\r\n,{0}.SciezkaDoPliku {0}_SciezkaDoPliku\r\n,{0}.Plik {0}_Plik\r\n,{0}.RozmiarPliku {0}_RozmiarPliku\r\n,{0}.DataUtworzeniaPliku {0}_DataUtworzeniaPliku\r\n,{0}.DataOstatniejModyfikacji {0}_DataOstatniejModyfikacji\r\n,{0}.Rozszerzenie {0}_Rozszerzenie";

		#region Business Properties

		#region Nazwa

		/// <summary>
		/// Properties in this region are not columns of the bibPlik row. The insert and update
		/// hooks below carry Nazwa, DataUtworzenia, Opis and IdGrupy onto the bibElement record,
		/// while TypElementu, NazwaGrupy and ElementyPowiazane steer those hooks.
		/// </summary>
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(bibPlik), new BusinessPropertyInfo<string>("Nazwa"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}

		#endregion

		#region DataUtworzenia

		/// <summary>
		/// Copied to bibElement.DataUtworzenia on insert and update; it is separate from the
		/// DataUtworzeniaPliku column of the file row.
		/// </summary>
		public static BusinessPropertyInfo<DateTime> DataUtworzeniaProperty = RegisterBusinessProperty<DateTime>(typeof(bibPlik), new BusinessPropertyInfo<DateTime>("DataUtworzenia"));
		public DateTime DataUtworzenia
		{
			get { return GetProperty<DateTime>(DataUtworzeniaProperty); }
			set { SetProperty<DateTime>(DataUtworzeniaProperty, value); }
		}

		#endregion

		#region ElementyPowiazane

		/// <summary>
		/// Links between this element and records of other tables. The collection is created empty
		/// for new objects and replaced from the fetched copy in OnFetchAfter. The insert and
		/// update hooks save it after each item gets IdElementu and TableId.
		/// </summary>
		public static BusinessPropertyInfo<bibInterElementObiekts> ElementyPowiazaneProperty = RegisterBusinessProperty<bibInterElementObiekts>(typeof(bibPlik), new BusinessPropertyInfo<bibInterElementObiekts>("ElementyPowiazane"));
		public bibInterElementObiekts ElementyPowiazane
		{
			get { return GetProperty<bibInterElementObiekts>(ElementyPowiazaneProperty); }
			set { SetProperty<bibInterElementObiekts>(ElementyPowiazaneProperty, value); }
		}

		#endregion

		#region TypElementu

		/// <summary>
		/// Chooses the bibElement type passed to bibElement.New; Zdjecie also triggers thumbnail
		/// generation on insert and on every update.
		/// </summary>
		public static BusinessPropertyInfo<TypElementuEnum> TypElementuProperty = RegisterBusinessProperty<TypElementuEnum>(typeof(bibPlik), new BusinessPropertyInfo<TypElementuEnum>("TypElementu"));
		public TypElementuEnum TypElementu
		{
			get { return GetProperty<TypElementuEnum>(TypElementuProperty); }
			set { SetProperty<TypElementuEnum>(TypElementuProperty, value); }
		}

		#endregion

		#region Opis

		public static BusinessPropertyInfo<string> OpisProperty = RegisterBusinessProperty<string>(typeof(bibPlik), new BusinessPropertyInfo<string>("Opis"));
		public string Opis
		{
			get { return GetProperty<string>(OpisProperty); }
			set { SetProperty<string>(OpisProperty, value); }
		}

		#endregion

		#region IdGrupy

		/// <summary>
		/// Nullable group id copied to bibElement. On a multi-add insert it is overridden on the
		/// element, not on this object, by the id of the group matched or created from NazwaGrupy.
		/// </summary>
		public static BusinessPropertyInfo<int?> IdGrupyProperty = RegisterBusinessProperty<int?>(typeof(bibPlik), new BusinessPropertyInfo<int?>("IdGrupy"));
		public int? IdGrupy
		{
			get { return GetProperty<int?>(IdGrupyProperty); }
			set { SetProperty<int?>(IdGrupyProperty, value); }
		}

		#endregion

		#region NazwaGrupy

		/// <summary>
		/// Read only on a multi-add insert, where it names the group to look up or create.
		/// </summary>
		public static BusinessPropertyInfo<string> NazwaGrupyProperty = RegisterBusinessProperty<string>(typeof(bibPlik), new BusinessPropertyInfo<string>("NazwaGrupy"));
		public string NazwaGrupy
		{
			get { return GetProperty<string>(NazwaGrupyProperty); }
			set { SetProperty<string>(NazwaGrupyProperty, value); }
		}

		#endregion

		#region IsMultiAdd

		/// <summary>
		/// Plain property, not registered, so it takes no part in dirtiness tracking or validation.
		/// When true, insert resolves the element's group from NazwaGrupy instead of using IdGrupy.
		/// </summary>
		public bool IsMultiAdd { get; set; }

		#endregion

		#region OnAddBusinessRulesAfter

		/// <summary>
		/// Message for the Nazwa-required rule; Localize() is evaluated when the rule is added, so
		/// the text is taken at that moment.
		/// </summary>
		public static LocalizationKey lkNazwaJestWymagana = new LocalizationKey("SELTENIX.ERP.Biblioteka") { PurposeEnum = LocalizationPurposeEnum.ValidationRule, Key = "NazwaJestWymagana", PL = "Nazwa jest wymagana" };

		/// <summary>
		/// Called at the end of AddBusinessRules, so this rule is added after the column rules. It
		/// makes an empty Nazwa break validation, which DataPortal_Create exposes at once through
		/// CheckRules.
		/// </summary>
		private void OnAddBusinessRulesAfter()
		{
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringRequired, new GinaRules.GinaRuleArgs(NazwaProperty, lkNazwaJestWymagana.Localize()));
		}

		#endregion


		#region RozmiarPlikuFormatted

		public string RozmiarPlikuFormatted
		{
			get
			{
				// Renders RozmiarPliku through FileSizeFormatProvider using the custom "fs" format
				// specifier.
				return String.Format(new FileSizeFormatProvider(), "{0:fs}", RozmiarPliku);
			}
		}

		#endregion

		#region Class DalPlik

		/// <summary>
		/// Holds the DAL rows for a file, its element and its group together; every field starts
		/// null.
		/// </summary>
		private class DalPlik
		{
			public SELTENIX.ERP.Biblioteka.BO.DAL.bibPlik Plik = null;
			public SELTENIX.ERP.Biblioteka.BO.DAL.bibElement Element = null;
			public SELTENIX.ERP.Biblioteka.BO.DAL.bibGrupa Grupa = null;
		}

		#endregion

		#region OnDataPortal_CreateAfter

		private void OnDataPortal_CreateAfter()
		{
			// -1 is a placeholder until insert, when OnDataPortal_InsertBefore replaces IdPliku
			// with the IdElementu of the bibElement it saves.
			IdPlikuProperty.Load(this, -1);

			// Creating the child collection here lets the insert and update hooks iterate
			// ElementyPowiazane on a new object without a null check.
			var elementyPowiazane = bibInterElementObiekts.NewChild();
			ElementyPowiazaneProperty.Load(this, elementyPowiazane);
		}

		#endregion

		#region OnDataPortal_InsertBefore

		private void OnDataPortal_InsertBefore(ref bool omit)
		{
			// The configured value is unboxed straight to int, so a setting stored as any other
			// type throws InvalidCastException. It is read before the type check, even when no
			// thumbnail is made.
			int rozmiarMiniatury = (int)Ops.Configurations["Biblioteka.RozmiarMiniatury"];
			// The file's own key comes from this element, so the element must be saved before the
			// file row is written; the row insert happens only after this method returns.
			var element = bibElement.New(new bibElement.TypElementuCriteria(this.TypElementu));
			element.Nazwa = this.Nazwa;
			element.DataUtworzenia = this.DataUtworzenia;
			element.RozszerzeniePliku = this.Rozszerzenie;
			element.Opis = this.Opis;
			element.IdGrupy = this.IdGrupy;
			// The size is taken from the byte array, so Plik must be set before an insert; a null
			// Plik throws NullReferenceException here.
			this.RozmiarPliku = this.Plik.Length;
			if (this.TypElementu == TypElementuEnum.Zdjecie)
			{
				// Only photos get a thumbnail; the image is shrunk according to rozmiarMiniatury
				// and serialized into element.Miniatura.
				var img = ImageHelper.CreateThumbnail(this.Plik, rozmiarMiniatury);
				var byteArray = ImageHelper.ImageToByteArrayForThumbnail(img);
				element.Miniatura = byteArray;
			}

			// Multi-add groups elements by NazwaGrupy. An existing group with that name is reused;
			// otherwise a new one is created and saved first, so its IdGrupy exists before being
			// assigned.
			if (IsMultiAdd)
			{
				bibGrupa grupaDalMax = this.CzyIstniejeGrupa(this.NazwaGrupy);
				if (grupaDalMax == null)
				{
					grupaDalMax = bibGrupa.New();
					grupaDalMax.Nazwa = this.NazwaGrupy;
					grupaDalMax.Save();
				}

				element.IdGrupy = grupaDalMax.IdGrupy;
			}

			// Saving the element gives it the IdElementu that becomes this file's key.
			element.Save();

			// Goes through the property setter, so the key change is tracked; ReadProperty in the
			// insert calls then passes this id as IdPliku.
			IdPliku = element.IdElementu;
		}

		#endregion

		#region CzyIstniejeGrupa

		/// <summary>
		/// Looks up a group by exact name in a fresh context and wraps the first match with
		/// bibGrupa.GetChild; returns null when no group has that name. If two groups share a name,
		/// the one First returns is used, and the query has no ordering.
		/// </summary>
		private bibGrupa CzyIstniejeGrupa(string nazwa)
		{
			using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				var existing = from c in ctx.bibGrupas where c.Nazwa == nazwa select c;
				// Count and First issue two separate queries against the database.
				if (existing.Count() > 0)
				{
					return bibGrupa.GetChild(existing.First());
				}
			}

			return null;
		}

		#endregion

		#region OnDataPortalInsertAfter

		/// <summary>
		/// Runs after the file row is written, on the same context. Every related item is pointed
		/// at this file's id and given the TableId of its NazwaTabeli; then the collection is saved
		/// and this object marked clean.
		/// </summary>
		private void OnDataPortalInsertAfter(DAL.DaLinqDataContext ctx)
		{
			// Caches TableId per table name, so PobierzTableId runs once per distinct name. Items
			// for tables A, A and B cause two lookups, the second A reusing the cached value.
			Dictionary<string, long> nazwyTab = new Dictionary<string, long>();
			foreach (var item in ElementyPowiazane)
			{
				item.IdElementu = this.IdPliku;

				if (nazwyTab.ContainsKey(item.NazwaTabeli))
					item.TableId = nazwyTab[item.NazwaTabeli];
				else
				{
					long tableId = PobierzTableIdHelper.PobierzTableId(ctx, item.NazwaTabeli);
					nazwyTab.Add(item.NazwaTabeli, tableId);
					item.TableId = tableId;
				}
			}

			ElementyPowiazane.Save();
			// Leaves the object not dirty once the insert and the collection save finish.
			this.MarkClean();
		}

		#endregion

		#region OnFetchAfter

		/// <summary>
		/// Fetch(bibPlik) copies only the mapped columns, so the related collection is taken over
		/// from the source object here.
		/// </summary>
		private void OnFetchAfter(bibPlik data)
		{
			ElementyPowiazaneProperty.Load(this, data.ElementyPowiazane);
		}

		#endregion

		#region OnDataPortalFetchBefore

		/// <summary>
		/// Sets omit to true unconditionally, so DataPortal_Fetch skips DataPortal_Fetch_Generated
		/// and loading is done by DataPortal_Fetch_Custom instead. A new context is opened and
		/// disposed only when no shared _Ctx is set.
		/// </summary>
		private void OnDataPortalFetchBefore(SingleCriteria<bibPlik, long> criteria, ref bool omit)
		{
			omit = true;
			if (this._Ctx == null)
			{
				using (LD.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_Custom(criteria, ctx);
				}
			}
			else
			{
				DataPortal_Fetch_Custom(criteria, this._Ctx);
			}
		}

		#endregion

		#region OnDataPortalUpdateBefore

		/// <summary>
		/// Recomputes RozmiarPliku from the current bytes before the dirty check, or 0 when Plik is
		/// null. Because it goes through the setter, a size change counts toward IsSelfDirty.
		/// </summary>
		private void OnDataPortalUpdateBefore(DAL.DaLinqDataContext ctx)
		{
			if (this.Plik != null)
				this.RozmiarPliku = this.Plik.Length;
			else
				this.RozmiarPliku = 0;
		}

		#endregion

		#region OnDataPortalUpdateAfter

		/// <summary>
		/// Runs on the same context after the file row is written, or skipped when not dirty. It
		/// refreshes the bibElement fields, rebuilds the photo thumbnail, saves the element, then
		/// attaches new related items.
		/// </summary>
		private void OnDataPortalUpdateAfter(DAL.DaLinqDataContext ctx)
		{
			// The element shares its id with this file, because insert took IdPliku from
			// IdElementu.
			var element = bibElement.Get(IdPliku, ctx);
			element.Nazwa = this.Nazwa;
			element.DataUtworzenia = this.DataUtworzenia;
			element.IdGrupy = this.IdGrupy;
			element.Opis = this.Opis;

			Dictionary<string, long> nazwyTab = new Dictionary<string, long>();

			if (this.TypElementu == TypElementuEnum.Zdjecie)
			{
				int rozmiarMiniatury = (int)Ops.Configurations["Biblioteka.RozmiarMiniatury"];
				// The thumbnail is rebuilt on every update of a photo, even when only other fields
				// changed.
				var img = ImageHelper.CreateThumbnail(this.Plik, rozmiarMiniatury);
				var byteArray = ImageHelper.ImageToByteArrayForThumbnail(img);
				element.Miniatura = byteArray;
			}

			element.Save();

			foreach (var item in ElementyPowiazane)
			{
				// Items already linked keep their IdElementu and TableId; only items still
				// carrying -1 are treated as new links.
				if (item.IdElementu != -1)
					continue;

				item.IdElementu = this.IdPliku;

				if (nazwyTab.ContainsKey(item.NazwaTabeli))
					item.TableId = nazwyTab[item.NazwaTabeli];
				else
				{
					long tableId = PobierzTableIdHelper.PobierzTableId(ctx, item.NazwaTabeli);
					nazwyTab.Add(item.NazwaTabeli, tableId);
					item.TableId = tableId;
				}
			}

			// Saved after the element, so new links point at an element that has already been
			// written.
			ElementyPowiazane.Save();
		}

		#endregion

		#endregion

		#region Factory Methods

		#region Properties

		#region IBusiness

		/// <summary>
		/// Exposes this object through its IbibPlik interface; Browsable(false) hides it from
		/// designers.
		/// </summary>
		[Browsable(false)]
		public IbibPlik IBusiness
		{
			get { return this; }
		}

		#endregion

		#region SchemaTableDefinition

		/// <summary>
		/// SELTENIX.Core.Interfaces.Schema.ITable
		/// </summary>

		public static SELTENIX.Core.Interfaces.Schema.ITable SchemaTableDefinition()
		{
			// Looks up this type's table schema in the shared Schema.Types map, keyed by type.
			return SS.Schema.Types[typeof(bibPlik)];
		}

		#endregion

		#endregion

		#region Create

		[Obfuscation(Exclude = true)]
		protected override void DataPortal_Create()
		{
			bool omit = false;
			if (omit)
				return;

			// Loads the -1 placeholder id and the empty related collection before any rules run.
			this.OnDataPortal_CreateAfter();

			// Checking rules right away makes a new object report broken rules, such as a required
			// Nazwa, before any edit, so IsValid starts false.
			ValidationRules.CheckRules();
		}

		#region New

		#region New

		public static bibPlik New()
		{
			bibPlik obj = null;
			bool omit = false;
			if (omit)
				return obj;

			obj = new bibPlik();
			// Runs the create logic directly instead of through the DataPortal, so it executes
			// wherever New is called; MarkClean leaves the new object not dirty until it is
			// edited.
			obj.DataPortal_Create();
			obj.MarkClean();

			return obj;
		}

		internal static bibPlik New(SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			bibPlik obj = null;
			bool omit = false;
			if (omit)
				return obj;

			obj = new bibPlik();
			// Hands the caller's context to the object before the create logic runs.
			obj.Ctx = ctx;
			obj.DataPortal_Create();
			obj.MarkClean();

			return obj;
		}

		#endregion

		#region NewChild

		public static bibPlik NewChild()
		{
			bibPlik obj = null;
			bool omit = false;
			if (omit)
				return obj;

			obj = new bibPlik();
			obj.DataPortal_Create();
			// MarkAsChild comes before MarkClean; as a child, the object is saved on the client
			// through DataPortal.Update instead of base.Save.
			obj.MarkAsChild();
			obj.MarkClean();

			return obj;
		}

		internal static bibPlik NewChild(SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			bibPlik obj = null;
			bool omit = false;
			if (omit)
				return obj;

			obj = new bibPlik();
			obj.Ctx = ctx;
			obj.DataPortal_Create();
			obj.MarkAsChild();
			obj.MarkClean();

			return obj;
		}

		internal static bibPlik NewChild(CriteriaBase criteria)
		{
			bibPlik obj = null;
			bool omit = false;
			if (omit)
				return obj;

			obj = new bibPlik();
			// Reflection picks the DataPortal_Create overload matching the runtime type of
			// criteria. The CriteriaBase overload here has an empty body, so no defaults are
			// loaded, no rules are checked and MarkClean is not called on this path.
			Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Create", new object[] { criteria });
			obj.MarkAsChild();
			obj.criteria = criteria;

			return obj;
		}

		internal static bibPlik NewChild(CriteriaBase criteria, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			bibPlik obj = null;
			bool omit = false;
			if (omit)
				return obj;

			obj = new bibPlik();
			obj.Ctx = ctx;
			Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Create", new object[] { criteria });
			obj.MarkAsChild();
			obj.criteria = criteria;

			return obj;
		}

		#endregion

		#region BeginNew

		/// <summary>
		/// Asynchronous create through the DataPortal. The completion handler marks the object
		/// clean before passing the result on, and it still calls the caller's handler when the
		/// create failed and result.Object is null.
		/// </summary>
		public static void BeginNew(EventHandler<DataPortalResult<bibPlik>> handlercompleted)
		{
			DataPortal<bibPlik> dp = new DataPortal<bibPlik>();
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

		public static void BeginNewChild(EventHandler<DataPortalResult<bibPlik>> handlercompleted)
		{
			DataPortal<bibPlik> dp = new DataPortal<bibPlik>();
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

		/// <param name="criteria">CriteriaBase criteria</param>
		public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<bibPlik>> handlercompleted)
		{
			DataPortal<bibPlik> dp = new DataPortal<bibPlik>();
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

		#endregion

		#endregion

		#endregion

		#region Fetch

		#region Get

		internal static bibPlik Get(CriteriaBase criteria)
		{
			bibPlik obj = null;
			bool omit = false;
			if (omit)
				return obj;

			// On the server the fetch runs in-process, with reflection choosing the
			// DataPortal_Fetch overload that matches the runtime type of criteria; elsewhere the
			// DataPortal carries the call to the server.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new bibPlik();
				Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", new object[] { criteria });
			}
			else
				obj = DataPortal.Fetch<bibPlik>(criteria);

			// MarkOld marks the fetched object as existing and not dirty, so a later Save updates
			// rather than inserts.
			obj.criteria = criteria;
			obj.MarkOld();
			
			return obj;
		}

		internal static bibPlik Get(CriteriaBase criteria, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			bibPlik obj = null;
			bool omit = false;
			if (omit)
				return obj;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new bibPlik();
				obj.Ctx = ctx;
				Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", new object[] { criteria });
			}
			else
				obj = DataPortal.Fetch<bibPlik>(criteria);

			obj.criteria = criteria;
			obj.MarkOld();
			
			return obj;
		}

		internal static bibPlik GetChild(CriteriaBase criteria)
		{
			bibPlik obj = null;
			bool omit = false;
			if (omit)
				return obj;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new bibPlik();
				Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", new object[] { criteria });
			}
			else
				obj = DataPortal.Fetch<bibPlik>(criteria);

			// Child status is set on the returned object after the fetch, on both paths.
			obj.MarkAsChild();
			obj.criteria = criteria;
			obj.MarkOld();
			
			return obj;
		}

		internal static bibPlik GetChild(CriteriaBase criteria, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			bibPlik obj = null;
			bool omit = false;
			if (omit)
				return obj;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new bibPlik();
				obj.Ctx = ctx;
				Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", new object[] { criteria });
			}
			else
				obj = DataPortal.Fetch<bibPlik>(criteria);

			obj.MarkAsChild();
			obj.criteria = criteria;
			obj.MarkOld();
			
			return obj;
		}

		/// <summary>
		/// A SqlQueryCriteria reaches DataPortal_Fetch(SqlQueryCriteria), which builds its own
		/// context.
		/// </summary>
		public static bibPlik Get(SqlQueryCriteria criteria)
		{
			bibPlik obj = null;
			bool omit = false;
			if (omit)
				return obj;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new bibPlik();
				Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", new object[] { criteria });
			}
			else
				obj = DataPortal.Fetch<bibPlik>(criteria);

			obj.criteria = criteria;
			obj.MarkOld();
			
			return obj;
		}

		internal static bibPlik Get(SqlQueryCriteria criteria, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			bibPlik obj = null;
			bool omit = false;
			if (omit)
				return obj;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new bibPlik();
				obj.Ctx = ctx;
				Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", new object[] { criteria });
			}
			else
				obj = DataPortal.Fetch<bibPlik>(criteria);

			obj.criteria = criteria;
			obj.MarkOld();
			
			return obj;
		}

		#endregion

		#region Delete

		/// <summary>
		/// On the server the delete runs immediately through DataPortal_DeleteSelf, with no
		/// separate mark-for-deletion step.
		/// </summary>
		public static void Delete(bibPlik item)
		{
			bool omit = false;
			if (omit)
				return;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				item.DataPortal_DeleteSelf();
			}
			else
				DataPortal.Delete<bibPlik>(item);
		}

		internal static void Delete(bibPlik item, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			bool omit = false;
			if (omit)
				return;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				item.Ctx = ctx;
				item.DataPortal_DeleteSelf();
			}
			else
				DataPortal.Delete<bibPlik>(item);
		}

		/// <summary>
		/// A new blank instance only serves as the target for DataPortal_Delete; with a
		/// SingleCriteria, that method fetches the real object by id and deletes it.
		/// </summary>
		internal static void Delete(CriteriaBase criteria)
		{
			bool omit = false;
			if (omit)
				return;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				bibPlik obj = new bibPlik();
				Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Delete", new object[] { criteria });
			}
			else
				DataPortal.Delete<bibPlik>(criteria);
		}

		internal static void Delete(CriteriaBase criteria, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			bool omit = false;
			if (omit)
				return;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				bibPlik obj = new bibPlik();
				obj.Ctx = ctx;
				Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Delete", new object[] { criteria });
			}
			else
				DataPortal.Delete<bibPlik>(criteria);
		}

		#endregion

		#endregion

		#region Save

		/// <summary>
		/// After saving, Fetch copies the saved object's values, related collection and WasNew back
		/// into this instance, so callers holding the original reference see the saved state. On
		/// the server Save_Generated returns this, so the copy is onto itself.
		/// </summary>
		public override bibPlik Save()
		{
			bibPlik obj = null;
			bool omit = false;
			if (!omit)
				obj = Save_Generated();

			Fetch(obj);

			return obj;
		}

		public bibPlik Save_Generated()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				// IsNew picks insert or update; a new object with IdPliku -1 goes to
				// DataPortal_Insert, which assigns the real id.
				if (base.IsNew)
					DataPortal_Insert();
				else
					DataPortal_Update();

				return this;
			}
			else
			{
				bibPlik savedBO = null;
				if (!IsChild)
				{
					// base.Save runs validation and the DataPortal round trip for root objects.
					// CSLA does not allow Save on a child, so children go straight to
					// DataPortal.Update.
					savedBO = base.Save();
				}
				else
				{
					savedBO = DataPortal.Update<bibPlik>(this);
				}

				return savedBO;
			}
		}

		#endregion

		#region Delete

		/// <summary>
		/// Deletes immediately instead of only marking the object for deletion.
		/// </summary>
		public override void Delete()
		{
			bool omit = false;
			if (!omit)
				Delete_Generated();
		}

		public void Delete_Generated()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				DataPortal_DeleteSelf();
			}
			else
				DataPortal.Delete<bibPlik>(this);
		}

		#endregion

		#region CRUD

		#region Get

		public static bibPlik Get(long id)
		{
			bibPlik obj = null;
			bool omit = false;
			if (omit)
				return obj;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new bibPlik();
				// On the server the SingleCriteria overload is called directly; it hands loading
				// to DataPortal_Fetch_Custom through OnDataPortalFetchBefore.
				obj.DataPortal_Fetch(new SingleCriteria<bibPlik, long>(id));
			}
			else
				obj = DataPortal.Fetch<bibPlik>(new SingleCriteria<bibPlik, long>(id));

			obj.MarkOld();
			
			return obj;
		}

		public static bibPlik Get(long id, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			bibPlik obj = null;
			bool omit = false;
			if (omit)
				return obj;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new bibPlik();
				obj.Ctx = ctx;
				SingleCriteria<bibPlik, long> criteria = new SingleCriteria<bibPlik, long>(id);
				Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", new object[] { criteria });
			}
			else
				obj = DataPortal.Fetch<bibPlik>(new SingleCriteria<bibPlik, long>(id));

			obj.MarkOld();
			
			return obj;
		}

		public static bibPlik GetChild(long id)
		{
			bibPlik obj = null;
			bool omit = false;
			if (omit)
				return obj;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new bibPlik();
				SingleCriteria<bibPlik, long> criteria = new SingleCriteria<bibPlik, long>(id);
				Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", new object[] { criteria });
			}
			else
				obj = DataPortal.Fetch<bibPlik>(new SingleCriteria<bibPlik, long>(id));

			obj.MarkAsChild();
			obj.MarkOld();
			
			return obj;
		}

		internal static bibPlik GetChild(long id, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			bibPlik obj = null;
			bool omit = false;
			if (omit)
				return obj;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new bibPlik();
				obj.Ctx = ctx;
				SingleCriteria<bibPlik, long> criteria = new SingleCriteria<bibPlik, long>(id);
				Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", new object[] { criteria });
			}
			else
				obj = DataPortal.Fetch<bibPlik>(new SingleCriteria<bibPlik, long>(id));

			obj.MarkAsChild();
			obj.MarkOld();
			
			return obj;
		}

		#endregion

		/// <summary>
		/// Reloads this instance from storage by its current IdPliku and copies the result in
		/// through Fetch(bibPlik); the cast selects the CriteriaBase overload of Get.
		/// </summary>
		public void Fetch()
		{
			bibPlik data = Get((CriteriaBase)new SingleCriteria<bibPlik, long>(this.IdPliku));
			Fetch(data);
		} 

		#region Get

		/// <summary>
		/// Builds an object from an already loaded DAL row without a database call; the related
		/// collection is not loaded on this path.
		/// </summary>
		public static bibPlik Get(IbibPlikDal data)
		{
			bibPlik obj = new bibPlik();
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			
			return obj;
		}

		public static bibPlik Get(IbibPlikDal data, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			bibPlik obj = new bibPlik();
			obj.Ctx = ctx;
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			
			return obj;
		}

		public static bibPlik GetChild(IbibPlikDal data)
		{
			bibPlik obj = new bibPlik();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			
			return obj;
		}

		public static bibPlik GetChild(IbibPlikDal data, SELTENIX.ERP.Biblioteka.BO.DAL.DaLinqDataContext ctx)
		{
			bibPlik obj = new bibPlik();
			obj.Ctx = ctx;
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			
			return obj;
		}

		#endregion

		#region Constructors

		// use factory methods instead 
		private bibPlik()
		{

		}

		#endregion

		#region Async Methods

		#region BeginSave

		/// <summary>
		/// Saves asynchronously. A clean object completes at once with itself as the result and no
		/// error, and an invalid one stops at Validate.
		/// </summary>
		public void BeginSave(EventHandler<DataPortalResult<bibPlik>> handlercompleted)
		{
			bool omit = false;
			if (omit)
				return;

			if (!this.IsDirty) // Short-circuit and handle like a normal DataPortal result, so no special handling is needed for not-dirty objects.
			{
				handlercompleted(this, new DataPortalResult<bibPlik>(this, null, null));
				return;
			}

			if (!Validate(handlercompleted)) // Is valid checks for broken rules before saving.
				return;

			DataPortal<bibPlik> dp = new DataPortal<bibPlik>();
			
			// To assure that this object will now show as old we need to 
			// set that on this instance when we get the result from the DataPortal
			dp.UpdateCompleted += (sender, result) => 
			{
				// A null result leaves this instance untouched; the caller's handler, subscribed
				// next, still receives the result with its error.
				if (result.Object == null)
					return;

				// Copying into this instance keeps the caller's reference current, as Save does.
				this.Fetch(result.Object);
			};
			
			// Subscribed after the copy handler; event handlers run in subscription order, so the
			// caller sees this instance already updated.
			dp.UpdateCompleted += (handlercompleted);
			dp.BeginUpdate(this);
		}

		#endregion

		#region BeginGet

		/// <summary>
		/// The completion handler marks the fetched object old before the caller's handler runs,
		/// and it calls the caller's handler even when result.Object is null.
		/// </summary>
		public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<bibPlik>> handlercompleted)
		{
			DataPortal<bibPlik> dp = new DataPortal<bibPlik>();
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

		public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<bibPlik>> handlercompleted)
		{
			DataPortal<bibPlik> dp = new DataPortal<bibPlik>();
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

		#endregion

		#region BeginDelete

		public static void BeginDelete(bibPlik item, EventHandler<DataPortalResult<bibPlik>> handlercompleted)
		{
			// Passes the caller's handler straight to DataPortal.BeginDelete with no extra
			// processing.
			DataPortal.BeginDelete<bibPlik>(item, handlercompleted);
		}

		public static void BeginDelete(long id, EventHandler<DataPortalResult<bibPlik>> handlercompleted)
		{
			DataPortal<bibPlik> dp = new DataPortal<bibPlik>();
			dp.DeleteCompleted += (handlercompleted);

			// A SingleCriteria delete reaches DataPortal_Delete(SingleCriteria), which fetches the
			// object and deletes it.
			dp.BeginDelete(new SingleCriteria<bibPlik, long>(id));
		}

		#endregion

		#region BeginGetChild

		public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<bibPlik>> handlercompleted)
		{
			DataPortal<bibPlik> dp = new DataPortal<bibPlik>();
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

		public static void BeginGet(long id, EventHandler<DataPortalResult<bibPlik>> handlercompleted)
		{
			DataPortal<bibPlik> dp = new DataPortal<bibPlik>();
			dp.FetchCompleted += (sender, result) => 
			{
				if (result.Object != null)
				{
					result.Object.MarkOld();
				}
				handlercompleted(sender, result);
			};
			dp.BeginFetch(new SingleCriteria<bibPlik, long>(id));
		}

		public static void BeginGetChild(long id, EventHandler<DataPortalResult<bibPlik>> handlercompleted)
		{
			DataPortal<bibPlik> dp = new DataPortal<bibPlik>();
			dp.FetchCompleted += (sender, result) => 
			{
				if (result.Object != null)
				{
					result.Object.MarkAsChild();
					result.Object.MarkOld();
				}
				handlercompleted(sender, result);
			};
			dp.BeginFetch(new SingleCriteria<bibPlik, long>(id));
		}

		/// <summary>
		/// Asynchronously reloads this instance by IdPliku, copying the result into it before the
		/// caller's handler runs.
		/// </summary>
		public void BeginFetch(EventHandler<DataPortalResult<bibPlik>> handlercompleted)
		{
			DataPortal<bibPlik> dp = new DataPortal<bibPlik>();
			dp.FetchCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					Fetch(result.Object);
				}
				handlercompleted(sender, result);
			};
			dp.BeginFetch(new SingleCriteria<bibPlik, long>(this.IdPliku));
		}

		#endregion

		#endregion

		#endregion

		#endregion

		#region ProprtyTableFields

		#region PropertyNames

		/// <summary>
		/// This class contains constant string values for property names.
		/// </summary>
		public static class PropertyNames
		{
			/// <summary>
			/// These strings equal the registered property names; FetchAsNew_Generated compares
			/// against the same literals.
			/// </summary>
			public const string IdPliku = "IdPliku";
			public const string NazwaPliku = "NazwaPliku";
			public const string SciezkaDoPliku = "SciezkaDoPliku";
			public const string Plik = "Plik";
			public const string RozmiarPliku = "RozmiarPliku";
			public const string DataUtworzeniaPliku = "DataUtworzeniaPliku";
			public const string DataOstatniejModyfikacji = "DataOstatniejModyfikacji";
			public const string Rozszerzenie = "Rozszerzenie";
		}

		#endregion

		#region constructor

		/// <summary>
		/// Builds an object from a DAL row with LoadProperties. Only MarkClean is called, so the
		/// object stays new and saving it inserts.
		/// </summary>
		public static bibPlik New(IbibPlikDal data)
		{
			bibPlik _bibPlik = new bibPlik();
			_bibPlik.LoadProperties(data);
			_bibPlik.MarkClean();
			return _bibPlik;
		}

		public void LoadProperties(IbibPlikDal data)
		{
			IdPlikuProperty.Load(this, data.IdPliku);
			NazwaPlikuProperty.Load(this, data.NazwaPliku);
			SciezkaDoPlikuProperty.Load(this, data.SciezkaDoPliku);
			PlikProperty.Load(this, data.Plik);
			RozmiarPlikuProperty.Load(this, data.RozmiarPliku);
			DataUtworzeniaPlikuProperty.Load(this, data.DataUtworzeniaPliku);
			DataOstatniejModyfikacjiProperty.Load(this, data.DataOstatniejModyfikacji);
			RozszerzenieProperty.Load(this, data.Rozszerzenie);
		}

		public void LoadProperties(IbibPlikDal data, bool checkRules)
		{
			// Rules are checked only when requested, after all columns are loaded, so each rule
			// sees the final values.
			LoadProperties(data);
			if (checkRules)
				ValidationRules.CheckRules();
		}

		#endregion

		#region Business Properties

		#region IdPliku

		/// <summary>
		/// Key of the file row, equal to the IdElementu of its bibElement; it is -1 on a new object
		/// until insert.
		/// </summary>
		public static BusinessPropertyInfo<long> IdPlikuProperty = RegisterBusinessProperty<long>(typeof(bibPlik), new BusinessPropertyInfo<long>("IdPliku"));
		public long IdPliku
		{
			get { return GetProperty<long>(IdPlikuProperty); }
			set { SetProperty<long>(IdPlikuProperty, value); }
		}

		#endregion

		#region NazwaPliku

		public static BusinessPropertyInfo<string> NazwaPlikuProperty = RegisterBusinessProperty<string>(typeof(bibPlik), new BusinessPropertyInfo<string>("NazwaPliku"));
		public string NazwaPliku
		{
			get { return GetProperty<string>(NazwaPlikuProperty); }
			set { SetProperty<string>(NazwaPlikuProperty, value); }
		}

		#endregion

		#region SciezkaDoPliku

		public static BusinessPropertyInfo<string> SciezkaDoPlikuProperty = RegisterBusinessProperty<string>(typeof(bibPlik), new BusinessPropertyInfo<string>("SciezkaDoPliku"));
		public string SciezkaDoPliku
		{
			get { return GetProperty<string>(SciezkaDoPlikuProperty); }
			set { SetProperty<string>(SciezkaDoPlikuProperty, value); }
		}

		#endregion

		#region Plik

		/// <summary>
		/// Raw file content; insert and update derive RozmiarPliku from its Length.
		/// </summary>
		public static BusinessPropertyInfo<byte[]> PlikProperty = RegisterBusinessProperty<byte[]>(typeof(bibPlik), new BusinessPropertyInfo<byte[]>("Plik"));
		public byte[] Plik
		{
			get { return GetProperty<byte[]>(PlikProperty); }
			set { SetProperty<byte[]>(PlikProperty, value); }
		}

		#endregion

		#region RozmiarPliku

		/// <summary>
		/// Byte count kept equal to Plik.Length by the insert and update hooks;
		/// RozmiarPlikuFormatted renders it.
		/// </summary>
		public static BusinessPropertyInfo<long> RozmiarPlikuProperty = RegisterBusinessProperty<long>(typeof(bibPlik), new BusinessPropertyInfo<long>("RozmiarPliku"));
		public long RozmiarPliku
		{
			get { return GetProperty<long>(RozmiarPlikuProperty); }
			set { SetProperty<long>(RozmiarPlikuProperty, value); }
		}

		#endregion

		#region DataUtworzeniaPliku

		public static BusinessPropertyInfo<DateTime?> DataUtworzeniaPlikuProperty = RegisterBusinessProperty<DateTime?>(typeof(bibPlik), new BusinessPropertyInfo<DateTime?>("DataUtworzeniaPliku"));
		public DateTime? DataUtworzeniaPliku
		{
			get { return GetProperty<DateTime?>(DataUtworzeniaPlikuProperty); }
			// SpecifyKind keeps the ticks and only sets Kind to Unspecified, so a UTC or local
			// value is stored with the same clock reading and no conversion; null passes through.
			set { SetProperty<DateTime?>(DataUtworzeniaPlikuProperty, value != null ? new DateTime?(System.DateTime.SpecifyKind(value.Value, DateTimeKind.Unspecified)) : value); }
		}

		#endregion

		#region DataOstatniejModyfikacji

		public static BusinessPropertyInfo<DateTime?> DataOstatniejModyfikacjiProperty = RegisterBusinessProperty<DateTime?>(typeof(bibPlik), new BusinessPropertyInfo<DateTime?>("DataOstatniejModyfikacji"));
		public DateTime? DataOstatniejModyfikacji
		{
			get { return GetProperty<DateTime?>(DataOstatniejModyfikacjiProperty); }
			// Same Kind handling as DataUtworzeniaPliku.
			set { SetProperty<DateTime?>(DataOstatniejModyfikacjiProperty, value != null ? new DateTime?(System.DateTime.SpecifyKind(value.Value, DateTimeKind.Unspecified)) : value); }
		}

		#endregion

		#region Rozszerzenie

		public static BusinessPropertyInfo<string> RozszerzenieProperty = RegisterBusinessProperty<string>(typeof(bibPlik), new BusinessPropertyInfo<string>("Rozszerzenie"));
		public string Rozszerzenie
		{
			get { return GetProperty<string>(RozszerzenieProperty); }
			set { SetProperty<string>(RozszerzenieProperty, value); }
		}

		#endregion

		#endregion

		#region Methods

		#region RegisterBusinessProperty

		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			// Wraps RegisterProperty and casts the result back to BusinessPropertyInfo<P> for the
			// typed static fields above.
			return (BusinessPropertyInfo<P>)RegisterProperty<P>(objectType, info);
		}

		#endregion

		#region ToString

		public override string ToString()
		{
			// Returns the key as text, so a new object shows "-1".
			return this.IdPliku.ToString();
		}

		#endregion

		#region GetIdValue

		protected override object GetIdValue()
		{
			// CSLA uses this id for the object's identity; Uid and GetId expose the same value.
			return IdPliku;
		}

		 public object GetId()
		 {
			 return GetIdValue();
		 }

		#endregion

		#region Exists

		public static bool Exists(long IdPliku)
		{
			// Runs ExistsCommand through the DataPortal, so the lookup happens wherever the portal
			// executes commands. The answer is read back from the returned command instance.
			ExistsCommand result = new ExistsCommand(IdPliku);
			result = Csla.DataPortal.Execute<ExistsCommand>(result);
			return result.Exists;
		}

		#endregion

		#region AddBusinessRules

		/// <summary>
		/// Localize() on each key is evaluated when AddBusinessRules adds the rule.
		/// </summary>
		public static LocalizationKey lkIdPlikuRequiredRuleKey = new LocalizationKey("SELTENIX.ERP.Biblioteka") { PurposeEnum = LocalizationPurposeEnum.ValidationRule, Key = "bibPlik.IdPliku.JestWymagane", PL = "Należy podać IdPliku" };
		public static LocalizationKey lkNazwaPlikuStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Biblioteka") { PurposeEnum = LocalizationPurposeEnum.ValidationRule, Key = "bibPlik.NazwaPliku.NieMozePrzekraczac255Znakow", PL = "Długość pola NazwaPliku nie może przekraczać 255 znaków" };
		public static LocalizationKey lkSciezkaDoPlikuStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Biblioteka") { PurposeEnum = LocalizationPurposeEnum.ValidationRule, Key = "bibPlik.SciezkaDoPliku.NieMozePrzekraczac1000Znakow", PL = "Długość pola SciezkaDoPliku nie może przekraczać 1000 znaków" };
		public static LocalizationKey lkDataUtworzeniaPlikuIncorrectDateValueRuleKey = new LocalizationKey("SELTENIX.ERP.Biblioteka") { PurposeEnum = LocalizationPurposeEnum.ValidationRule, Key = "bibPlik.DataUtworzeniaPliku.NieprawidlowaData", PL = "Nieprawidłowa data (DataUtworzeniaPliku)" };
		public static LocalizationKey lkDataOstatniejModyfikacjiIncorrectDateValueRuleKey = new LocalizationKey("SELTENIX.ERP.Biblioteka") { PurposeEnum = LocalizationPurposeEnum.ValidationRule, Key = "bibPlik.DataOstatniejModyfikacji.NieprawidlowaData", PL = "Nieprawidłowa data (DataOstatniejModyfikacji)" };
		public static LocalizationKey lkRozszerzenieStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Biblioteka") { PurposeEnum = LocalizationPurposeEnum.ValidationRule, Key = "bibPlik.Rozszerzenie.NieMozePrzekraczac30Znakow", PL = "Długość pola Rozszerzenie nie może przekraczać 30 znaków" };

		protected override void AddBusinessRules()
		{
			// The column rules follow the table: IdPliku is required, the text limits are 255,
			// 1000 and 30 characters, and both dates get validity checks. For example, a
			// NazwaPliku of 256 characters breaks the 255 limit.
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.LongRequired, new GinaRules.GinaRuleArgs(IdPlikuProperty, lkIdPlikuRequiredRuleKey.Localize()));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(NazwaPlikuProperty, 255, lkNazwaPlikuStringMaxLengthRuleKey.Localize()));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(SciezkaDoPlikuProperty, 1000, lkSciezkaDoPlikuStringMaxLengthRuleKey.Localize()));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.IncorrectDateValue, new GinaRules.GinaRuleArgs(DataUtworzeniaPlikuProperty, lkDataUtworzeniaPlikuIncorrectDateValueRuleKey.Localize()));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.IncorrectDateValue, new GinaRules.GinaRuleArgs(DataOstatniejModyfikacjiProperty, lkDataOstatniejModyfikacjiIncorrectDateValueRuleKey.Localize()));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(RozszerzenieProperty, 30, lkRozszerzenieStringMaxLengthRuleKey.Localize()));

			// The Nazwa rule from the business section is added last.
			OnAddBusinessRulesAfter();
		}

		#endregion

		#region Fetch

		public void Fetch_Generated_DataPortal(bibPlik data)
		{
			// Copies through SetProperty, so each value goes through change tracking and rule
			// checks; MarkOld then clears the dirty state they set.
			base.SetProperty<long>(IdPlikuProperty, data.IdPliku);
			base.SetProperty<string>(NazwaPlikuProperty, data.NazwaPliku);
			base.SetProperty<string>(SciezkaDoPlikuProperty, data.SciezkaDoPliku);
			base.SetProperty<byte[]>(PlikProperty, data.Plik);
			base.SetProperty<long>(RozmiarPlikuProperty, data.RozmiarPliku);
			base.SetProperty<DateTime?>(DataUtworzeniaPlikuProperty, data.DataUtworzeniaPliku);
			base.SetProperty<DateTime?>(DataOstatniejModyfikacjiProperty, data.DataOstatniejModyfikacji);
			base.SetProperty<string>(RozszerzenieProperty, data.Rozszerzenie);

			this.MarkOld();
		}

		public void FetchThreadSafe_Generated(bibPlik data)
		{
			// LoadProperty bypasses authorization, rule checks and change notification; MarkOld
			// then marks the object existing and clean.
			base.LoadProperty<long>(IdPlikuProperty, data.IdPliku);
			base.LoadProperty<string>(NazwaPlikuProperty, data.NazwaPliku);
			base.LoadProperty<string>(SciezkaDoPlikuProperty, data.SciezkaDoPliku);
			base.LoadProperty<byte[]>(PlikProperty, data.Plik);
			base.LoadProperty<long>(RozmiarPlikuProperty, data.RozmiarPliku);
			base.LoadProperty<DateTime?>(DataUtworzeniaPlikuProperty, data.DataUtworzeniaPliku);
			base.LoadProperty<DateTime?>(DataOstatniejModyfikacjiProperty, data.DataOstatniejModyfikacji);
			base.LoadProperty<string>(RozszerzenieProperty, data.Rozszerzenie);

			this.MarkOld();
		}

		public void FetchAsNew(bibPlik data, string[] properties)
		{
			bool omit = false;
			if (!omit)
				this.FetchAsNew_Generated(data, properties);
		}

		public void FetchAsNew_Generated(bibPlik data, string[] properties)
		{
			// Copies only the listed properties, or all of them when properties is null. IdPliku
			// is never copied, and MarkOld is not called, so the target keeps its own key and new
			// or old state. For properties {"Plik", "Rozszerzenie"}, only those two values change.
			if (properties == null || properties.Contains("NazwaPliku"))
				base.SetProperty<string>(NazwaPlikuProperty, data.NazwaPliku);
			if (properties == null || properties.Contains("SciezkaDoPliku"))
				base.SetProperty<string>(SciezkaDoPlikuProperty, data.SciezkaDoPliku);
			if (properties == null || properties.Contains("Plik"))
				base.SetProperty<byte[]>(PlikProperty, data.Plik);
			if (properties == null || properties.Contains("RozmiarPliku"))
				base.SetProperty<long>(RozmiarPlikuProperty, data.RozmiarPliku);
			if (properties == null || properties.Contains("DataUtworzeniaPliku"))
				base.SetProperty<DateTime?>(DataUtworzeniaPlikuProperty, data.DataUtworzeniaPliku);
			if (properties == null || properties.Contains("DataOstatniejModyfikacji"))
				base.SetProperty<DateTime?>(DataOstatniejModyfikacjiProperty, data.DataOstatniejModyfikacji);
			if (properties == null || properties.Contains("Rozszerzenie"))
				base.SetProperty<string>(RozszerzenieProperty, data.Rozszerzenie);
		}

		public override void Fetch(bibPlik data)
		{
			bool omit = false;
			if (!omit)
				this.Fetch_Generated(data);
				
			// The related collection is taken over after the columns.
			OnFetchAfter(data);
				
			this.MarkOld();
			// Set after MarkOld so the source's WasNew flag survives into this instance, where the
			// update permission check reads it.
			WasNew = data.WasNew;
		}

		public void Fetch_Generated(bibPlik data)
		{

			// Only differing values are set, so unchanged properties raise no change
			// notifications. The Plik check compares array references, so a new array instance
			// with equal bytes is still assigned.
			if (this.IdPliku != data.IdPliku)
				base.SetProperty<long>(IdPlikuProperty, data.IdPliku);
			if (this.NazwaPliku != data.NazwaPliku)
				base.SetProperty<string>(NazwaPlikuProperty, data.NazwaPliku);
			if (this.SciezkaDoPliku != data.SciezkaDoPliku)
				base.SetProperty<string>(SciezkaDoPlikuProperty, data.SciezkaDoPliku);
			if (this.Plik != data.Plik)
				base.SetProperty<byte[]>(PlikProperty, data.Plik);
			if (this.RozmiarPliku != data.RozmiarPliku)
				base.SetProperty<long>(RozmiarPlikuProperty, data.RozmiarPliku);
			if (this.DataUtworzeniaPliku != data.DataUtworzeniaPliku)
				base.SetProperty<DateTime?>(DataUtworzeniaPlikuProperty, data.DataUtworzeniaPliku);
			if (this.DataOstatniejModyfikacji != data.DataOstatniejModyfikacji)
				base.SetProperty<DateTime?>(DataOstatniejModyfikacjiProperty, data.DataOstatniejModyfikacji);
			if (this.Rozszerzenie != data.Rozszerzenie)
				base.SetProperty<string>(RozszerzenieProperty, data.Rozszerzenie);
		}

		#endregion

		#region DataPortal_Fetch SingleCriteria

		[Obfuscation(Exclude = true)]
		private void DataPortal_Fetch(SingleCriteria<bibPlik, long> criteria)
		{
			bool omit = false;
			// OnDataPortalFetchBefore sets omit to true, so this path ends in
			// DataPortal_Fetch_Custom rather than the lookup below.
			this.OnDataPortalFetchBefore(criteria, ref omit);
			if (!omit)
				this.DataPortal_Fetch_Generated(criteria);
		}

		internal void DataPortal_Fetch_Generated(SingleCriteria<bibPlik, long> criteria)
		{
			// Without a shared context, a private one is opened, and its connection is closed in
			// finally even when the lookup throws.
			if (this._Ctx == null)
			{
				using (LD.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					try
					{
						DataPortal_Fetch_Generated(criteria, ctx);
					}
					finally
					{
						if (ctx.Connection.State == System.Data.ConnectionState.Open)
							ctx.Connection.Close();
					}
				}
			}
			else
			{
				DataPortal_Fetch_Generated(criteria, this._Ctx);
			}
		}

		private void DataPortal_Fetch_Generated(SingleCriteria<bibPlik, long> criteria, LD.DaLinqDataContext ctx)
		{
			// A missing id raises LocalizationKeyException with lkElementNotFound instead of
			// returning an empty object.
			var _tbl = ctx.bibPliks.Where(p => p.IdPliku == criteria.Value).FirstOrDefault();
			if (_tbl == null)
				throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

			base.LoadProperty<long>(IdPlikuProperty, _tbl.IdPliku);
			base.LoadProperty<string>(NazwaPlikuProperty, _tbl.NazwaPliku);
			base.LoadProperty<string>(SciezkaDoPlikuProperty, _tbl.SciezkaDoPliku);
			// The Binary column is copied into a byte array; a null column leaves Plik at its
			// default.
			if (_tbl.Plik != null)
				base.LoadProperty<byte[]>(PlikProperty, _tbl.Plik.ToArray());
			base.LoadProperty<long>(RozmiarPlikuProperty, _tbl.RozmiarPliku);
			base.LoadProperty<DateTime?>(DataUtworzeniaPlikuProperty, _tbl.DataUtworzeniaPliku);
			base.LoadProperty<DateTime?>(DataOstatniejModyfikacjiProperty, _tbl.DataOstatniejModyfikacji);
			base.LoadProperty<string>(RozszerzenieProperty, _tbl.Rozszerzenie);
		}

		#endregion

		#region DataPortal_Insert

		[Obfuscation(Exclude = true)]
		protected override void DataPortal_Insert()
		{
			bool omit = false;
			// The scope covers the pre-insert hook (element, thumbnail, group) and the row insert.
			// Complete is reached only when both return without throwing.
			using (System.Transactions.TransactionScope scope = this.TransactionScopeNew(BoOperationEnum.Insert))
			{
				this.OnDataPortal_InsertBefore(ref omit);
				if (!omit)
					this.DataPortal_Insert_Generated();
				scope.Complete();
			}
		}

		protected void DataPortal_Insert_Generated()
		{
			if (this._Ctx == null)
			{
				using (System.Transactions.TransactionScope scope = this.TransactionScopeNew(BoOperationEnum.Insert))
				{
					using (LD.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					{
						// Publishing the context in _Ctx lets code running during the insert see
						// it; finally clears it so the object does not keep a disposed context.
						this._Ctx = ctx;
						try
						{
							DataPortal_Insert_Generated(ctx);
						}
						finally
						{
							this._Ctx = null;
							if (ctx.Connection.State == System.Data.ConnectionState.Open)
								ctx.Connection.Close();
						}
					}

					// The permission check runs after the row write but before Complete, so a
					// refused check throws and the scope is disposed without being completed.
					BoServerPermissions.CheckOne(this, "Create");
					scope.Complete();
				}
			}
			else
			{
				DataPortal_Insert_Generated(this._Ctx); 
				BoServerPermissions.CheckOne(this, "Create"); 
			}
			
			// WasNew records that this instance was inserted; DataPortal_Update then checks the
			// Create permission instead of Update.
			WasNew = true;
		}

		internal void DataPortal_Insert_Generated(LD.DaLinqDataContext ctx)
		{
			// A configuration switch chooses stored procedures or LINQ entity writes; both end in
			// OnDataPortalInsertAfter on the same context.
			if (ConstantsBusinessEntities.CRUDbyProcedures)
				DataPortal_Insert_Procedure_Generated(ctx);
			else
				DataPortal_Insert_Entity_Generated(ctx);
		}

		internal void DataPortal_Insert_Procedure_Generated(LD.DaLinqDataContext ctx)
		{
			// IdPliku already holds the element id set by the insert hook. The last argument is
			// the current user's id parsed as int, so a non-numeric UserId throws FormatException.
			ctx.addbibPlik(
				this.ReadProperty<long>(IdPlikuProperty),
				this.ReadProperty<string>(NazwaPlikuProperty),
				this.ReadProperty<string>(SciezkaDoPlikuProperty),
				this.Plik == null ? null : (System.Data.Linq.Binary)this.ReadProperty<byte[]>(PlikProperty),
				this.ReadProperty<long>(RozmiarPlikuProperty),
				this.ReadProperty<DateTime?>(DataUtworzeniaPlikuProperty),
				this.ReadProperty<DateTime?>(DataOstatniejModyfikacjiProperty),
				this.ReadProperty<string>(RozszerzenieProperty),
				int.Parse(Ops.CurrentSession.User.UserId)
			);
			this.OnDataPortalInsertAfter(ctx);
		}

		internal void DataPortal_Insert_Entity_Generated(LD.DaLinqDataContext ctx)
		{
			// Tracking must be on for InsertOnSubmit and SubmitChanges to work on this context.
			ctx.ObjectTrackingEnabled = true;
			var _tbl = new LD.bibPlik();
			_tbl.IdPliku = this.ReadProperty<long>(IdPlikuProperty);
			_tbl.NazwaPliku = this.ReadProperty<string>(NazwaPlikuProperty);
			_tbl.SciezkaDoPliku = this.ReadProperty<string>(SciezkaDoPlikuProperty);
			_tbl.Plik = (System.Data.Linq.Binary)this.ReadProperty<byte[]>(PlikProperty);
			_tbl.RozmiarPliku = this.ReadProperty<long>(RozmiarPlikuProperty);
			_tbl.DataUtworzeniaPliku = this.ReadProperty<DateTime?>(DataUtworzeniaPlikuProperty);
			_tbl.DataOstatniejModyfikacji = this.ReadProperty<DateTime?>(DataOstatniejModyfikacjiProperty);
			_tbl.Rozszerzenie = this.ReadProperty<string>(RozszerzenieProperty);

			ctx.bibPliks.InsertOnSubmit(_tbl);
			// SubmitChanges runs before OnDataPortalInsertAfter, so the related items are saved
			// only after the file row exists.
			ctx.SubmitChanges();
			this.OnDataPortalInsertAfter(ctx);
		}

		#endregion

		#region DataPortal_Update

		[Obfuscation(Exclude = true)]
		protected override void DataPortal_Update()
		{
			bool omit = false;
			if (!omit)
				this.DataPortal_Update_Generated();
		}

		protected void DataPortal_Update_Generated()
		{
			// Same pattern as insert: it opens its own context and scope when no shared context
			// exists, and otherwise uses the caller's context with no new scope.
			if (this._Ctx == null)
			{
					using (System.Transactions.TransactionScope scope = this.TransactionScopeNew(BoOperationEnum.Update))
					{
					using (LD.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					{
						this._Ctx = ctx;
						try
						{
							DataPortal_Update_Generated(ctx);
						}
						finally
						{
							this._Ctx = null;
							if (ctx.Connection.State == System.Data.ConnectionState.Open)
								ctx.Connection.Close();
						}
					}

					// WasNew decides which permission is checked: an object inserted earlier
					// through this instance is checked for Create, others for Update.
					if (WasNew)
					{
						BoServerPermissions.CheckOne(this, "Create"); 
					}
					else
					{
						BoServerPermissions.CheckOne(this, "Update"); 
					}
					scope.Complete();
				}
			}
			else
			{
				DataPortal_Update_Generated(this._Ctx);
				if (WasNew)
				{
					BoServerPermissions.CheckOne(this, "Create"); 
				}
				else
				{
					BoServerPermissions.CheckOne(this, "Update"); 
				}
			}
			
		}

		internal void DataPortal_Update_Generated(LD.DaLinqDataContext ctx)
		{
			if (ConstantsBusinessEntities.CRUDbyProcedures)
				DataPortal_Update_Procedure_Generated(ctx);
			else
				DataPortal_Update_Entity_Generated(ctx);
		}

		internal void DataPortal_Update_Procedure_Generated(LD.DaLinqDataContext ctx)
		{
			this.OnDataPortalUpdateBefore(ctx);
			// The row is written only when this object's own fields changed.
			// OnDataPortalUpdateAfter runs regardless, so element fields and new related items are
			// saved even when the file row is unchanged.
			if (this.IsSelfDirty)
			{
				ctx.updatebibPlik(
					this.ReadProperty<long>(IdPlikuProperty),
					this.ReadProperty<string>(NazwaPlikuProperty),
					this.ReadProperty<string>(SciezkaDoPlikuProperty),
					this.Plik == null ? null : (System.Data.Linq.Binary)this.ReadProperty<byte[]>(PlikProperty),
					this.ReadProperty<long>(RozmiarPlikuProperty),
					this.ReadProperty<DateTime?>(DataUtworzeniaPlikuProperty),
					this.ReadProperty<DateTime?>(DataOstatniejModyfikacjiProperty),
					this.ReadProperty<string>(RozszerzenieProperty),
					int.Parse(Ops.CurrentSession.User.UserId)
				);
			}
			this.OnDataPortalUpdateAfter(ctx);
		}

		internal void DataPortal_Update_Entity_Generated(LD.DaLinqDataContext ctx)
		{
			this.OnDataPortalUpdateBefore(ctx);
			if (this.IsSelfDirty)
			{
				ctx.ObjectTrackingEnabled = true;
				// Single throws when no row, or more than one row, has this IdPliku.
				var _tbl = ctx.bibPliks.Single(o => o.IdPliku == this.IdPliku);
				_tbl.IdPliku = this.ReadProperty<long>(IdPlikuProperty);
				_tbl.NazwaPliku = this.ReadProperty<string>(NazwaPlikuProperty);
				_tbl.SciezkaDoPliku = this.ReadProperty<string>(SciezkaDoPlikuProperty);
				_tbl.Plik = (System.Data.Linq.Binary)this.ReadProperty<byte[]>(PlikProperty);
				_tbl.RozmiarPliku = this.ReadProperty<long>(RozmiarPlikuProperty);
				_tbl.DataUtworzeniaPliku = this.ReadProperty<DateTime?>(DataUtworzeniaPlikuProperty);
				_tbl.DataOstatniejModyfikacji = this.ReadProperty<DateTime?>(DataOstatniejModyfikacjiProperty);
				_tbl.Rozszerzenie = this.ReadProperty<string>(RozszerzenieProperty);

				ctx.SubmitChanges();
			}

			this.OnDataPortalUpdateAfter(ctx);
		}

		#endregion

		#region DataPortal_DeleteSelf

		[Obfuscation(Exclude = true)]
		protected override void DataPortal_DeleteSelf()
		{
			bool omit = false;
			if (!omit)
				this.DataPortal_DeleteSelf_Generated();
		}

		protected void DataPortal_DeleteSelf_Generated()
		{
			// The Delete permission is checked before any context, scope or data access is opened.
			BoServerPermissions.CheckOne(this, "Delete");
			if (this._Ctx == null)
			{
					using (System.Transactions.TransactionScope scope = this.TransactionScopeNew(BoOperationEnum.Delete))
					{
					using (LD.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					{
						this._Ctx = ctx;
						try
						{
							DataPortal_DeleteSelf_Generated(ctx);
						}
						finally
						{
							this._Ctx = null;
							if (ctx.Connection.State == System.Data.ConnectionState.Open)
								ctx.Connection.Close();
						}
					}

					scope.Complete();
				}
			}
			else
			{
				DataPortal_DeleteSelf_Generated(this._Ctx); 
			}
			
		}

		internal void DataPortal_DeleteSelf_Generated(LD.DaLinqDataContext ctx)
		{
			// A non-editable object is refused with all messages from __messages joined, one per
			// line.
			if (!this.IsEditable)
			{
				StringBuilder sb = new StringBuilder();
				foreach (IGinaMessage item in __messages)
				{
					sb.AppendLine(item.Message);
				}
				throw new BussinesException(sb.ToString());
			}

			// DataPortal_SkasujPowiazaneZalaczniki runs for this id before the file row is
			// deleted.
			this.DataPortal_SkasujPowiazaneZalaczniki(ctx, this.IdPliku);
			ctx.deletebibPlik(this.ReadProperty<long>(IdPlikuProperty));
		}

	   #endregion

		#region DataPortal_Delete

		[Obfuscation(Exclude = true)]
		private void DataPortal_Delete(SingleCriteria<bibPlik, long> uniqueIdentifier)
		{
			// Loads a fresh instance by id and deletes it through Delete, which on the server runs
			// DataPortal_DeleteSelf with its permission and editability checks.
			bibPlik tmp = bibPlik.Get(uniqueIdentifier.Value);
			tmp.Delete();
		}

		[Obfuscation(Exclude = true)]
		private void DataPortal_Delete(bibPlik item)
		{
			// Passes straight to the item's own delete.
			item.DataPortal_DeleteSelf();
		}

		#endregion

		#region DataPortal_Fetch

		[Obfuscation(Exclude = true)]
		private void DataPortal_Fetch(IbibPlikDal data)
		{
			// Copies a loaded DAL row; Plik is converted to a byte array only when present.
			base.LoadProperty<long>(IdPlikuProperty, data.IdPliku);
			base.LoadProperty<string>(NazwaPlikuProperty, data.NazwaPliku);
			base.LoadProperty<string>(SciezkaDoPlikuProperty, data.SciezkaDoPliku);
			if ( data.Plik != null)
				base.LoadProperty<byte[]>(PlikProperty, data.Plik.ToArray());
			base.LoadProperty<long>(RozmiarPlikuProperty, data.RozmiarPliku);
			base.LoadProperty<DateTime?>(DataUtworzeniaPlikuProperty, data.DataUtworzeniaPliku);
			base.LoadProperty<DateTime?>(DataOstatniejModyfikacjiProperty, data.DataOstatniejModyfikacji);
			base.LoadProperty<string>(RozszerzenieProperty, data.Rozszerzenie);
		}

		public static bibPlik Get(System.Data.SqlClient.SqlDataReader datareader, int startindex)
		{
			bibPlik obj = new bibPlik();
			// startindex is the position of IdPliku in the reader; the other seven columns follow
			// in FieldListSqlFormated order.
			obj.DataPortal_Fetch(datareader, startindex);
			obj.MarkOld();
			
			return obj;
		}

		public static bibPlik GetChild(System.Data.SqlClient.SqlDataReader datareader, int startindex)
		{
			bibPlik obj = new bibPlik();
			obj.DataPortal_Fetch(datareader, startindex);
			obj.MarkAsChild();
			obj.MarkOld();
			
			return obj;
		}

		[Obfuscation(Exclude = true)]
		private void DataPortal_Fetch(System.Data.SqlClient.SqlDataReader datareader, int startindex)
		{
					// IdPliku and RozmiarPliku are cast without a DBNull check, so a NULL in
					// either throws InvalidCastException; the other columns map DBNull to null.
					// With startindex 8, IdPliku is read from column 8 and Rozszerzenie from
					// column 15.
					base.LoadProperty<long>(IdPlikuProperty, (long)datareader[startindex]);
					base.LoadProperty<string>(NazwaPlikuProperty, datareader[1 + startindex] == DBNull.Value ? null : (String)datareader[1 + startindex]);
					base.LoadProperty<string>(SciezkaDoPlikuProperty, datareader[2 + startindex] == DBNull.Value ? null : (String)datareader[2 + startindex]);
					base.LoadProperty<byte[]>(PlikProperty, datareader[3 + startindex] == DBNull.Value ? null : (Byte[])datareader[3 + startindex]);
					base.LoadProperty<long>(RozmiarPlikuProperty, (long)datareader[4 + startindex]);
					base.LoadProperty<DateTime?>(DataUtworzeniaPlikuProperty, (DateTime?)(datareader[5 + startindex] == DBNull.Value ? (DateTime?)null: (DateTime?)datareader[5 + startindex]));
					base.LoadProperty<DateTime?>(DataOstatniejModyfikacjiProperty, (DateTime?)(datareader[6 + startindex] == DBNull.Value ? (DateTime?)null: (DateTime?)datareader[6 + startindex]));
					base.LoadProperty<string>(RozszerzenieProperty, datareader[7 + startindex] == DBNull.Value ? null : (String)datareader[7 + startindex]);
		}

		#endregion

		#region DataPortal_Fetch SqlQueryCriteria

		[Obfuscation(Exclude = true)]
		private void DataPortal_Fetch(SqlQueryCriteria value)
		{
			bool omit = false;
			if (!omit)
				this.DataPortal_Fetch_SqlQueryCriteria_Generated(value);
		}

		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
		{
			// The criteria is stored before the query, so the object keeps it even when no row is
			// found.
			this.criteria = value;
	  
			// Opens its own context on every call and does not use a shared _Ctx.
			using (LD.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				// SqlQuery is appended as text after "where", and only the first row returned is
				// used; no row raises lkElementNotFound.
				var _tbl = ctx.ExecuteQuery<LD.bibPlik>("select * from [dbo].[bibPlik] where " + value.SqlQuery).FirstOrDefault();
				if (_tbl == null)
					throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

				base.LoadProperty<long>(IdPlikuProperty, _tbl.IdPliku);
				base.LoadProperty<string>(NazwaPlikuProperty, _tbl.NazwaPliku);
				base.LoadProperty<string>(SciezkaDoPlikuProperty, _tbl.SciezkaDoPliku);
				if (_tbl.Plik != null)
					base.LoadProperty<byte[]>(PlikProperty, _tbl.Plik.ToArray());
				base.LoadProperty<long>(RozmiarPlikuProperty, _tbl.RozmiarPliku);
				base.LoadProperty<DateTime?>(DataUtworzeniaPlikuProperty, _tbl.DataUtworzeniaPliku);
				base.LoadProperty<DateTime?>(DataOstatniejModyfikacjiProperty, _tbl.DataOstatniejModyfikacji);
				base.LoadProperty<string>(RozszerzenieProperty, _tbl.Rozszerzenie);
			}
		}

		#endregion

		#region Child_Fetch

		/// <summary>
		/// CSLA child data portal entry points; each forwards to the matching root method, so
		/// children go through the same hooks, scopes and permission checks.
		/// </summary>
		private void Child_Fetch(IbibPlikDal data)
		{
			DataPortal_Fetch(data);
		}

		#endregion

		#region Child_Insert

		private void Child_Insert()
		{
			DataPortal_Insert();
		}

		#endregion

		#region Child_Update

		private void Child_Update()
		{
			DataPortal_Update();
		}

		#endregion

		#region Child_DeleteSelf

		private void Child_DeleteSelf()
		{
			DataPortal_DeleteSelf();
		}

		#endregion

		#region DataPortal_CreateParams

		/// <summary>
		/// Target of the reflective create in NewChild(criteria); its empty body means create by
		/// criteria loads no defaults.
		/// </summary>
		[Obfuscation(Exclude = true)]
		private void DataPortal_Create(CriteriaBase criteria)
		{
		}

		#endregion

		#endregion

		#region IBOSchemaDefinition

		#region SchemaTableDefinition

		public IBusinessSimpleElement MakeSimpleObject()
		{
			// Builds a bibPlikSimple snapshot. The columns are copied, and the foreign key and
			// list loaders have empty bodies, so the snapshot holds only the eight columns.
			SELTENIX.ERP.Biblioteka.BO.Simple.bibPlikSimple simple = new SELTENIX.ERP.Biblioteka.BO.Simple.bibPlikSimple();
			this.LoadColumnToSimple(ref simple);
			this.LoadFKTablesToSimple(ref simple);
			this.LoadListsToSimple(ref simple);
			return simple;
		}

		public void LoadColumnToSimple(ref SELTENIX.ERP.Biblioteka.BO.Simple.bibPlikSimple simple)
		{
			simple.IdPliku = IdPliku;
			simple.NazwaPliku = NazwaPliku;
			simple.SciezkaDoPliku = SciezkaDoPliku;
			simple.Plik = Plik;
			simple.RozmiarPliku = RozmiarPliku;
			simple.DataUtworzeniaPliku = DataUtworzeniaPliku;
			simple.DataOstatniejModyfikacji = DataOstatniejModyfikacji;
			simple.Rozszerzenie = Rozszerzenie;
		}

		public void LoadFKTablesToSimple(ref SELTENIX.ERP.Biblioteka.BO.Simple.bibPlikSimple simple)
		{
		}

		public void LoadListsToSimple(ref SELTENIX.ERP.Biblioteka.BO.Simple.bibPlikSimple simple)
		{
		}

		#endregion

		#endregion

		#region ICslaBusinessClone

		public FieldDataManager GetFields()
		{
			// Exposes CSLA's field manager for clone support.
			return base.FieldManager;
		}

		public void MarkAsChild()
		{
			// Public wrapper over the protected CSLA method, so code outside this class can mark
			// instances as child.
			base.MarkAsChild();
		}

		[Browsable(false)]
		public bool IsChild
		{
			get
			{
				return base.IsChild;
			}
		}

		#endregion

		#region ISimpleObjectProvider

		[Browsable(false)]
		public object Uid
		{
			get
			{
				return GetIdValue();
			}
		}

		public string LookupText
		{
			get
			{
				// Lookup lists show NazwaPliku, which may be null.
				string returnValue = NazwaPliku;

				return returnValue;
			}
		}

		#endregion

		#region IBusinessElement

		public void DeleteEntity()
		{
			bibPlik.Delete(this);
		}

		public IBusinessElement SaveEntity()
		{
			return this.Save();
		}

		public IBusinessElement CloneEntity()
		{
			// CSLA's Clone returns a deep copy of the object graph.
			return (IBusinessElement)base.Clone();
		}

		public void ReFetchEntity()
		{
			this.Fetch();
		}

		public bool IsEntityValid()
		{
			return this.IsValid;
		}

		public bool IsEntitySavable()
		{
			// Returns true regardless of validity or dirtiness; IsEntityValid and IsEntityDirty
			// report those.
			return true;
		}

		public bool IsEntityDirty()
		{
			return this.IsDirty;
		}

		public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
			// Adapts the typed asynchronous save to the IBusinessElement handler, passing the
			// object, error and user state on unchanged.
			this.BeginSave((object o, DataPortalResult<bibPlik> r) => handler(o, new DataPortalResult<IBusinessElement>((IBusinessElement)r.Object, r.Error, r.UserState)));
		}

		public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
			this.BeginFetch((object o, DataPortalResult<bibPlik> r) => handler(o, new DataPortalResult<IBusinessElement>((IBusinessElement)r.Object, r.Error, r.UserState)));
		}

		#endregion

		#endregion

		#region Commands

		#region ExistsCommand

		[Serializable()]
		public class ExistsCommand : Csla.CommandBase
		{
			/// <summary>
			/// Filled by DataPortal_Execute and read back by Exists after the command returns.
			/// </summary>
			public bool Exists;
			public long IdPliku;
			public ExistsCommand(long IdPliku)
			{
				this.IdPliku = IdPliku;
			}

			[Obfuscation(Exclude = true)]
			protected override void DataPortal_Execute()
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					IQueryable<LD.bibPlik> qry = from c in ctx.bibPliks where c.IdPliku == IdPliku select c;
					// True when at least one row has this IdPliku; Count runs as a single database
					// query.
					Exists = qry.Count() > 0;
				}
			}
		}

		#endregion

		#endregion
	}
	#pragma warning restore 1591
}
