using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Transactions;
using Csla;
using Csla.Reflection;
using Csla.Validation;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.CslaExtensions.Validation;
using SELTENIX.ERP.Report.Interfaces;
using SELTENIX.ERP.Report.BO.DAL;
using SELTENIX.ERP.Report.BO;
using SELTENIX.ERP.Report.BO.Schemas;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Report.BO
{
	/// <summary>
	///Zapytanie używane do wyciągania danych
	///<para>TableName:rapZapytanie</para>
	///<para>Description:dbo.rapZapytanie</para>
	/// </summary>
	[global::System.Serializable]

	public class rapZapytanie : BOBase<rapZapytanie> , IrapZapytanie, IrapZapytanieDal, IBusinessElement , IUid , IFieldsProvider 
	{
#region Generated after Constructor:
#endregion
#region Generated before partial methods declaration:
#endregion
#region Constructor()
		/// <summary>
		///Enforces use as factory, as well as no instance
		/// </summary>
		private  rapZapytanie()
		{
		}
#endregion

#region Field list
		/// <summary>
		///Number of database fields of rapZapytanie.
		/// </summary>
		public const int FieldCount = 10;

		/// <summary>
		///Formatted SQL list of fields; {0} is the table alias.
		/// </summary>
		public const string FieldListSqlFormated = "\r\n{0}.IdZapytania {0}_IdZapytania\r\n,{0}.Nazwa {0}_Nazwa\r\n,{0}.Query {0}_Query\r\n,{0}.Schema {0}_Schema\r\n,{0}.Aplikacje {0}_Aplikacje\r\n,{0}.KodModuluBiznesowego {0}_KodModuluBiznesowego\r\n,{0}.Zmodyfikowany {0}_Zmodyfikowany\r\n,{0}.Systemowy {0}_Systemowy\r\n,{0}.DataUtworzenia {0}_DataUtworzenia\r\n,{0}.DataModyfikacji {0}_DataModyfikacji";
#endregion

#region Public BeginSave
/// <summary>
/// Asynchronously saves data from Business Object to source store.
/// </summary>
/// <param name="handlercompleted">Eventhandler to executed after operation was completed</param>
public void BeginSave(EventHandler<DataPortalResult<rapZapytanie>> handlercompleted)
{
    if (!IsDirty)
    {
        handlercompleted(this, new DataPortalResult<rapZapytanie>(this, null, null));
    }
    else
    {
        if (!Validate(handlercompleted)) return;
        var dp = new DataPortal<rapZapytanie>();
        dp.UpdateCompleted += (sender, result) =>
        {
            if (result.Object == null) return;
            Fetch(result.Object);
        };
        dp.UpdateCompleted += handlercompleted;
        dp.BeginUpdate(this);
    }
}
#endregion
#region Public BeginNew
/// <summary>
/// Asynchronously creates new BusinessObject
/// </summary>
/// <param name="handlercompleted">Eventhandler to executed after operation was completed
/// </param>
public static void BeginNew(EventHandler<DataPortalResult<rapZapytanie>> handlercompleted)
{
    var dp = new DataPortal<rapZapytanie>();
    dp.CreateCompleted += (sender, result) =>
	{
		if(result.Object != null) 
		{
            result.Object.MarkClean();
		}
		handlercompleted(sender, result);
	};
    dp.BeginCreate();
}

/// <summary>
/// Asynchronously creates new child BusinessObject
/// </summary>
/// <param name="handlercompleted">Eventhandler to executed after operation was completed
/// </param>
public static void BeginNewChild(EventHandler<DataPortalResult<rapZapytanie>> handlercompleted)
{
    var dp = new DataPortal<rapZapytanie>();
    dp.CreateCompleted += (sender, result) =>
	{
		if(result.Object != null) 
		{
            result.Object.MarkAsChild();
            result.Object.MarkClean();
		}
		handlercompleted(sender, result);
	};
    dp.BeginCreate();
}

/// <summary>
/// Asynchronously creates new child BusinessObject
/// </summary>
/// <param name="criteria">
/// CriteriaBase overload of method
/// </param>
/// <param name="handlercompleted">Eventhandler to executed after operation was completed
/// </param>
public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<rapZapytanie>> handlercompleted)
{
    var dp = new DataPortal<rapZapytanie>();
    dp.CreateCompleted += (sender, result) =>
	{
		if(result.Object != null) 
		{
            result.Object.MarkAsChild();
            result.Object.MarkClean();
		}
		handlercompleted(sender, result);
	};
    dp.BeginCreate(criteria);
}
#endregion
#region Public BeginGet
/// <summary>
/// Returns BusinessObject
/// </summary>
/// <param name="criteria">
/// CriteriaBase overload of method
/// </param>
/// <param name="handlercompleted">Eventhandler to executed after operation was completed
/// </param>
public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<rapZapytanie>> handlercompleted)
{
    var dp = new DataPortal<rapZapytanie>();
    dp.FetchCompleted += (sender, result) =>
	{
		if(result.Object != null) 
		{
            result.Object.MarkOld();
		}
		handlercompleted(sender, result);
	};
    dp.BeginFetch(criteria);
}

/// <summary>
/// Returns BusinessObject
/// </summary>
/// <param name="criteria">
/// SqlQueryCriteria overload of method
/// </param>
/// <param name="handlercompleted">Eventhandler to executed after operation was completed
/// </param>
public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<rapZapytanie>> handlercompleted)
{
    var dp = new DataPortal<rapZapytanie>();
    dp.FetchCompleted += (sender, result) =>
	{
		if(result.Object != null) 
		{
            result.Object.MarkOld();
		}
		handlercompleted(sender, result);
	};
    dp.BeginFetch(criteria);
}
#endregion


#region Public BeginDelete
/// <summary>
/// Asynchronously attempts to delete an object from the source store by finding first
/// </summary>
/// <param name="item">The item to delete</param>
/// <param name="handlercompleted">Eventhandler to executed after operation was completed
/// </param>
public static void BeginDelete(rapZapytanie item, EventHandler<DataPortalResult<rapZapytanie>> handlercompleted)
{
	DataPortal.BeginDelete(item, handlercompleted);
}
#endregion



#region Public BeginDelete
/// <summary>
/// Asynchronously deletes BusinessObject
/// </summary>
/// <param name="id">
/// id of object to delete
/// </param>
/// <param name="handlercompleted">Eventhandler to executed after operation was completed
/// </param>
public static void BeginDelete(int id, EventHandler<DataPortalResult<rapZapytanie>> handlercompleted)
{
	DataPortal<rapZapytanie> dp = new DataPortal<rapZapytanie>();
	dp.DeleteCompleted += handlercompleted;
	dp.BeginDelete(new SingleCriteria<rapZapytanie, Int32>(id));
}
#endregion

#region Public BeginGetChild
/// <summary>
/// Returns BusinessObject
/// </summary>
/// <param name="criteria">
/// criteria for object to get
/// </param>
/// <param name="handlercompleted">Eventhandler to executed after operation was completed
/// </param>
public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<rapZapytanie>> handlercompleted)
{
    var dp = new DataPortal<rapZapytanie>();
    dp.FetchCompleted += (sender, result) =>
	{
		if(result.Object != null) 
		{
            result.Object.MarkAsChild();
            result.Object.MarkOld();
		}
		handlercompleted(sender, result);
	};
    dp.BeginFetch(criteria);
}
#endregion


#region Public BeginGet
/// <summary>
/// Returns BusinessObject
/// </summary>
/// <param name="id">
/// id of object to get
/// </param>
/// <param name="handlercompleted">Eventhandler to executed after operation was completed
/// </param>
public static void BeginGet(int id, EventHandler<DataPortalResult<rapZapytanie>> handlercompleted)
{
    var dp = new DataPortal<rapZapytanie>();
    dp.FetchCompleted += (sender, result) =>
	{
		if(result.Object != null) 
		{
            result.Object.MarkOld();
		}
		handlercompleted(sender, result);
	};
    dp.BeginFetch(new SingleCriteria<rapZapytanie, int>(id));
}
#endregion
#region Public BeginGetChild
/// <summary>
/// Returns BusinessObject
/// </summary>
/// <param name="id">
/// id of object to get
/// </param>
/// <param name="handlercompleted">Eventhandler to executed after operation was completed
/// </param>
public static void BeginGetChild(int id, EventHandler<DataPortalResult<rapZapytanie>> handlercompleted)
{
    var dp = new DataPortal<rapZapytanie>();
    dp.FetchCompleted += (sender, result) =>
	{
		if(result.Object != null) 
		{
            result.Object.MarkAsChild();
            result.Object.MarkOld();
		}
		handlercompleted(sender, result);
	};
    dp.BeginFetch(new SingleCriteria<rapZapytanie, int>(id));
}
#endregion

