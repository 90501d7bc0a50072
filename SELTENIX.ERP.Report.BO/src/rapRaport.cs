/*
 * Adds rapRaport's hand-written behaviour to the partial class. Fetch by id is taken over by
 * DataPortal_FetchCustom, which loads the report together with its related lookups. Insert and
 * update hooks stamp DataUtworzenia, DataModyfikacji and Zmodyfikowany. Validation adds column
 * limits and an asynchronous uniqueness check on Klucz that runs through
 * UnikalnyKluczRaportuCommand. The IReport members expose the report's engine, group and
 * parameters. ParamOperators is parsed lazily from the XML in Parametry.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using Csla;
using SELTENIX.Core.Interfaces;
using static SELTENIX.Core.Interfaces.Ops;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.CslaExtensions.Validation;
using Csla.Validation;
using SELTENIX.ERP.Report.BO.DAL;
using SELTENIX.ERP.Report.BO.Schemas;
using SELTENIX.ERP.Report.BO.Custom;
using SELTENIX.Core.Interfaces.Params;
using System.Xml;
using System.IO;
using Csla.Reflection;
using System.Xml.Serialization;
using SmartAssembly.Attributes;
using System.Transactions;
using SELTENIX.ERP.Report.Interfaces;
using System.ComponentModel;

namespace SELTENIX.ERP.Report.BO
{
    [Serializable]
    public partial class rapRaport : BOBase<rapRaport>, IBusinessElement, IUid, IFieldsProvider, IReport, IDuplicateBusinessElement, IrapRaport, IrapRaportDal
    {
        /// <summary>
        /// Equals the number of columns in FieldListSqlFormated, which is also the number
        /// DataPortal_Fetch(SqlDataReader, int) reads from startindex.
        /// </summary>
        public const int FieldCount = 22;

        #region listing

        /// <summary>
        /// {0} is a table alias. With "r", the first line becomes "r.IdRaportu r_IdRaportu". The
        /// column order must stay in step with the reader-based fetch.
        /// </summary>
        public const string FieldListSqlFormated = @"
{0}.IdRaportu {0}_IdRaportu
,{0}.IdWidokuDanych {0}_IdWidokuDanych
,{0}.DefinicjaRaportu {0}_DefinicjaRaportu
,{0}.IdTypuRaportu {0}_IdTypuRaportu
,{0}.Nazwa {0}_Nazwa
,{0}.Opis {0}_Opis
,{0}.IdGrupyRaportow {0}_IdGrupyRaportow
,{0}.IdModulu {0}_IdModulu
,{0}.Parametry {0}_Parametry
,{0}.KonfiguracjaWywolania {0}_KonfiguracjaWywolania
,{0}.KonfiguracjaPowiazanDokumentow {0}_KonfiguracjaPowiazanDokumentow
,{0}.CzyAktywny {0}_CzyAktywny
,{0}.Klucz {0}_Klucz
,{0}.IdRodzajuWygladuRaportu {0}_IdRodzajuWygladuRaportu
,{0}.Aplikacje {0}_Aplikacje
,{0}.KodModuluBiznesowego {0}_KodModuluBiznesowego
,{0}.Zmodyfikowany {0}_Zmodyfikowany
,{0}.Systemowy {0}_Systemowy
,{0}.DataUtworzenia {0}_DataUtworzenia
,{0}.DataModyfikacji {0}_DataModyfikacji
,{0}.Funkcjonalnosci {0}_Funkcjonalnosci
,{0}.Guid {0}_Guid";

        #endregion listing

        #region SELTENIX.Core.Interfaces implementation

        /// <summary>
        /// Exposes the CSLA field manager, so generic code can inspect the fields of any business
        /// element.
        /// </summary>
        public Csla.Core.FieldManager.FieldDataManager GetFields()
        {
            return FieldManager;
        }
        public void MarkAsChild() { base.MarkAsChild(); }
        [Browsable(false)]
        public new bool IsChild
        {
            get { return base.IsChild; }
        }

        [Browsable(false)]
        public object Uid
        {
            get { return GetIdValue(); }
        }

        /// <summary>
        /// Lookup lists show Nazwa for this report, which is null when no name is set.
        /// </summary>
        public string LookupText
        {
            get
            {
                string t = Nazwa;
                return t;
            }
        }
        /// <summary>
        /// Uses the static Delete, so the row is removed at once and is not merely marked for
        /// deletion.
        /// </summary>
        public void DeleteEntity()
        {
            Delete(this);
        }
        public IBusinessElement SaveEntity()
        {
            return this.Save();
        }
        public IBusinessElement CloneEntity()
        {
            return this.Clone();
        }
        public void ReFetchEntity()
        {
            this.Fetch();
        }
        public bool IsEntityValid()
        {
            return IsValid;
        }
        /// <summary>
        /// Always returns true, even when IsValid is false.
        /// </summary>
        public bool IsEntitySavable()
        {
            return true;
        }
        public bool IsEntityDirty()
        {
            return IsDirty;
        }
        /// <summary>
        /// Adapts the typed save callback to the IBusinessElement signature, passing on the object,
        /// error and user state unchanged.
        /// </summary>
        public void BeginSave(System.EventHandler<DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>> handler)
        {
            BeginSave(new EventHandler<DataPortalResult<rapRaport>>((o, r) => handler(o, new DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>(r.Object, r.Error, r.UserState))));
        }
        public void BeginReFetchEntity(System.EventHandler<DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>> handler)
        {
            BeginFetch((o, r) => handler(o, new DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>(r.Object, r.Error, r.UserState)));
        }
        #endregion SELTENIX.Core.Interfaces implementation

        #region IReport interface
        object IReport.Definition
        {
            get { return this; }
        }
        string IReport.Description
        {
            get { return Opis; }
        }

        /// <summary>
        /// Takes the name of the loaded rapTypRaportu. It falls back to "XtraReportsXml" when that
        /// lookup is null, as it is on a new object or after fetches that skip it.
        /// </summary>
        string IReport.EngineName
        {
            get
            {
                if (rapTypRaportu != null)
                    return rapTypRaportu.Nazwa;
                else return "XtraReportsXml";
            }
        }

        /// <summary>
        /// Takes the name of the loaded rapGrupaRaportow and falls back to "Zestawienia" when that
        /// lookup is null.
        /// </summary>
        string IReport.GroupNameKey
        {
            get
            {
                if (rapGrupaRaportow != null)
                    return rapGrupaRaportow.Nazwa;
                else return "Zestawienia";
            }
        }

        string IReport.Name
        {
            get { return Klucz; }
        }

        /// <summary>
        /// True only when IdGrupyRaportow is 2.
        /// </summary>
        bool IReport.IsDocument
        {
            get
            {
                return IdGrupyRaportow == 2;
            }
        }

        /// <summary>
        /// Returns null unless a fetch path has loaded rapWidokDanych, as DataPortal_FetchCustom
        /// and DataPortal_Fetch(RaportDoWykonaniaCriteria) do.
        /// </summary>
        IDataView IReport.DataView
        {
            get { return rapWidokDanych; }
        }

        /// <summary>
        /// Excluded from undo, XML and binary serialization, so a copy that has been deserialized
        /// rebuilds the dictionary on first access.
        /// </summary>
        [NotUndoable, XmlIgnore, NonSerialized]
        ExtendedDictionary<string, IParamOperator> paramOperators;
        /// <summary>
        /// Built on first read and then cached. The Parametry setter does not clear this cache, so
        /// MakeParamOperators has to be called again to pick up new parameters.
        /// </summary>
        public ExtendedDictionary<string, IParamOperator> ParamOperators
        {
            get
            {
                if (paramOperators == null)
                {
                    MakeParamOperators();
                }
                return paramOperators;
            }
        }
        #endregion IReport implementation

        #region business methods

        #region event handling

        /// <summary>
        /// Rejects deletion of system reports, meaning Systemowy == true; a null value counts as
        /// not system.
        /// </summary>
        private void OnDataPortal_DeleteSelfBefore(ref bool omit)
        {
            if (Systemowy == true)
                throw new Exception("Cant delete system object");
        }


        #endregion event handling

        #region fetch

        /// <summary>
        /// Unlike the other BeginGet overloads, the result is handed over without MarkOld.
        /// </summary>
        public static void BeginGet(RaportDoWykonaniaCriteria criteria, EventHandler<DataPortalResult<rapRaport>> handlercompleted)
        {
            var dp = new DataPortal<rapRaport>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        /// <summary>
        /// A non-null KluczRaportu selects the row by Klucz, with single quotes doubled, so a'b
        /// becomes 'a''b'. Otherwise the row is selected by IdRaportu, which bypasses
        /// DataPortal_FetchCustom. rapWidokDanych, rapTypRaportu and rapGrupaRaportow are always
        /// loaded; rapModul and rapRodzajWygladuRaportu only when GetAllMasters is set.
        /// </summary>
        private void DataPortal_Fetch(RaportDoWykonaniaCriteria criteria)
        {
            if (criteria.KluczRaportu != null)
                DataPortal_Fetch_SqlQueryCriteria_Generated(new SqlQueryCriteria("Klucz = '" + criteria.KluczRaportu.Replace("'", "''") + "'"));
            else
                DataPortal_Fetch_Generated(new SingleCriteria<rapRaport, long>(criteria.IdRaportu));
            rapWidokDanychProperty.Load(this, rapWidokDanych.GetChild(IdWidokuDanych));
            rapTypRaportuProperty.Load(this, rapTypRaportu.GetChild(IdTypuRaportu));
            rapGrupaRaportowProperty.Load(this, rapGrupaRaportow.GetChild(IdGrupyRaportow));
            if (criteria.GetAllMasters)
            {
                rapModulProperty.Load(this, rapModul.GetChild(IdModulu));
                if (IdRodzajuWygladuRaportu.HasValue)
                    rapRodzajWygladuRaportuProperty.Load(this, rapRodzajWygladuRaportu.GetChild(IdRodzajuWygladuRaportu.Value));
            }
        }

        /// <summary>
        /// Always sets omit, which makes DataPortal_FetchCustom the only fetch-by-id path. A
        /// private context is disposed by the using block.
        /// </summary>
        private void OnDataPortalFetchBefore(SingleCriteria<rapRaport, long> criteria, ref bool omit)
        {
            omit = true;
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
        }

        /// <summary>
        /// Stores the criteria for later updates, then loads the report and its related rows in one
        /// PobierzRaport query. rapWidokDanych and rapTypRaportu are always loaded; module and
        /// group only when present. A missing row throws GinaException with
        /// lkElementZostalWMiedzyczasieUsuniety.
        /// </summary>
        private void DataPortal_FetchCustom(SingleCriteria<rapRaport, long> criteria, DaLinqDataContext ctx)
        {
            long idRaportu = criteria.Value;
            this.criteria = criteria;
            RaportDAL raport = PobierzRaport(ctx, idRaportu).FirstOrDefault();
            if (raport == null)
                throw new GinaException(lkElementZostalWMiedzyczasieUsuniety.Localize());
            DataPortal_Fetch((IrapRaportDal)raport.Raport);
            rapWidokDanychProperty.Load(this, rapWidokDanych.GetChild((IrapWidokDanychDal)raport.WidokDanych));
            rapTypRaportuProperty.Load(this, rapTypRaportu.GetChild((IrapTypRaportuDal)raport.TypRaportu));
            if (raport.Modul != null)
                rapModulProperty.Load(this, rapModul.GetChild((IrapModulDal)raport.Modul));
            if (raport.Grupa != null)
                rapGrupaRaportowProperty.Load(this, rapGrupaRaportow.GetChild((IrapGrupaRaportowDal)raport.Grupa));
        }

        /// <summary>
        /// Parametry holds a sequence of Param elements, so it is wrapped in a &lt;Pars&gt; root to
        /// form one document. A null Parametry gives "&lt;Pars&gt;&lt;/Pars&gt;" and an empty
        /// dictionary, while malformed XML throws XmlException. Each operator is created from its
        /// OperatorType and initialised from its specification. A repeated name replaces the
        /// earlier operator only when AppVarsAttribute.CheckFits accepts the newer one's AppVars.
        /// </summary>
        public void MakeParamOperators()
        {
            paramOperators = new ExtendedDictionary<string, IParamOperator>();
            XmlDocument xmlDoc = new XmlDocument();
            // With a null resolver, external entities or DTDs referenced by the parameter XML are
            // not fetched.
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml("<Pars>" + Parametry + "</Pars>");
            XmlNodeList paramNodes = xmlDoc.GetElementsByTagName("Param");
            foreach (XmlNode paramNode in paramNodes)
            {
                SELTENIX.Core.Interfaces.Params.FilterSpec specification = new SELTENIX.Core.Interfaces.Params.FilterSpec(paramNode);
                IParamOperator filterOperator = (IParamOperator)Activator.CreateInstance(specification.OperatorType);
                SELTENIX.Core.Interfaces.Params.Helpers.InitFromSpecification(filterOperator, specification);
                if (paramOperators.ContainsKey(filterOperator.Name))
                {
                    if (AppVarsAttribute.CheckFits(filterOperator.AppVars))
                        paramOperators[filterOperator.Name] = filterOperator;
                }
                else
                    paramOperators.Add(filterOperator.Name, filterOperator);
            }
        }

        #endregion fetch

        #region CreateAfter
        /// <summary>
        /// Uses the property infos' Load, so the defaults do not mark the new object dirty. Every
        /// new report gets its own Guid.
        /// </summary>
        private void OnDataPortal_CreateAfter()
        {
            CzyAktywnyProperty.Load(this, true.ToByte());
            GuidProperty.Load(this, System.Guid.NewGuid());
        }
        #endregion CreateAfter

        #region CHECKRULES
        public void CheckRules()
        {
            ValidationRules.CheckRules();
        }
        #endregion CHECKRULES

        #region Scripts


        private string ToSql(string str)
        {
            return str == null ? null : str.Replace("'", "''");
        }

        private static bool? makeScripts = null;
        private static string scriptsPath;

        private static string InsertFormat = @"
Delete [dbo].[rapRaport] where IdRaportu={0}
GO

INSERT [dbo].[rapRaport] 
([IdRaportu], [IdWidokuDanych], [DefinicjaRaportu], [IdTypuRaportu], [Nazwa], [Opis], [IdGrupyRaportow], [IdModulu], [Parametry], [KonfiguracjaWywolania], [KonfiguracjaPowiazanDokumentow], [CzyAktywny], [Klucz])
VALUES ({0}, {1}, N'{2}',{3},'{4}','{5}',{6},{7},'{8}','{9}','{10}',{11},'{12}')
GO
";

        private void CheckMakeScripts()
        {
            if (!makeScripts.HasValue)
            {
                scriptsPath = DevSettings.GetKeyValue("SELTENIX.ERP.Report", "ReportsScriptsPath");
                if (scriptsPath == null)
                    makeScripts = false;
                else
                    makeScripts = true;
            }
            if (makeScripts == true)
            {
                string insert = string.Format(InsertFormat, IdRaportu, IdWidokuDanych, ToSql(DefinicjaRaportu), IdTypuRaportu,
                    ToSql(Nazwa),
                    ToSql(Opis),
                    IdGrupyRaportow,
                    IdModulu,
                    ToSql(Parametry),
                    ToSql(KonfiguracjaWywolania),
                    ToSql(KonfiguracjaPowiazanDokumentow),
                    CzyAktywny,
                    ToSql(Klucz)
                    );
                File.WriteAllText(scriptsPath + "\\Report." + Nazwa + ".Script.Sql", insert);
            }
        }
        #endregion Scripts

        #region onDataPortalUpdateafterBefore
        private void OnDataPortalUpdateAfter(global::SELTENIX.ERP.Report.BO.DAL.DaLinqDataContext ctx)
        {
        }
        private void OnDataPortalInsertAfter(global::SELTENIX.ERP.Report.BO.DAL.DaLinqDataContext ctx)
        {
        }
        /// <summary>
        /// Both dates get the same UtcNow value, so a newly inserted report has DataUtworzenia
        /// equal to DataModyfikacji. omit is never set.
        /// </summary>
        private void OnDataPortal_InsertBefore(ref bool omit)
        {
            DateTime now = DateTime.UtcNow;
            DataUtworzenia = now;
            DataModyfikacji = now;
            Zmodyfikowany = true;
        }
        /// <summary>
        /// Only DataModyfikacji is stamped on update, so DataUtworzenia keeps its insert value.
        /// </summary>
        private void OnDataPortalUpdateBefore(global::SELTENIX.ERP.Report.BO.DAL.DaLinqDataContext ctx)
        {
            DateTime now = DateTime.UtcNow;
            DataModyfikacji = now;
            Zmodyfikowany = true;
        }
        #endregion onDataPortalUpdateafterBefore

        #endregion business methods

        #region validation


        /// <summary>
        /// The uniqueness rule receives Klucz and IdRaportu, which it reads back from
        /// context.PropertyValues. StringRequired reports an empty Klucz.
        /// </summary>
        private void OnAddBusinessRulesAfter()
        {
            ValidationRules.AddRule(CzyNazwaUnikalna,
                    new AsyncRuleArgs(rapRaport.KluczProperty, rapRaport.IdRaportuProperty));
            ValidationRules.AddRule(GinaRules.StringRequired, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.GinaRuleArgs(rapRaport.KluczProperty, lkKluczRequiredRuleKey.Localize()));
        }
        public static LocalizationKey lkKluczRequiredRuleKey = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Application, Key = "rapRaport.Klucz.JestWymagane", PL = "Należy podać Klucz" };
        public static LocalizationKey lkKluczBlad = new LocalizationKey("SELTENIX.ERP.Report") { PurposeEnum = LocalizationPurposeEnum.Application, Key = "rapRaport.Klucz.BladPrzySprawdzaniu", PL = "Błąd przy sprawdzaniu unikalnośći klucza" };
        public static LocalizationKey lKluczZdublowany = new LocalizationKey("SELTENIX.ERP.Report") { PurposeEnum = LocalizationPurposeEnum.Application, Key = "rapRaport.Klucz.IstniejeRaportOTakimKluczu", PL = "Już istnieje raport o takim kluczu" };
        /// <summary>
        /// The limits are Nazwa 150, Klucz 100, Aplikacje 100, KodModuluBiznesowego 20 and
        /// Funkcjonalnosci 100 characters. OnAddBusinessRulesAfter runs last, adding the Klucz
        /// rules.
        /// </summary>
        protected override void AddBusinessRules()
        {
            ValidationRules.AddRule(GinaRules.LongRequired, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.GinaRuleArgs(rapRaport.IdWidokuDanychProperty, lkIdWidokuDanychRequiredRuleKey.Localize()));
            ValidationRules.AddRule(GinaRules.LongRequired, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.GinaRuleArgs(rapRaport.IdTypuRaportuProperty, lkIdTypuRaportuRequiredRuleKey.Localize()));
            ValidationRules.AddRule(GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(rapRaport.NazwaProperty, 150, lkNazwaStringMaxLengthRuleKey.Localize()));
            ValidationRules.AddRule(GinaRules.LongRequired, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.GinaRuleArgs(rapRaport.IdGrupyRaportowProperty, lkIdGrupyRaportowRequiredRuleKey.Localize()));
            ValidationRules.AddRule(GinaRules.LongRequired, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.GinaRuleArgs(rapRaport.IdModuluProperty, lkIdModuluRequiredRuleKey.Localize()));
            ValidationRules.AddRule(GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(rapRaport.KluczProperty, 100, lkKluczStringMaxLengthRuleKey.Localize()));
            ValidationRules.AddRule(GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(rapRaport.AplikacjeProperty, 100, lkAplikacjeStringMaxLengthRuleKey.Localize()));
            ValidationRules.AddRule(GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(rapRaport.KodModuluBiznesowegoProperty, 20, lkKodModuluBiznesowegoStringMaxLengthRuleKey.Localize()));
            ValidationRules.AddRule(GinaRules.IncorrectDateValue, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.GinaRuleArgs(rapRaport.DataUtworzeniaProperty, lkDataUtworzeniaIncorrectDateValueRuleKey.Localize()));
            ValidationRules.AddRule(GinaRules.IncorrectDateValue, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.GinaRuleArgs(rapRaport.DataModyfikacjiProperty, lkDataModyfikacjiIncorrectDateValueRuleKey.Localize()));
            ValidationRules.AddRule(GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(rapRaport.FunkcjonalnosciProperty, 100, lkFunkcjonalnosciStringMaxLengthRuleKey.Localize()));
            OnAddBusinessRulesAfter();
        }

        public static LocalizationKey lkIdWidokuDanychRequiredRuleKey = new LocalizationKey("SELTENIX.ERP.Report") { PurposeEnum = LocalizationPurposeEnum.Application, Key = "rapRaport.IdWidokuDanych.JestWymagane", PL = "Należy podać IdWidokuDanych" };

        public static LocalizationKey lkIdTypuRaportuRequiredRuleKey = new LocalizationKey("SELTENIX.ERP.Report") { PurposeEnum = LocalizationPurposeEnum.Application, Key = "rapRaport.IdTypuRaportu.JestWymagane", PL = "Należy podać IdTypuRaportu" };

        public static LocalizationKey lkNazwaStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Report") { PurposeEnum = LocalizationPurposeEnum.Application, Key = "rapRaport.Nazwa.NieMozePrzekraczac150Znakow", PL = "Długość pola Nazwa nie może przekraczać 150 znaków" };

        public static LocalizationKey lkIdGrupyRaportowRequiredRuleKey = new LocalizationKey("SELTENIX.ERP.Report") { PurposeEnum = LocalizationPurposeEnum.Application, Key = "rapRaport.IdGrupyRaportow.JestWymagane", PL = "Należy podać IdGrupyRaportow" };

        public static LocalizationKey lkIdModuluRequiredRuleKey = new LocalizationKey("SELTENIX.ERP.Report") { PurposeEnum = LocalizationPurposeEnum.Application, Key = "rapRaport.IdModulu.JestWymagane", PL = "Należy podać IdModulu" };

        public static LocalizationKey lkKluczStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Report") { PurposeEnum = LocalizationPurposeEnum.Application, Key = "rapRaport.Klucz.NieMozePrzekraczac100Znakow", PL = "Długość pola Klucz nie może przekraczać 100 znaków" };

        public static LocalizationKey lkAplikacjeStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Report") { PurposeEnum = LocalizationPurposeEnum.Application, Key = "rapRaport.Aplikacje.NieMozePrzekraczac100Znakow", PL = "Długość pola Aplikacje nie może przekraczać 100 znaków" };

        public static LocalizationKey lkKodModuluBiznesowegoStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Report") { PurposeEnum = LocalizationPurposeEnum.Application, Key = "rapRaport.KodModuluBiznesowego.NieMozePrzekraczac20Znakow", PL = "Długość pola KodModuluBiznesowego nie może przekraczać 20 znaków" };

        public static LocalizationKey lkDataUtworzeniaIncorrectDateValueRuleKey = new LocalizationKey("SELTENIX.ERP.Report") { PurposeEnum = LocalizationPurposeEnum.Application, Key = "rapRaport.DataUtworzenia.NieprawidlowaData", PL = "Nieprawidłowa data (DataUtworzenia)" };

        public static LocalizationKey lkDataModyfikacjiIncorrectDateValueRuleKey = new LocalizationKey("SELTENIX.ERP.Report") { PurposeEnum = LocalizationPurposeEnum.Application, Key = "rapRaport.DataModyfikacji.NieprawidlowaData", PL = "Nieprawidłowa data (DataModyfikacji)" };

        public static LocalizationKey lkFunkcjonalnosciStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Report") { PurposeEnum = LocalizationPurposeEnum.Application, Key = "rapRaport.Funkcjonalnosci.NieMozePrzekraczac100Znakow", PL = "Długość pola Funkcjonalnosci nie może przekraczać 100 znaków" };

        #region async rules unique business key
        /// <summary>
        /// Shared by all instances, so every uniqueness check is scheduled through a single
        /// scheduler.
        /// </summary>
        static ValidationScheduler validationScheduler = new ValidationScheduler();
        public static LocalizationKey lkElementZostalWMiedzyczasieUsuniety = new LocalizationKey("SELTENIX.ERP.Report") { PurposeEnum = LocalizationPurposeEnum.Expression, Key = "ElementZostalWMiedzyczasieUsuniety", PL = "Element został w międzyczasie usunięty" };

        /// <summary>
        /// On the server, the rule completes at once without setting a result. A null Klucz, a null
        /// IdRaportu or an empty Klucz also complete immediately; StringRequired covers the empty
        /// case. Only then is the remote check scheduled.
        /// </summary>
        static void CzyNazwaUnikalna(AsyncValidationRuleContext context)
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                context.Complete();
                return;
            }
            if (context.PropertyValues["Klucz"] == null || context.PropertyValues["IdRaportu"] == null || (string)(context.PropertyValues["Klucz"]) == "")
            {
                context.Complete();
                return;
            }
                validationScheduler.Check(context, ctx => CzyNazwaUnikalnaCheck(ctx));
        }

        /// <summary>
        /// Runs UnikalnyKluczRaportuCommand asynchronously. A failed call reports lkKluczBlad, and
        /// CzyUnikalny == false reports lKluczZdublowany; both are errors. context.Complete is
        /// called on every branch, so the rule never stays pending.
        /// </summary>
        static void CzyNazwaUnikalnaCheck(AsyncValidationRuleContext context)
        {
            var cmd = new SELTENIX.ERP.Report.BO.Custom.UnikalnyKluczRaportuCommand((string)context.PropertyValues["Klucz"].ToString(), (long)(context.PropertyValues["IdRaportu"]));
            var ucmd = new DataPortal<SELTENIX.ERP.Report.BO.Custom.UnikalnyKluczRaportuCommand>();
            ucmd.ExecuteCompleted += (o, e) =>
            {
                if (e.Error != null)
                {
                    context.OutArgs.Description = lkKluczBlad.Localize();
                    context.OutArgs.Severity = RuleSeverity.Error;
                    context.OutArgs.Result = false;
                }
                else
                {
                    if (e.Object.CzyUnikalny == false)
                    {
                        context.OutArgs.Description = lKluczZdublowany.Localize();
                        context.OutArgs.Severity = RuleSeverity.Error;
                        context.OutArgs.Result = false;
                    }
                    else
                    {
                        context.OutArgs.Result = true;
                    }
                }

                context.Complete();
            };
            ucmd.BeginExecute(cmd);
        }

        #endregion async rules unique business key
        #endregion validation

        #region duplicate

        /// <summary>
        /// Completes synchronously despite its name. New() supplies the defaults,
        /// CopyPropertiesFrom brings the values over, and the Guid is then replaced, so the
        /// duplicate never shares the original's Guid. The copy is unsaved and is handed to the
        /// handler with this as sender.
        /// </summary>
        public void BeginDuplicate(EventHandler<DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>> handler)
        {
            var t = New();
            t.CopyPropertiesFrom(this);
            t.Guid = System.Guid.NewGuid();
            handler(this, new DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>(t, null, null));
        }

        #endregion duplicate
    }
}