#region Public BeginFetch
/// <summary>
/// Asynchronously fetches data for specified business object from source store to object's properties
/// </summary>
/// <param name="handlercompleted">Eventhandler to executed after operation was completed</param>
public void BeginFetch(EventHandler<DataPortalResult<rapZapytanie>> handlercompleted)
{
    var dp = new DataPortal<rapZapytanie>();
    dp.FetchCompleted += (sender, result) =>
    {
        if (result.Object != null)
        {
            Fetch(result.Object);
        }
        handlercompleted(sender, result);
    };
    dp.BeginFetch(new SingleCriteria<rapZapytanie, int>(this.IdZapytania));
}
#endregion


#region Properties
		/// <summary>
		///Klucz główny tabeli rapZapytanie
		/// </summary>
		public int IdZapytania 
		{ 
			get { return GetProperty (IdZapytaniaProperty); }
		}  
			
		/// <summary>
		///Nazwa zapytania
		/// </summary>
		public string Nazwa 
		{ 
			get { return GetProperty (NazwaProperty); }
            set { SetProperty(NazwaProperty, value);}
		}  
			
		/// <summary>
		///Zapytanie SQL
		/// </summary>
		public string Query 
		{ 
			get { return GetProperty (QueryProperty); }
            set { SetProperty(QueryProperty, value);}
		}  
			
		/// <summary>
		///schemat bazodanowy na którym zapytanie powinno być wykonywane
		/// </summary>
		public string Schema 
		{ 
			get { return GetProperty (SchemaProperty); }
            set { SetProperty(SchemaProperty, value);}
		}  
			
		/// <summary>
		///lista aplikacji oddzielonych znakiem ,(przecinek). Określa z których aplikacji będzie można wywołać to zapytania.
		/// </summary>
		public string Aplikacje 
		{ 
			get { return GetProperty (AplikacjeProperty); }
            set { SetProperty(AplikacjeProperty, value);}
		}  
			
		/// <summary>
		///Powiązanie raportu z modułem biznesowym
		/// </summary>
		public string KodModuluBiznesowego 
		{ 
			get { return GetProperty (KodModuluBiznesowegoProperty); }
            set { SetProperty(KodModuluBiznesowegoProperty, value);}
		}  
			
		/// <summary>
		///Czy zapytanie zostało zmodyfikowane w stosunku do oryginału
		/// </summary>
		public bool? Zmodyfikowany 
		{ 
			get { return GetProperty (ZmodyfikowanyProperty); }
            set { SetProperty(ZmodyfikowanyProperty, value);}
		}  
			
		/// <summary>
		///Czy zapytanie jest systemowe
		/// </summary>
		public bool? Systemowy 
		{ 
			get { return GetProperty (SystemowyProperty); }
            set { SetProperty(SystemowyProperty, value);}
		}  
			
		/// <summary>
		///Data utworzenia rekordu
		/// </summary>
		public System.DateTime? DataUtworzenia 
		{ 
			get { return GetProperty (DataUtworzeniaProperty); }
            set { SetProperty(DataUtworzeniaProperty, value);}
		}  
			
		/// <summary>
		///Data ostatniej modyfikacji rekordu
		/// </summary>
		public System.DateTime? DataModyfikacji 
		{ 
			get { return GetProperty (DataModyfikacjiProperty); }
            set { SetProperty(DataModyfikacjiProperty, value);}
		}  
		#region   ChildBegin
		#region   rapWidokDanychs	
		/// <summary>
		///Maintains metadata about <see cref="rapWidokDanychs"/> property.
		/// </summary><remarks/>
		public rapWidokDanychs rapWidokDanychs
		{ 
			get 
			{
				if ((ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) 
					&& (GetProperty (rapWidokDanychsProperty)) == null)
				{
					if (!IsNew)
						LoadProperty (rapWidokDanychsProperty, rapWidokDanychs.GetChild(new rapWidokDanychs.rapZapytanieCriteria(this.IdZapytania),this.Ctx));
					else
						LoadProperty (rapWidokDanychsProperty, rapWidokDanychs.NewChild(new rapWidokDanychs.rapZapytanieCriteria(this.IdZapytania),this.Ctx));					
				}
				return GetProperty (rapWidokDanychsProperty); 
			}
            set { SetProperty(rapWidokDanychsProperty, value);}
		}
        public bool BeginGetrapWidokDanychsIsRunning = false;
        public void BeginGetrapWidokDanychs(EventHandler<DataPortalResult<rapWidokDanychs>> handlercompleted)
        {
        	#if DESIGN
            return;
            #endif
            BeginGetrapWidokDanychsIsRunning = true;
            rapWidokDanychs.BeginGetChild(new rapWidokDanychs.rapZapytanieCriteria(this.IdZapytania),
                                             delegate(object o, DataPortalResult<rapWidokDanychs> e)
                                             {
                                             	LoadProperty (rapWidokDanychsProperty, e.Object);
                                             	
                                             	BeginGetrapWidokDanychsIsRunning = false;
                                        		if(handlercompleted != null) handlercompleted(this, e);
                                             });
        }
        System.Collections.Generic.IList<SELTENIX.ERP.Report.Interfaces.IrapWidokDanych> SELTENIX.ERP.Report.Interfaces.IrapZapytanie.rapWidokDanychs
		{ 
			get {	return (System.Collections.Generic.IList<SELTENIX.ERP.Report.Interfaces.IrapWidokDanych>) rapWidokDanychs; }
            set { rapWidokDanychs=(SELTENIX.ERP.Report.BO.rapWidokDanychs) value; }
		}
		#endregion
		#region   pur
		#endregion
		#endregion
		#endregion
		#region   Registration of properties
		/// <summary>
		///Registers a BusinessProperty for this object.
		///<para>Maintains metadata about <see cref="IdZapytania"/> property.</para>
		/// </summary>
		public static BusinessPropertyInfo<int> IdZapytaniaProperty = RegisterBusinessProperty<int>(typeof(rapZapytanie), new BusinessPropertyInfo<int>("IdZapytania"));

		/// <summary>
		///Registers a BusinessProperty for this object.
		///<para>Maintains metadata about <see cref="Nazwa"/> property.</para>
		/// </summary>
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(rapZapytanie), new BusinessPropertyInfo<string>("Nazwa"));

		/// <summary>
		///Registers a BusinessProperty for this object.
		///<para>Maintains metadata about <see cref="Query"/> property.</para>
		/// </summary>
		public static BusinessPropertyInfo<string> QueryProperty = RegisterBusinessProperty<string>(typeof(rapZapytanie), new BusinessPropertyInfo<string>("Query"));

		/// <summary>
		///Registers a BusinessProperty for this object.
		///<para>Maintains metadata about <see cref="Schema"/> property.</para>
		/// </summary>
		public static BusinessPropertyInfo<string> SchemaProperty = RegisterBusinessProperty<string>(typeof(rapZapytanie), new BusinessPropertyInfo<string>("Schema"));

		/// <summary>
		///Registers a BusinessProperty for this object.
		///<para>Maintains metadata about <see cref="Aplikacje"/> property.</para>
		/// </summary>
		public static BusinessPropertyInfo<string> AplikacjeProperty = RegisterBusinessProperty<string>(typeof(rapZapytanie), new BusinessPropertyInfo<string>("Aplikacje"));

		/// <summary>
		///Registers a BusinessProperty for this object.
		///<para>Maintains metadata about <see cref="KodModuluBiznesowego"/> property.</para>
		/// </summary>
		public static BusinessPropertyInfo<string> KodModuluBiznesowegoProperty = RegisterBusinessProperty<string>(typeof(rapZapytanie), new BusinessPropertyInfo<string>("KodModuluBiznesowego"));

		/// <summary>
		///Registers a BusinessProperty for this object.
		///<para>Maintains metadata about <see cref="Zmodyfikowany"/> property.</para>
		/// </summary>
		public static BusinessPropertyInfo<bool?> ZmodyfikowanyProperty = RegisterBusinessProperty<bool?>(typeof(rapZapytanie), new BusinessPropertyInfo<bool?>("Zmodyfikowany"));

		/// <summary>
		///Registers a BusinessProperty for this object.
		///<para>Maintains metadata about <see cref="Systemowy"/> property.</para>
		/// </summary>
		public static BusinessPropertyInfo<bool?> SystemowyProperty = RegisterBusinessProperty<bool?>(typeof(rapZapytanie), new BusinessPropertyInfo<bool?>("Systemowy"));

		/// <summary>
		///Registers a BusinessProperty for this object.
		///<para>Maintains metadata about <see cref="DataUtworzenia"/> property.</para>
		/// </summary>
		public static BusinessPropertyInfo<DateTime?> DataUtworzeniaProperty = RegisterBusinessProperty<DateTime?>(typeof(rapZapytanie), new BusinessPropertyInfo<DateTime?>("DataUtworzenia"));

		/// <summary>
		///Registers a BusinessProperty for this object.
		///<para>Maintains metadata about <see cref="DataModyfikacji"/> property.</para>
		/// </summary>
		public static BusinessPropertyInfo<DateTime?> DataModyfikacjiProperty = RegisterBusinessProperty<DateTime?>(typeof(rapZapytanie), new BusinessPropertyInfo<DateTime?>("DataModyfikacji"));
		#region ChildPropertyRegion
		
		/// <summary>
		///Registers a BusinessProperty for this object.
		///<para>Maintains metadata about <see cref="rapWidokDanychs"/> property.</para>
		/// </summary>
		public static BusinessPropertyInfo<rapWidokDanychs> rapWidokDanychsProperty = RegisterBusinessProperty<rapWidokDanychs>(typeof(rapZapytanie), new BusinessPropertyInfo<rapWidokDanychs>("rapWidokDanychs"));		
		#endregion
		
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType,
			BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)RegisterProperty(objectType, info);
		}
	
		#endregion

	
		#region Overrides

		/// <summary>
		///  Override to return a string indicatic the identify of this
		///  object to be used in logging.
		///</summary>
		public override string ToString()
		{
			return IdZapytania.ToString();
		}

		/// <summary>
		///  Override to return a string indicatic the Id property of this object.
		///</summary>
		protected override object GetIdValue()
		{
			return IdZapytania;
		}

		/// <summary>
		///Returns id property for this object.
		///</summary>
		public object GetId()
		{
			return GetIdValue();
		}

		/// <summary>
		///Adds validation rules for rapZapytanie.
		///</summary>
		protected override void AddBusinessRules()
		{
			ValidationRules.AddRule(new RuleHandler(GinaRules.StringMaxLength), new GinaRules.MaxLengthRuleArgs(NazwaProperty, 50, lkNazwaStringMaxLengthRuleKey.Localize()));
			ValidationRules.AddRule(new RuleHandler(GinaRules.StringMaxLength), new GinaRules.MaxLengthRuleArgs(AplikacjeProperty, 100, lkAplikacjeStringMaxLengthRuleKey.Localize()));
			ValidationRules.AddRule(new RuleHandler(GinaRules.StringMaxLength), new GinaRules.MaxLengthRuleArgs(KodModuluBiznesowegoProperty, 20, lkKodModuluBiznesowegoStringMaxLengthRuleKey.Localize()));
			ValidationRules.AddRule(new RuleHandler(GinaRules.IncorrectDateValue), new GinaRules.GinaRuleArgs(DataUtworzeniaProperty, lkDataUtworzeniaIncorrectDateValueRuleKey.Localize()));
			ValidationRules.AddRule(new RuleHandler(GinaRules.IncorrectDateValue), new GinaRules.GinaRuleArgs(DataModyfikacjiProperty, lkDataModyfikacjiIncorrectDateValueRuleKey.Localize()));
		}
		#endregion

		#region Exists

		/// <summary>
		///Determines whether rapZapytanie exists in database by IdZapytania.
		///</summary>
		/// <param name="IdZapytania">IdZapytania.</param>
		public static bool Exists(int IdZapytania)
		{
			var command = new ExistsCommand(IdZapytania);
			command = DataPortal.Execute(command);
			return command.Exists;
		}

		/// <summary>
		///Provides a command object to determine whether 
		///  rapZapytanie exists.
		///</summary>
		[Serializable()]
		public class ExistsCommand : Csla.CommandBase
		{
			/// <summary>
			///Informs if object by specified IdZapytania exists in database.
			///</summary>
			public bool Exists;

			/// <summary>
			///IdZapytania of the object to look for.
			///</summary>
			public int IdZapytania;

		    /// <summary>
		    /// Initializes a new instance of the <see cref="ExistsCommand"/> class.
		    /// </summary>
			/// <param name="IdZapytania">IdZapytania</param>
			public ExistsCommand (int IdZapytania)
			{
				this.IdZapytania = IdZapytania;
			}

			/// <summary>
			/// Does the actual execution of the command on the server.
			/// </summary>
            [SmartAssembly.Attributes.DoNotObfuscateAttribute]
			protected override void DataPortal_Execute()
			{
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    var q = from c in ctx.rapZapytanies
                			where c.IdZapytania == IdZapytania
                			select c;

                    Exists = q.Count() > 0;
                }
			} // DataPortal_Execute
		} // ExistsCommand
        #endregion


		#region IrapZapytanie

		/// <summary>
		///Returns this object as its interface.
		///</summary>
		[Browsable(false)]
		public IrapZapytanie IBusiness
		{
			get { return this; }
		}

		#endregion
	
		#region Constructor()		
 		
 

 
		/// <summary>
		///Factory method for <see cref="rapZapytanie"/> instance.
		/// </summary>
		public static rapZapytanie New()
		{
		    rapZapytanie obj = null;
			#if(DESIGN)
			return obj;			
			#endif
			obj = new rapZapytanie();
            obj.DataPortal_Create();
			obj.MarkClean();
			return obj;
		}
		/// <summary>
		///Factory method for BusinessObject instance.
		///</summary>
		/// <param name="ctx">ctx</param>
		internal static rapZapytanie New(DaLinqDataContext ctx)
		{
		    rapZapytanie obj = null;
			#if(DESIGN)
			return obj;			
			#endif
			obj = new rapZapytanie();
			obj.Ctx = ctx;			
            obj.DataPortal_Create();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		///Factory method for BusinessObject instance.
		///</summary>
		public static rapZapytanie NewChild()
		{
		    rapZapytanie obj = null;
			#if(DESIGN)
			return obj;			
			#endif
			obj = new rapZapytanie();
            obj.DataPortal_Create();
			obj.MarkAsChild();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		///Factory method for BusinessObject instance.
		///</summary>
		/// <param name="ctx">ctx</param>
		internal static rapZapytanie NewChild(DaLinqDataContext ctx)
		{
		    rapZapytanie obj = null;
			#if(DESIGN)
			return obj;			
			#endif
			obj = new rapZapytanie();
			obj.Ctx = ctx;			
            obj.DataPortal_Create();
			obj.MarkAsChild();
			obj.MarkClean();
			return obj;
		}
		/// <summary>
		///Factory method for BusinessObject instance.
		///</summary>
		/// <param name="criteria">
		///Csla CriteriaBase
		///</param>
		internal static rapZapytanie NewChild(CriteriaBase criteria)
		{
		    rapZapytanie obj = null;
			#if(DESIGN)
			return obj;			
			#endif
			obj = new rapZapytanie();
			obj.DataPortal_Create(criteria);
			obj.MarkAsChild();
			obj.criteria = criteria;
			return obj;
		}

		/// <summary>
		///Factory method for BusinessObject instance.
		///</summary>
		/// <param name="ctx">ctx</param>
		/// <param name="criteria">
		///Csla CriteriaBase
		///</param>
		internal static rapZapytanie NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
		    rapZapytanie obj = null;
			#if(DESIGN)
			return obj;			
			#endif
			obj = new rapZapytanie();
			obj.Ctx = ctx;			
			obj.DataPortal_Create(criteria);
			obj.MarkAsChild();
			obj.criteria = criteria;
			return obj;
		}
		#endregion

		#region Factory Method
        #region public Get
        /// <summary>
        ///Returns BusinessObject
        ///</summary>
        /// <param name="criteria">
        ///Csla CriteriaBase
        ///</param>
     	/// <returns>BusinessObject</returns>
     	internal static rapZapytanie Get(CriteriaBase criteria)
		{
		    rapZapytanie obj = null;
            #if(DESIGN)
            return obj;			
            #endif
			if(ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
         	{
                obj = new rapZapytanie();
         		MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
			}
		    else
      			obj = DataPortal.Fetch<rapZapytanie>(criteria);
			obj.criteria = criteria;
            obj.MarkOld();
			return obj;
		}
        #endregion
		#region public Get with Ctx
        /// <summary>
        ///Returns BusinessObject
        ///</summary>
        /// <param name="criteria">
        ///Csla CriteriaBase
        ///</param>
        /// <param name="ctx">ctx</param>
     	/// <returns>BusinessObject</returns>
     	internal static rapZapytanie Get(CriteriaBase criteria, DaLinqDataContext ctx)
		{
		    rapZapytanie obj = null;
            #if(DESIGN)
            return obj;			
            #endif
			if(ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
         	{
                obj = new rapZapytanie();
                obj.Ctx = ctx;                
         		MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
			}
		    else
      			obj = DataPortal.Fetch<rapZapytanie>(criteria);
			obj.criteria = criteria;
            obj.MarkOld();
			return obj;
		}
        #endregion
		#region public GetChild
        /// <summary>
        ///Returns BusinessObject
        ///</summary>
        /// <param name="criteria">
        ///Csla CriteriaBase
        ///</param>
     	/// <returns>BusinessObject</returns>
     	internal static rapZapytanie GetChild(CriteriaBase criteria)
		{
		    rapZapytanie obj = null;
            #if(DESIGN)
            return obj;			
            #endif
			if(ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
         	{
                obj = new rapZapytanie();
         		MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
			}
		    else
      			obj = DataPortal.Fetch<rapZapytanie>(criteria);
			obj.MarkAsChild();
			obj.criteria = criteria;
            obj.MarkOld();
			return obj;
		}
        #endregion
		#region public GetChild with Ctx
        /// <summary>
        ///Returns BusinessObject
        ///</summary>
        /// <param name="criteria">
        ///Csla CriteriaBase
        ///</param>
     	/// <returns>BusinessObject</returns>
        /// <param name="ctx">ctx</param>
     	internal static rapZapytanie GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
		    rapZapytanie obj = null;
            #if(DESIGN)
            return obj;			
            #endif
			if(ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
         	{
                obj = new rapZapytanie();
                obj.Ctx = ctx;                
         		MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
			}
		    else
      			obj = DataPortal.Fetch<rapZapytanie>(criteria);
			obj.MarkAsChild();
			obj.criteria = criteria;
            obj.MarkOld();
			return obj;
		}
        #endregion
		#region public Get with SqlQueryCriteria
        /// <summary>
        ///Returns BusinessObject
        ///</summary>
        /// <param name="criteria">
        ///SqlQueryCriteria
        ///</param>
     	/// <returns>BusinessObject</returns>
     	public static rapZapytanie Get(SqlQueryCriteria criteria)
		{
		    rapZapytanie obj = null;
            #if(DESIGN)
            return obj;			
            #endif
			if(ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
         	{
                obj = new rapZapytanie();
         		obj.DataPortal_Fetch(criteria);
			}
		    else
      			obj = DataPortal.Fetch<rapZapytanie>(criteria);
			obj.criteria = criteria;
            obj.MarkOld();
			return obj;
		}
        #endregion
		#region public Get with Ctx
        /// <summary>
        ///Returns BusinessObject
        ///</summary>
        /// <param name="criteria">
        ///SqlQueryCriteria
        ///</param>
        /// <param name="ctx">ctx</param>
     	/// <returns>BusinessObject</returns>
     	internal static rapZapytanie Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
		{
		    rapZapytanie obj = null;
            #if(DESIGN)
            return obj;			
            #endif
			if(ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
         	{
                obj = new rapZapytanie();
                obj.Ctx = ctx;                
         		obj.DataPortal_Fetch(criteria);
			}
		    else
      			obj = DataPortal.Fetch<rapZapytanie>(criteria);
			obj.criteria = criteria;
            obj.MarkOld();
			return obj;
		}
        #endregion
		#region  public Delete

		/// <summary>
		///Attempts to delete an object from the source store by finding first
		/// </summary>
		/// <param name="item">The item to delete</param>
		public static void Delete(rapZapytanie item)
		{
            #if(DESIGN)
            return;			
            #endif
			if(ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
         	{
				item.DataPortal_DeleteSelf();
			}
		    else
	      		DataPortal.Delete<rapZapytanie>(item);
  		}
		#endregion
 		#region  private Delete with ctx

		/// <summary>
		///Attempts to delete an object from the source store by finding first
		/// </summary>
		/// <param name="item">The item to delete</param>
		/// <param name="ctx">ctx</param>
		internal static void Delete(rapZapytanie item, DaLinqDataContext ctx)
		{
            #if(DESIGN)
            return;			
            #endif
			if(ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
         	{
                item.Ctx = ctx;
				item.DataPortal_DeleteSelf();
			}
		    else
	      		DataPortal.Delete<rapZapytanie>(item);
  		}
		#endregion
 		#region  Delete with criteria

		/// <summary>
		///Attempts to delete an object from the source store by criteria
		/// </summary>
		/// <param name="criteria">Csla CriteriaBase</param>
		internal static void Delete(CriteriaBase criteria)
		{
            #if(DESIGN)
            return;			
            #endif
			if(ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
         	{
                var obj = new rapZapytanie();
				MethodCaller.CallMethod(obj, "DataPortal_Delete", criteria);
			}
		    else
	      		DataPortal.Delete<rapZapytanie>(criteria);
  		}

		/// <summary>
		///Attempts to delete an object from the source store by criteria
		/// </summary>
		/// <param name="criteria">Csla CriteriaBase</param>
		/// <param name="ctx">ctx</param>
		internal static void Delete(CriteriaBase criteria, DaLinqDataContext ctx)
		{
            #if(DESIGN)
            return;			
            #endif
			if(ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
         	{
                var obj = new rapZapytanie();
                obj.Ctx = ctx;
				MethodCaller.CallMethod(obj, "DataPortal_Delete", criteria);
			}
		    else
	      		DataPortal.Delete<rapZapytanie>(criteria);
  		}
		#endregion
		
		
		#region Base Save
	
		/// <summary>
		///Saves the object based on if the object is new or old.
		/// </summary>
        public override rapZapytanie Save()
		{
			var backupres = Save_Generated();
			Fetch(backupres);
			return backupres;
		}
 
		/// <summary>
		///Saves the object based on if the object is new or old.
		/// </summary>
        public rapZapytanie Save_Generated()
		{
			if(ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
         	{
                if(this.IsNew)
			    	DataPortal_Insert();
		    	else
			    	DataPortal_Update();

				return this;
			}
            rapZapytanie obj;
		    if(!IsChild)
			    obj = base.Save();
		    else
                obj = DataPortal.Update<rapZapytanie>(this);
		    return obj; 
        }
		#endregion
	
		#region  Delete
		/// <summary>
		///Deletes this instance.
		/// </summary>
        public override void Delete()
        {
			Delete_Generated();
        } //Delete

		/// <summary>
		///Deletes this instance.
		/// </summary>
        public void Delete_Generated()
        {
			if(ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
         	{
         		DataPortal_DeleteSelf();
			}
			else
      			DataPortal.Delete<rapZapytanie>(this);
        } //Delete
		#endregion

        #region public Get
		/// <summary>
		///Gets a rapZapytanie.
		///</summary>
		/// <param name="id">id</param>
		/// <returns>rapZapytanie instance.</returns>
		public static rapZapytanie Get(int id)
		{
		    rapZapytanie obj = null;
            #if(DESIGN)
            return obj;			
            #endif
			if(ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
         	{
                obj = new rapZapytanie();
                obj.DataPortal_Fetch(new SingleCriteria<rapZapytanie, int>(id));
			}
		    else
      			obj = DataPortal.Fetch<rapZapytanie>(new SingleCriteria<rapZapytanie, int>(id));
			obj.MarkOld();
			return obj;
		}
		#endregion
		#region public Get with Ctx
		/// <summary>
		///Gets a rapZapytanie.
		///</summary>
		/// <param name="id">id</param>
		/// <param name="ctx">ctx</param>
		/// <returns>rapZapytanie instance.</returns>
		public static rapZapytanie Get(int id, DaLinqDataContext ctx)
		{
		    rapZapytanie obj = null;
            #if(DESIGN)
            return obj;			
            #endif
			if(ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
         	{
                obj = new rapZapytanie();
                obj.Ctx = ctx;                
                var crit = new SingleCriteria<rapZapytanie, int>(id);
         		obj.DataPortal_Fetch(crit);
			}
		    else
      			obj = DataPortal.Fetch<rapZapytanie>(new SingleCriteria<rapZapytanie, int>(id));
			obj.MarkOld();
			return obj;
		}
		#endregion
		#region public GetChild
		/// <summary>
		///Gets a rapZapytanie.
		///</summary>
		/// <param name="id">id</param>
		/// <returns>rapZapytanie instance.</returns>
		public static rapZapytanie GetChild(int id)
		{
		    rapZapytanie obj = null;
            #if(DESIGN)
            return obj;			
            #endif
			if(ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
         	{
                obj = new rapZapytanie();
                var crit = new SingleCriteria<rapZapytanie, int>(id);
         		obj.DataPortal_Fetch(crit);
			}
		    else
      			obj = DataPortal.Fetch<rapZapytanie>(new SingleCriteria<rapZapytanie, int>(id));
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}
		#endregion
		#region public GetChild with Ctx
		/// <summary>
		///Gets a rapZapytanie.
		///</summary>
		/// <param name="id">id</param>
		/// <param name="ctx">ctx</param>
		/// <returns>rapZapytanie instance.</returns>
		internal static rapZapytanie GetChild(int id, DaLinqDataContext ctx)
		{
		    rapZapytanie obj = null;
            #if(DESIGN)
            return obj;			
            #endif
			if(ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
         	{
                obj = new rapZapytanie();
                obj.Ctx = ctx;                
                var crit = new SingleCriteria<rapZapytanie, int>(id);
         		obj.DataPortal_Fetch(crit);
			}
		    else
      			obj = DataPortal.Fetch<rapZapytanie>(new SingleCriteria<rapZapytanie, int>(id));
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}
		#endregion
		#endregion
		#region  Fetch
		/// <summary>
		///Fetches a rapZapytanie.
		///</summary>
		public void Fetch()
		{
		    var backup = Get(new SingleCriteria<rapZapytanie, int>(IdZapytania));
			Fetch(backup);
		} 
		#endregion

		#region IrapZapytanieDal
		/// <summary>
		///Returns rapZapytanie.
		///</summary>
  	 	/// <returns>rapZapytanie.</returns>
		internal static rapZapytanie Get(IrapZapytanieDal data)
		{
			var obj = new rapZapytanie();
            obj.DataPortal_Fetch(data);
            obj.MarkOld();
            return obj;
		}
		/// <summary>
		///Returns rapZapytanie.
		///</summary>
  	 	/// <returns>rapZapytanie.</returns>
		internal static rapZapytanie Get(IrapZapytanieDal data, DaLinqDataContext ctx)
		{
			var obj = new rapZapytanie();
			obj.Ctx = ctx;
            obj.DataPortal_Fetch(data);
            obj.MarkOld();
            return obj;
		}

		/// <summary>
		///Returns rapZapytanie.
		///</summary>
  	 	/// <returns>rapZapytanie.</returns>
		internal static rapZapytanie GetChild(IrapZapytanieDal data)
		{
			var obj = new rapZapytanie();
            obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
            obj.MarkOld();
            return obj;
		}
		/// <summary>
		///Returns rapZapytanie.
		///</summary>
  	 	/// <returns>rapZapytanie.</returns>
		internal static rapZapytanie GetChild(IrapZapytanieDal data, DaLinqDataContext ctx)
		{
			var obj = new rapZapytanie();
			obj.Ctx = ctx;
            obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
            obj.MarkOld();
            return obj;
		}

		/// <summary>
		///Factory function to create new instance of rapZapytanie.
		///</summary>
		/// <param name="data">data</param>
   	 	/// <returns></returns>
		public static rapZapytanie New(IrapZapytanieDal data)
		{
            var result = new rapZapytanie();
			result.LoadProperties(data);
            result.MarkClean();
			return result;
		}
        /// <summary>
        ///Loads all properties direct from object.
        ///</summary>
        /// <param name="data">data</param>
        public void LoadProperties(IrapZapytanieDal data)
        {
            NazwaProperty.Load(this, data.Nazwa);
            QueryProperty.Load(this, data.Query);
            SchemaProperty.Load(this, data.Schema);
            AplikacjeProperty.Load(this, data.Aplikacje);
            KodModuluBiznesowegoProperty.Load(this, data.KodModuluBiznesowego);
            ZmodyfikowanyProperty.Load(this, data.Zmodyfikowany);
            SystemowyProperty.Load(this, data.Systemowy);
            DataUtworzeniaProperty.Load(this, data.DataUtworzenia);
            DataModyfikacjiProperty.Load(this, data.DataModyfikacji);
        }

        /// <summary>
        ///Loads all properties direct from object.
        ///</summary>
        /// <param name="data">data</param>
        /// <param name="checkRules">checkRules</param>
        public void LoadProperties(IrapZapytanieDal data, bool checkRules)
        {
            LoadProperties(data);
            if(checkRules) ValidationRules.CheckRules();
        }
		#endregion

		#region DataPortal Data Access

		///<summary>
		///Override to provide custom factory method for rapZapytanie BusinessObject instance.
		///</summary>
		[SmartAssembly.Attributes.DoNotObfuscateAttribute]
		protected override void DataPortal_Create()
		{
			#if(DESIGN)
			return;			
			#endif
            ValidationRules.CheckRules();
		}

		///<summary>
		///Creates rapZapytanie BusinessObject instance for specified criteria.
		///</summary>
		[SmartAssembly.Attributes.DoNotObfuscateAttribute]
		private void DataPortal_Create(CriteriaBase criteria)
		{
		}

		///<summary>
		///Override to fetch data for rapZapytanie from database.
		///</summary>
		[SmartAssembly.Attributes.DoNotObfuscateAttribute]
		private void DataPortal_Fetch(SingleCriteria<rapZapytanie, int> criteria)
		{
			bool OverrideWasDefined = false;
            #if(DESIGN)
            return;
			#else
			#endif
			if(OverrideWasDefined) return;
			DataPortal_Fetch_Generated(criteria);
		}
		internal void DataPortal_Fetch_Generated(SingleCriteria<rapZapytanie, int> criteria)
		{
		    if(Ctx == null)
		    {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    try
                    {
                        DataPortal_Fetch_Generated(criteria, ctx);
                    }
                    finally
                    {
                        if (ctx.Connection.State == ConnectionState.Open)
                        {
                            ctx.Connection.Close();
                        }
                    }
                }
		    }
		    else
		    {
		        DataPortal_Fetch_Generated(criteria, Ctx);
		    }
		}
		private void DataPortal_Fetch_Generated(SingleCriteria<rapZapytanie, int> criteria, DaLinqDataContext ctx)
		{
			var data = (from o in ctx.rapZapytanies
			           where o.IdZapytania == criteria.Value
			           select o).FirstOrDefault();
			if (data==null) throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

			LoadProperty (IdZapytaniaProperty, data.IdZapytania);
			LoadProperty (NazwaProperty, data.Nazwa);
			LoadProperty (QueryProperty, data.Query);
			LoadProperty (SchemaProperty, data.Schema);
			LoadProperty (AplikacjeProperty, data.Aplikacje);
			LoadProperty (KodModuluBiznesowegoProperty, data.KodModuluBiznesowego);
			LoadProperty (ZmodyfikowanyProperty, data.Zmodyfikowany);
			LoadProperty (SystemowyProperty, data.Systemowy);
			LoadProperty (DataUtworzeniaProperty, data.DataUtworzenia);
			LoadProperty (DataModyfikacjiProperty, data.DataModyfikacji);
		}

		/// <summary>
		///Override to insert BusinessObject-data into database.
		///</summary>
		[SmartAssembly.Attributes.DoNotObfuscateAttribute]
		protected override void DataPortal_Insert()
		{
			bool OverrideWasDefined = false;

            #if(DESIGN)
            return;
			#else
			#endif
			if(OverrideWasDefined) return;
			DataPortal_Insert_Generated();
		}

		protected void DataPortal_Insert_Generated()
		{
		    if(_Ctx == null)
		    {
				using(TransactionScope ts = TransactionScopeNew(BoOperationEnum.Insert))	
				{
                    using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        _Ctx = ctx;
                        try
                        {
                            DataPortal_Insert_Generated(ctx);
                        }
                        finally
                        {
                            _Ctx = null;
                            if (ctx.Connection.State == ConnectionState.Open)
                            {
                                ctx.Connection.Close();
                            }
                        }
                    }
                    BoServerPermissions.CheckOne(this, "Create");
					ts.Complete();
				}
		    }
		    else
		    {
		        DataPortal_Insert_Generated(_Ctx);
                BoServerPermissions.CheckOne(this, "Create");
			}
            WasNew = true;
		}
		
		internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
		{
		    if (ConstantsBusinessEntities.CRUDbyProcedures)
		        DataPortal_Insert_Procedure_Generated(ctx);
		    else
		        DataPortal_Insert_Entity_Generated(ctx);
		}
		
		internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
		{
			int? pIdZapytania = null;
			ctx.addrapZapytanie( ref pIdZapytania, ReadProperty(NazwaProperty), ReadProperty(QueryProperty), ReadProperty(SchemaProperty), ReadProperty(AplikacjeProperty), ReadProperty(KodModuluBiznesowegoProperty), ReadProperty(ZmodyfikowanyProperty), ReadProperty(SystemowyProperty), ReadProperty(DataUtworzeniaProperty), ReadProperty(DataModyfikacjiProperty),int.Parse(Ops.CurrentSession.User.UserId));
			LoadProperty (IdZapytaniaProperty,pIdZapytania.Value);
			if(ReadProperty(rapWidokDanychsProperty) != null) ReadProperty(rapWidokDanychsProperty).Save(ctx);
		}

		internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
		{
		    ctx.ObjectTrackingEnabled = true;
			var item = new DAL.rapZapytanie();
			item.IdZapytania = ReadProperty(IdZapytaniaProperty);
			item.Nazwa = ReadProperty(NazwaProperty);
			item.Query = ReadProperty(QueryProperty);
			item.Schema = ReadProperty(SchemaProperty);
			item.Aplikacje = ReadProperty(AplikacjeProperty);
			item.KodModuluBiznesowego = ReadProperty(KodModuluBiznesowegoProperty);
			item.Zmodyfikowany = ReadProperty(ZmodyfikowanyProperty);
			item.Systemowy = ReadProperty(SystemowyProperty);
			item.DataUtworzenia = ReadProperty(DataUtworzeniaProperty);
			item.DataModyfikacji = ReadProperty(DataModyfikacjiProperty);
			ctx.rapZapytanies.InsertOnSubmit(item);
			ctx.SubmitChanges();
			LoadProperty (IdZapytaniaProperty, item.IdZapytania);
			if(ReadProperty(rapWidokDanychsProperty) != null) ReadProperty(rapWidokDanychsProperty).Save(ctx);
		}

		/// <summary>
		///Override to update BusinessObject-data in database.
		///</summary>
		[SmartAssembly.Attributes.DoNotObfuscateAttribute]
		protected override void DataPortal_Update()
		{
			bool OverrideWasDefined = false;
            #if(DESIGN)
            return;
			#else
			#endif

			if(OverrideWasDefined) return;

			DataPortal_Update_Generated();
		}

		protected void DataPortal_Update_Generated()
		{
		    if(_Ctx == null)
		    {
				using(TransactionScope ts = TransactionScopeNew(BoOperationEnum.Update))	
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
                            if (ctx.Connection.State == ConnectionState.Open)
                            {
                                ctx.Connection.Close();
                            }
                        }
                    }
                    if(WasNew)
                        BoServerPermissions.CheckOne(this, "Create");
                    else
                        BoServerPermissions.CheckOne(this, "Update");
					ts.Complete();
				}
		    }
		    else
		    {
                DataPortal_Update_Generated(_Ctx);
                if(WasNew)
                    BoServerPermissions.CheckOne(this, "Create");
                else
                    BoServerPermissions.CheckOne(this, "Update");
			}
		}

		internal void DataPortal_Update_Generated(DaLinqDataContext ctx)
		{
		    if (ConstantsBusinessEntities.CRUDbyProcedures)
		        DataPortal_Update_Procedure_Generated(ctx);
		    else
		        DataPortal_Update_Entity_Generated(ctx);
		}
		
		internal void DataPortal_Update_Procedure_Generated(DaLinqDataContext ctx)
		{
			if(ReadProperty(rapWidokDanychsProperty) != null) ReadProperty(rapWidokDanychsProperty).Save(ctx);
		    if(IsSelfDirty)
			    ctx.updaterapZapytanie(ReadProperty(IdZapytaniaProperty), ReadProperty(NazwaProperty), ReadProperty(QueryProperty), ReadProperty(SchemaProperty), ReadProperty(AplikacjeProperty), ReadProperty(KodModuluBiznesowegoProperty), ReadProperty(ZmodyfikowanyProperty), ReadProperty(SystemowyProperty), ReadProperty(DataUtworzeniaProperty), ReadProperty(DataModyfikacjiProperty), int.Parse(Ops.CurrentSession.User.UserId));
		}

		internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
		{
			if(ReadProperty(rapWidokDanychsProperty) != null) ReadProperty(rapWidokDanychsProperty).Save(ctx);
		    if(IsSelfDirty)
		    {
			    ctx.ObjectTrackingEnabled = true;
                var item = (from o in ctx.rapZapytanies
				           where o.IdZapytania == IdZapytania
				           select o).Single();
				item.IdZapytania = ReadProperty(IdZapytaniaProperty);
				item.Nazwa = ReadProperty(NazwaProperty);
				item.Query = ReadProperty(QueryProperty);
				item.Schema = ReadProperty(SchemaProperty);
				item.Aplikacje = ReadProperty(AplikacjeProperty);
				item.KodModuluBiznesowego = ReadProperty(KodModuluBiznesowegoProperty);
				item.Zmodyfikowany = ReadProperty(ZmodyfikowanyProperty);
				item.Systemowy = ReadProperty(SystemowyProperty);
				item.DataUtworzenia = ReadProperty(DataUtworzeniaProperty);
				item.DataModyfikacji = ReadProperty(DataModyfikacjiProperty);
				ctx.SubmitChanges();
				LoadProperty (IdZapytaniaProperty, item.IdZapytania);
		   }
		}


		/// <summary>
		///Self Deletion.
		///</summary>
		[SmartAssembly.Attributes.DoNotObfuscateAttribute]
		protected override void DataPortal_DeleteSelf()
		{
			bool OverrideWasDefined = false;

            #if(DESIGN)
            return;
			#else
			#endif
			if(OverrideWasDefined) return;

			DataPortal_DeleteSelf_Generated();
		}
		protected void DataPortal_DeleteSelf_Generated()
		{
            BoServerPermissions.CheckOne(this, "Delete");
		    if(_Ctx == null)
		    {
				using(TransactionScope ts = TransactionScopeNew(BoOperationEnum.Delete))	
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
                            if (ctx.Connection.State == ConnectionState.Open)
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
			if (!IsEditable)
			{
				var sb = new StringBuilder();
				foreach (IGinaMessage msg in __messages)
				{
					sb.AppendLine(msg.Message);
				}
				throw new BussinesException(sb.ToString());
			}
            DataPortal_SkasujPowiazaneZalaczniki(ctx, IdZapytania);
			ctx.deleterapZapytanie(ReadProperty(IdZapytaniaProperty));
		}
		
		/// <summary>
		///Delete self with primary key
		///</summary>
		/// <param name="uniqueIdentifier">primary key.</param>
		[SmartAssembly.Attributes.DoNotObfuscateAttribute]
		private void DataPortal_Delete(SingleCriteria<rapZapytanie, int> uniqueIdentifier)
		{
			var obj = Get(uniqueIdentifier.Value);
			obj.Delete();
		}

		/// <summary>
		///Delete Self
		///</summary>
		/// <param name="item">item.</param>
		[SmartAssembly.Attributes.DoNotObfuscateAttribute]
		private void DataPortal_Delete(rapZapytanie item)
		{
			item.DataPortal_DeleteSelf();
		}
	
	#region DataPortalFetchFillObject

		/// <summary>
		///Fills an object.
		///</summary>
		/// <param name="data"></param>
		[SmartAssembly.Attributes.DoNotObfuscateAttribute]
		private void DataPortal_Fetch(IrapZapytanieDal data)
		{
			LoadProperty (IdZapytaniaProperty, data.IdZapytania);
			LoadProperty (NazwaProperty, data.Nazwa);
			LoadProperty (QueryProperty, data.Query);
			LoadProperty (SchemaProperty, data.Schema);
			LoadProperty (AplikacjeProperty, data.Aplikacje);
			LoadProperty (KodModuluBiznesowegoProperty, data.KodModuluBiznesowego);
			LoadProperty (ZmodyfikowanyProperty, data.Zmodyfikowany);
			LoadProperty (SystemowyProperty, data.Systemowy);
			LoadProperty (DataUtworzeniaProperty, data.DataUtworzenia);
			LoadProperty (DataModyfikacjiProperty, data.DataModyfikacji);
  		}

        /// <summary>
        ///Returns rapZapytanie.
        ///</summary>
        /// <param name="datareader">datareader</param>
        /// <param name="startindex">startindex</param>
        /// <returns>rapZapytanie.</returns>
        public static rapZapytanie Get(SqlDataReader datareader, int startindex)
        {
            var obj = new rapZapytanie();
            obj.DataPortal_Fetch(datareader, startindex);
            obj.MarkOld();
            return obj;
        }

        /// <summary>
        ///Returns rapZapytanie.
        ///</summary>
        /// <param name="datareader">datareader</param>
        /// <param name="startindex">startindex</param>
        /// <returns>rapZapytanie.</returns>
        public static rapZapytanie GetChild(SqlDataReader datareader, int startindex)
        {
            var obj = new rapZapytanie();
            obj.DataPortal_Fetch(datareader, startindex);
            obj.MarkAsChild();
            obj.MarkOld();
            return obj;
        }

        /// <summary>
        ///Fills an object.
        ///</summary>
        /// <param name="datareader">datareader</param>
        /// <param name="startindex">startindex</param>
        [SmartAssembly.Attributes.DoNotObfuscateAttribute]
        private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
        {
			LoadProperty (IdZapytaniaProperty, (Int32)datareader[startindex]);
			LoadProperty (NazwaProperty, datareader[1 + startindex] == DBNull.Value ? default(string) :  (string)datareader[1 + startindex]);
			LoadProperty (QueryProperty, datareader[2 + startindex] == DBNull.Value ? default(string) :  (string)datareader[2 + startindex]);
			LoadProperty (SchemaProperty, datareader[3 + startindex] == DBNull.Value ? default(string) :  (string)datareader[3 + startindex]);
			LoadProperty (AplikacjeProperty, datareader[4 + startindex] == DBNull.Value ? default(string) :  (string)datareader[4 + startindex]);
			LoadProperty (KodModuluBiznesowegoProperty, datareader[5 + startindex] == DBNull.Value ? default(string) :  (string)datareader[5 + startindex]);
			LoadProperty (ZmodyfikowanyProperty, datareader[6 + startindex] == DBNull.Value ? default(Nullable<bool>) :  (Nullable<bool>)datareader[6 + startindex]);
			LoadProperty (SystemowyProperty, datareader[7 + startindex] == DBNull.Value ? default(Nullable<bool>) :  (Nullable<bool>)datareader[7 + startindex]);
			LoadProperty (DataUtworzeniaProperty, datareader[8 + startindex] == DBNull.Value ? default(DateTime?) : (DateTime?)datareader[8 + startindex]);
			LoadProperty (DataModyfikacjiProperty, datareader[9 + startindex] == DBNull.Value ? default(DateTime?) : (DateTime?)datareader[9 + startindex]);
		}
		#endregion
	
		[SmartAssembly.Attributes.DoNotObfuscateAttribute]
		private void DataPortal_Fetch(SqlQueryCriteria value)
		{
			bool OverrideWasDefined = false;
            #if(DESIGN)
            return;
			#else

			#endif
			if(OverrideWasDefined) return;
			DataPortal_Fetch_SqlQueryCriteria_Generated(value);
		}
		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
		{
			criteria = value;
			using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				var data = ctx.ExecuteQuery<DAL.rapZapytanie>("select * from [dbo].[rapZapytanie] where " + value.SqlQuery)
					.FirstOrDefault();
				if (data==null) throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

				LoadProperty (IdZapytaniaProperty, data.IdZapytania);
				LoadProperty (NazwaProperty, data.Nazwa);
				LoadProperty (QueryProperty, data.Query);
				LoadProperty (SchemaProperty, data.Schema);
				LoadProperty (AplikacjeProperty, data.Aplikacje);
				LoadProperty (KodModuluBiznesowegoProperty, data.KodModuluBiznesowego);
				LoadProperty (ZmodyfikowanyProperty, data.Zmodyfikowany);
				LoadProperty (SystemowyProperty, data.Systemowy);
				LoadProperty (DataUtworzeniaProperty, data.DataUtworzenia);
				LoadProperty (DataModyfikacjiProperty, data.DataModyfikacji);
			}
		}
		
		private void Child_Fetch(IrapZapytanieDal data)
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
		#region   Parent pur
		#endregion
		#region Csla.Interfaces
		#region IFieldManager

		/// <summary>
		///Copies values for properties fields from datalist to the instance of this class.
		///</summary>
		public void Fetch_Generated_DataPortal(rapZapytanie data)
		{
            SetProperty(IdZapytaniaProperty, data.IdZapytania);
            SetProperty(NazwaProperty, data.Nazwa);
            SetProperty(QueryProperty, data.Query);
            SetProperty(SchemaProperty, data.Schema);
            SetProperty(AplikacjeProperty, data.Aplikacje);
            SetProperty(KodModuluBiznesowegoProperty, data.KodModuluBiznesowego);
            SetProperty(ZmodyfikowanyProperty, data.Zmodyfikowany);
            SetProperty(SystemowyProperty, data.Systemowy);
            SetProperty(DataUtworzeniaProperty, data.DataUtworzenia);
            SetProperty(DataModyfikacjiProperty, data.DataModyfikacji);
            MarkOld();
		}

		/// <summary>
		///Copies values for properties fields from datalist to the instance of this class.
		///</summary>
		public void FetchThreadSafe_Generated(rapZapytanie data)
		{
            LoadProperty(IdZapytaniaProperty, data.IdZapytania);
            LoadProperty(NazwaProperty, data.Nazwa);
            LoadProperty(QueryProperty, data.Query);
            LoadProperty(SchemaProperty, data.Schema);
            LoadProperty(AplikacjeProperty, data.Aplikacje);
            LoadProperty(KodModuluBiznesowegoProperty, data.KodModuluBiznesowego);
            LoadProperty(ZmodyfikowanyProperty, data.Zmodyfikowany);
            LoadProperty(SystemowyProperty, data.Systemowy);
            LoadProperty(DataUtworzeniaProperty, data.DataUtworzenia);
            LoadProperty(DataModyfikacjiProperty, data.DataModyfikacji);
            MarkOld();
		}
        /// <summary> 
		///Copies values for properties fields from datalist to the instance of this class.
		///</summary>
		public void FetchAsNew(rapZapytanie data, string[] properties)
		{
			bool OverrideWasDefined = false;
            #if(DESIGN)
            return;
			#else

			#endif
			if(OverrideWasDefined) return;

			FetchAsNew_Generated(data, properties);
		}
		
		/// <summary> 
		///Copies values for properties fields from datalist to the instance of this class.
		///</summary>
		public void FetchAsNew_Generated(rapZapytanie data, string[] properties)
		{
		    if((properties == null) || (properties.Contains("Nazwa")))
    			SetProperty(NazwaProperty, data.Nazwa);
		    if((properties == null) || (properties.Contains("Query")))
    			SetProperty(QueryProperty, data.Query);
		    if((properties == null) || (properties.Contains("Schema")))
    			SetProperty(SchemaProperty, data.Schema);
		    if((properties == null) || (properties.Contains("Aplikacje")))
    			SetProperty(AplikacjeProperty, data.Aplikacje);
		    if((properties == null) || (properties.Contains("KodModuluBiznesowego")))
    			SetProperty(KodModuluBiznesowegoProperty, data.KodModuluBiznesowego);
		    if((properties == null) || (properties.Contains("Zmodyfikowany")))
    			SetProperty(ZmodyfikowanyProperty, data.Zmodyfikowany);
		    if((properties == null) || (properties.Contains("Systemowy")))
    			SetProperty(SystemowyProperty, data.Systemowy);
		    if((properties == null) || (properties.Contains("DataUtworzenia")))
    			SetProperty(DataUtworzeniaProperty, data.DataUtworzenia);
		    if((properties == null) || (properties.Contains("DataModyfikacji")))
    			SetProperty(DataModyfikacjiProperty, data.DataModyfikacji);
		}
		
  		/// <summary>
		///Copies values for properties fields from datareader to the instance of this class.
		///</summary>
		public override void Fetch(rapZapytanie data)
		{
			bool OverrideWasDefined = false;
            #if(DESIGN)
            return;			
            #endif

			if(OverrideWasDefined) return;

			Fetch_Generated(data);

			MarkOld();
            WasNew = data.WasNew;
		}

		/// <summary>
		///Copies values for real properties fields from datareader to the instance of this class.
		///</summary>
		public void Fetch_Generated(rapZapytanie data)
		{
			if (IdZapytania != data.IdZapytania) SetProperty(IdZapytaniaProperty, data.IdZapytania);
			if (Nazwa != data.Nazwa) SetProperty(NazwaProperty, data.Nazwa);
			if (Query != data.Query) SetProperty(QueryProperty, data.Query);
			if (Schema != data.Schema) SetProperty(SchemaProperty, data.Schema);
			if (Aplikacje != data.Aplikacje) SetProperty(AplikacjeProperty, data.Aplikacje);
			if (KodModuluBiznesowego != data.KodModuluBiznesowego) SetProperty(KodModuluBiznesowegoProperty, data.KodModuluBiznesowego);
			if (Zmodyfikowany != data.Zmodyfikowany) SetProperty(ZmodyfikowanyProperty, data.Zmodyfikowany);
			if (Systemowy != data.Systemowy) SetProperty(SystemowyProperty, data.Systemowy);
			if (DataUtworzenia != data.DataUtworzenia) SetProperty(DataUtworzeniaProperty, data.DataUtworzenia);
			if (DataModyfikacji != data.DataModyfikacji) SetProperty(DataModyfikacjiProperty, data.DataModyfikacji);
			if(ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) return;
 
			if(data.rapWidokDanychs != null)
			{
				rapWidokDanychs = data.rapWidokDanychs;
			}
		
		}
		#endregion

        /// <summary>
        ///Returns TableDefinition.
        /// </summary>
        public static SELTENIX.Core.Interfaces.Schema.ITable SchemaTableDefinition()
        {
            return Schemas.Schema.Types[typeof(rapZapytanie)];
        }
		#endregion

#region Generated by CslaGenFork.Templates.BOExtensions.BOFieldsList
    #region IFieldsProvider
    /// <summary>
    /// Gets fields manager.
    /// </summary>
    /// <returns>Fields manager.</returns>
    public Csla.Core.FieldManager.FieldDataManager GetFields()
    {
        return FieldManager;
    }
    #endregion

    #region IChildObject

    /// <summary>
    /// Marks object as child.
    /// </summary>
    public void MarkAsChild()
    {
        base.MarkAsChild();
    }

    /// <summary>
    /// Is object relation child?
    /// </summary>
    /// <returns>true if child, false otherwise.</returns>
    [Browsable(false)]
    public bool IsChild
    {
        get{return base.IsChild;}
    }
    #endregion

    #region IUid
    /// <summary>
    /// Gets Unique identifier.
    /// </summary>
    /// <returns>Id value as object.</returns>
    [Browsable(false)]
    public object Uid
    {
        get { return GetIdValue(); }
    }
    #endregion

    #region lookup pur

    /// <summary>
    /// Display value.
    /// </summary>
    public string LookupText
    {
        get
        {
            string result = Nazwa;
            return result;
        }
    }
    #endregion

    #region IBusinessElement interface
    /// <summary>
    /// Deletes entity.
    /// </summary>
    public void DeleteEntity()
    {
        Delete(this);
    }

    /// <summary>
    /// Saves entity.
    /// </summary>
    /// <returns>Result object.</returns>
    public IBusinessElement SaveEntity()
    {
        return this.Save();
    }

    /// <summary>
    /// Clone object.
    /// </summary>
    /// <returns>Copy of object</returns>
    public IBusinessElement CloneEntity()
    {
        return Clone();
    }

    /// <summary>
    /// Refreshes entity.
    /// </summary>
    public void ReFetchEntity()
    {
        this.Fetch();
    }

    /// <summary>
    /// Checks if entity is valid.
    /// </summary>
    /// <returns>true if valid, false otherwise.</returns>
    public bool IsEntityValid()
    {
        return IsValid;
    }

    /// <summary>
    /// Is entity savable.
    /// </summary>
    /// <returns>True if savable.</returns>
    public bool IsEntitySavable()
    {
        return true;
    }

    /// <summary>
    /// Checks if entity is dirty.
    /// </summary>
    /// <returns>true if dirty, false otherwise.</returns>
    public bool IsEntityDirty()
    {
        return IsDirty;
    }

    public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
    {
        this.BeginSave(delegate(object o, DataPortalResult<rapZapytanie> r) { handler(o, new DataPortalResult<IBusinessElement>((IBusinessElement)r.Object, r.Error, r.UserState)); });
    }

    public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
    {
        this.BeginFetch(delegate(object o, DataPortalResult<rapZapytanie> r) { handler(o, new DataPortalResult<IBusinessElement>((IBusinessElement)r.Object, r.Error, r.UserState)); });
    }
    #endregion
#endregion

		#region  LocalizationKeys
		
		/// <summary>
		///Maintains metadata about key for localization <see cref="Nazwa"/> not more than 50 chars.
		///<para>Key:rapZapytanie.Nazwa.NieMozePrzekraczac50Znakow</para>
		///<para>PL:Długość pola Nazwa nie może przekraczać 50 znaków</para>
		/// </summary>
        public static LocalizationKey lkNazwaStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Report")
        {
			PurposeEnum = LocalizationPurposeEnum.BR,
			Key = "rapZapytanie.Nazwa.NieMozePrzekraczac50Znakow",
			PL = "Długość pola Nazwa nie może przekraczać 50 znaków"
        };

		/// <summary>
		///Maintains metadata about key for localization <see cref="Aplikacje"/> not more than 100 chars.
		///<para>Key:rapZapytanie.Aplikacje.NieMozePrzekraczac100Znakow</para>
		///<para>PL:Długość pola Aplikacje nie może przekraczać 100 znaków</para>
		/// </summary>
        public static LocalizationKey lkAplikacjeStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Report")
        {
			PurposeEnum = LocalizationPurposeEnum.BR,
			Key = "rapZapytanie.Aplikacje.NieMozePrzekraczac100Znakow",
			PL = "Długość pola Aplikacje nie może przekraczać 100 znaków"
        };

		/// <summary>
		///Maintains metadata about key for localization <see cref="KodModuluBiznesowego"/> not more than 20 chars.
		///<para>Key:rapZapytanie.KodModuluBiznesowego.NieMozePrzekraczac20Znakow</para>
		///<para>PL:Długość pola KodModuluBiznesowego nie może przekraczać 20 znaków</para>
		/// </summary>
        public static LocalizationKey lkKodModuluBiznesowegoStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Report")
        {
			PurposeEnum = LocalizationPurposeEnum.BR,
			Key = "rapZapytanie.KodModuluBiznesowego.NieMozePrzekraczac20Znakow",
			PL = "Długość pola KodModuluBiznesowego nie może przekraczać 20 znaków"
        };

		/// <summary>
		///Maintains metadata about key for localization <see cref="DataUtworzenia"/> is incorrect value.
		///<para>Key:rapZapytanie.DataUtworzenia.NieprawidlowaData</para>
		///<para>PL:Nieprawidłowa data (DataUtworzenia)</para>
		/// </summary>
        public static LocalizationKey lkDataUtworzeniaIncorrectDateValueRuleKey = new LocalizationKey("SELTENIX.ERP.Report")
        {
			PurposeEnum = LocalizationPurposeEnum.BR,
			Key = "rapZapytanie.DataUtworzenia.NieprawidlowaData",
			PL = "Nieprawidłowa data (DataUtworzenia)"
        };

		/// <summary>
		///Maintains metadata about key for localization <see cref="DataModyfikacji"/> is incorrect value.
		///<para>Key:rapZapytanie.DataModyfikacji.NieprawidlowaData</para>
		///<para>PL:Nieprawidłowa data (DataModyfikacji)</para>
		/// </summary>
        public static LocalizationKey lkDataModyfikacjiIncorrectDateValueRuleKey = new LocalizationKey("SELTENIX.ERP.Report")
        {
			PurposeEnum = LocalizationPurposeEnum.BR,
			Key = "rapZapytanie.DataModyfikacji.NieprawidlowaData",
			PL = "Nieprawidłowa data (DataModyfikacji)"
        };
		#endregion

		/// <summary>
		///Defines all constant literal strings used for Csla properties names.
		/// </summary>
		public static class PropertyNames
		{
			#region Properties

			/// <summary>
			///IdZapytania
			/// </summary>
			public const string IdZapytania = "IdZapytania";  
			
			/// <summary>
			///Nazwa
			/// </summary>
			public const string Nazwa = "Nazwa";  
			
			/// <summary>
			///Query
			/// </summary>
			public const string Query = "Query";  
			
			/// <summary>
			///Schema
			/// </summary>
			public const string Schema = "Schema";  
			
			/// <summary>
			///Aplikacje
			/// </summary>
			public const string Aplikacje = "Aplikacje";  
			
			/// <summary>
			///KodModuluBiznesowego
			/// </summary>
			public const string KodModuluBiznesowego = "KodModuluBiznesowego";  
			
			/// <summary>
			///Zmodyfikowany
			/// </summary>
			public const string Zmodyfikowany = "Zmodyfikowany";  
			
			/// <summary>
			///Systemowy
			/// </summary>
			public const string Systemowy = "Systemowy";  
			
			/// <summary>
			///DataUtworzenia
			/// </summary>
			public const string DataUtworzenia = "DataUtworzenia";  
			
			/// <summary>
			///DataModyfikacji
			/// </summary>
			public const string DataModyfikacji = "DataModyfikacji";  

			#region ChildPropertyDefinition
			
			/// <summary>
			///rapWidokDanychs
			/// </summary>
			public const string rapWidokDanychs = "rapWidokDanychs";  
			#endregion
			#endregion
		}
	}
 
}//end of root namespace
