/*
 * Loads configuration resources from a repository table of path, module, user id and content, and
 * turns the rows into RepositoryItemContainer objects. The public Begin methods build a filter
 * text and send it to RepositoryCacheController; ServerSideGetResources queries konfRepozytoriums
 * directly. Both paths go through GetContainers, which keeps one container per name and lets the
 * row with the highest user id win. During start-up, BeginLoadConfiguration first initialises the
 * cache, then loads the "ConfigurationKeys" and "ParamsConfiguration" groups into a
 * ClientRepositoryDataSynchronous that is registered on Ops. Initiated becomes true only after
 * that sequence finishes without error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Configuration;
using SELTENIX.ERP.Konfiguracje.BO;
using SELTENIX.ERP.Konfiguracje.BO.Infrastructure;
using SELTENIX.ERP.Konfiguracje.BO.Procedures;

namespace SELTENIX.ERP.Konfiguracje.Client.Services
{
    public class RepositoryService : IRepositoryService
    {
        /// <summary>
        /// SQL template with three placeholders: {0} is the user id list, {1} the quoted module
        /// names and {2} the path prefix. TestArgsValues holds one array of sample values for each
        /// placeholder, in the same order.
        /// </summary>
        private static TestableFormattedQueryString RepositoryQuery = new TestableFormattedQueryString()
        {
            Format =
@"SELECT [IdElementu]
      ,[PelnaSciezka]
      ,[IdUzytkownika]
      ,[NazwaModulu]
      ,[NazwaMaszyny]
      ,[Element]
      ,[DataModyfikacji]
  FROM [konfRepozytorium]
    where IdUzytkownika in (-1,0,{0}) and NazwaModulu in ({1}) and PelnaSciezka like '{2}\%'",

            TestArgsValues = new List<object[]>()
                {
                    new object[]{1,5,10},
                    new object[]
                    {
                        "SELTENIX.Core.Client",
                        "SELTENIX.ERP.Mag",
                        "SELTENIX.ERP.Report",
                    },
                    new object[]
                    {
                        "Layouts",
                        "ConfigurationKeys"
                    }
                }
            };

        /// <summary>
        /// Doubles every single quote so that the value can sit inside a quoted SQL literal. For
        /// example, a'b becomes a''b. A null input gives null, which string.Format writes as empty
        /// text.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            if (value == null)
                return null;
            return value.Replace("'", "''");
        }

        #region IRepositoryService Members

        public void DropCache()
        {
            
        }

        /// <summary>
        /// Asks the cache for every resource under resourceGroup for the user ids -1, 0 and the
        /// current user, limited to the given modules. The result goes to finished as containers,
        /// or as an Error if the cache reports one.
        /// </summary>
        public void BeginGetResources(string resourceGroup, bool immediateUse, string[] moduleNames, RepositoryItemEventHandler finished)
        {
            var nms = moduleNames;
            // A null moduleNames means all business modules known to Ops.
            if (nms == null)
                nms = Ops.BusinessModulesNames.ToArray();
            // Builds a comma-separated list of quoted names. For example, A and B become 'A','B'.
            var sbnms = new StringBuilder();
            foreach (var item in nms)
            {
                if (sbnms.Length > 0)
                    sbnms.Append(",");
                sbnms.Append("'").Append(EscapeSqlLiteral(item)).Append("'");
            }

            // Matches paths inside the group without LIKE. It keeps paths that sort at or after
            // the group name plus a backslash and before the same prefix plus eight z characters.
            // For "Layouts" that is from Layouts\ up to Layouts\zzzzzzzz.
            var query =
                "IdUzytkownika in (-1,0,{0}) and NazwaModulu in ({1}) and PelnaSciezka >= '{2}\\' and PelnaSciezka < '{2}\\zzzzzzzz'";
            // A '*' in the group name switches to a LIKE pattern over the whole path, with no
            // backslash appended. For example, "Layouts*" becomes LIKE 'Layouts%'.
            if (resourceGroup.Contains('*'))
            {
                resourceGroup = resourceGroup.Replace('*', '%');
                query =
                    "IdUzytkownika in (-1,0,{0}) and NazwaModulu in ({1}) and PelnaSciezka like '{2}'";
            }

            var qs = string.Format(query, Ops.CurrentSession.UserId, sbnms, EscapeSqlLiteral(resourceGroup));

            try
            {
                // The callback may run later. Its own catch records the group name and rethrows,
                // so an exception from GetContainers or from finished is not swallowed. The outer
                // catch covers exceptions thrown while the request is being started.
                RepositoryCacheController.Instance.BeginGet(qs, immediateUse,
                    delegate(object o, AsyncArgs<List<CachedRepositoryItem>> e)
                    {
                        try
                        {
                            if (e.Error != null)
                            {
                                Ops.AddCatchInfo("RepositoryService.BeginGetResources.Finished " + resourceGroup);
                                finished(this, new RepositoryItemEventArgs() { Error = e.Error });
                            }
                            else
                            {
                                // Each cached item is enumerated as an IRepositoryItemFile by the
                                // static GetContainers.
                                System.Collections.IEnumerable enm = e.Key;

                                List<RepositoryItemContainer> rics = null;

                                rics = GetContainers(enm);

                                finished(this, new RepositoryItemEventArgs() { Resources = rics });
                            }
                        }
                        catch
                        {
                            Ops.AddCatchInfo("RepositoryService.BeginGetResources.Finished in sync" + resourceGroup);
                            throw;
                        }

                    });
            }
            catch
            {
                Ops.AddCatchInfo("RepositoryService.BeginGetResources in sync" + resourceGroup);
                throw;
            }
        }

        /// <summary>
        /// Same as the four-argument overload with immediateUse set to false.
        /// </summary>
        public void BeginGetResources(string resourceGroup, string[] moduleNames, RepositoryItemEventHandler finished)
        {
            this.BeginGetResources(resourceGroup, false, moduleNames, finished);
        }

        /// <summary>
        /// Synchronous variant of BeginGetResources. It builds the same module and user filters,
        /// but uses LIKE 'group\%' and reads through konfRepozytoriums.Get instead of the cache.
        /// </summary>
        internal static IEnumerable<RepositoryItemContainer> ServerSideGetResources(string resourceGroup, string[] moduleNames)
        {
            var nms = moduleNames;
            if (nms == null)
                nms = Ops.BusinessModulesNames.ToArray();
            var sbnms = new StringBuilder();
            foreach (var item in nms)
            {
                if (sbnms.Length > 0)
                    sbnms.Append(",");
                sbnms.Append("'").Append(EscapeSqlLiteral(item)).Append("'");
            }

            // The group name is escaped. The user id is numeric, and the module names were already
            // escaped in the loop above.
            var ws = 
                " PelnaSciezka like '"
                     + EscapeSqlLiteral(resourceGroup) + "\\%' and IdUzytkownika in (-1,0," + Ops.CurrentSession.UserId + ") and NazwaModulu in (" + sbnms.ToString() + ")";
            konfRepozytoriums conf = konfRepozytoriums.Get(new SqlQueryCriteria(ws));
            return GetContainers(conf);
        }


        /// <summary>
        /// Builds one container per row of the first table. A row replaces an existing entry only
        /// when its user id is greater. Unlike the static overload, this one reads the resource at
        /// once through ResourceReader.
        /// </summary>
        private List<RepositoryItemContainer> GetContainers(ExecuteDataSetQuery executeDataSetQuery)
        {
            var dic = new ExtendedDictionary<string, RepositoryItemContainer>();

            foreach (System.Data.DataRow dr in executeDataSetQuery.DataSet.Tables[0].Rows)
            {
                KonfRowFile conn = new KonfRowFile() { Row = dr };
                var kRep = dic.GetOrDefault(conn.RepositoryPath);
                var name = System.IO.Path.GetFileNameWithoutExtension(conn.Name);
                if (kRep != null)
                {

                    if (conn.ItemProps.UserId > kRep.File.ItemProps.UserId)
                    {
                        var ric = new RepositoryItemContainer(conn);
                        ric.Name = name;
                        ric.Resource = ResourceReader.ReadResource(conn);
                        dic[name] = ric;
                    }
                }
                else
                {
                    var ric = new RepositoryItemContainer(conn);
                    ric.Name = name;
                    ric.Resource = ResourceReader.ReadResource(conn);
                    dic[name] = ric;
                }

            }

            return dic.Values.ToList();
        }

        /// <summary>
        /// Keeps one container per key. The key is the module name, an underscore and the file name
        /// without extension when the item carries a module name; otherwise it is the file name
        /// alone. If rows for the same key have user ids -1, 0 and 5, the row with 5 wins. On equal
        /// ids, the first row seen stays.
        /// </summary>
        internal static List<RepositoryItemContainer> GetContainers(System.Collections.IEnumerable konfRepozytoriums)
        {
            var dic = new ExtendedDictionary<string, RepositoryItemContainer>();

            foreach (IRepositoryItemFile locFile in konfRepozytoriums)
            {
                string locName;
                var ie = locFile as IRepositoryItemEx;
                var fnm = System.IO.Path.GetFileNameWithoutExtension(locFile.Name);
                if (ie != null)
                    locName = ie.NazwaModulu + "_" + fnm;
                else
                    locName = fnm;
                var ric = dic.GetOrDefault(locName);

                if (ric != null)
                {
                    // Only a strictly greater user id replaces the entry, so a user-specific row
                    // overrides the shared rows with -1 or 0.
                    if (locFile.ItemProps.UserId > ric.File.ItemProps.UserId)
                    {
                        ric = new RepositoryItemContainer(locFile);

                        ric.UserId = locFile.ItemProps.UserId;
                        var ier = locFile as IRepositoryItemEx;
                        if (ier != null)
                            ric.ModuleName = ier.NazwaModulu;
                        ric.Name = fnm;
                        // The resource is read lazily. Each delegate captures the file of its own
                        // loop iteration and reads it only when GetResourceFunc is invoked.
                        ric.GetResourceFunc = delegate
                        {
                            var or = ResourceReader.ReadResource(locFile);
                            return or;
                        };
                        dic[locName] = ric;
                    }
                }
                else
                {

                    ric = new RepositoryItemContainer(locFile);
                    ric.UserId = locFile.ItemProps.UserId;
                    ric.Name = fnm;
                    var ier = locFile as IRepositoryItemEx;
                    if (ier != null)
                        ric.ModuleName = ier.NazwaModulu;
                    ric.GetResourceFunc = delegate
                    {
                        var or = ResourceReader.ReadResource(locFile);
                        return or;
                    };
                    dic[locName] = ric;
                }

            }
            return dic.Values.ToList();
        }

        #region IRepositoryService Members


        /// <summary>
        /// Prepares a new repository record and wraps it in a container. The object ob only picks
        /// the file extension. For module M, group "Layouts" and name "Main", the path becomes
        /// Layouts\Main plus that extension.
        /// </summary>
        public RepositoryItemContainer CreateRepositoryFile(string module, string resourceGroup, string configurationName, object ob)
        {
            var rm = konfRepozytorium.New();
            rm.NazwaModulu = module;
            rm.PelnaSciezka = resourceGroup + "\\" + configurationName + ResourceReader.GetResourceExtension(ob);
            // to co nizej dla wersji lokalnej
            rm.IdUzytkownika = -1;// -1 wszyscy userzy
            rm.NazwaMaszyny = null;
            // Uses local time.
            rm.DataModyfikacji = DateTime.Now;


            RepositoryItemContainer ric = new RepositoryItemContainer(rm);

            return ric;
        }


        #endregion


        #endregion

        #region IServiceInit Members

        /// <summary>
        /// Set to true only by the load sequence in BeginMakeRepositoryDataSynchronous, and only
        /// when it ends with no error.
        /// </summary>
        public bool Initiated
        {
            get;
            private set;
        }

        #endregion

        #region IAsyncServiceInit Members

        public void BeginLoadConfiguration(AsyncHandler finished)
        {
            BeginMakeRepositoryDataSynchronous(finished);
        }

        /// <summary>
        /// Registers the data holder on Ops before loading, so other code sees the same instance
        /// while its lists are still empty. The executor steps through GetSynchronousDataElements.
        /// When it finishes, finished receives its first error, or null on success.
        /// </summary>
        private void BeginMakeRepositoryDataSynchronous(AsyncHandler finished)
        {

            var clientRepozytoryDataSync = new ClientRepositoryDataSynchronous();
            Ops.RepositoryDataSynchronous = clientRepozytoryDataSync;
            var finaliseExecutor = new AsyncProcessingExecutor("RepositoryService.GetSynchronousDataElements");
            finaliseExecutor.OnFinished += delegate
            {
                var ex = finaliseExecutor.GetFirstError();
                if (ex == null)
                    this.Initiated = true;
                finished(this, new AsyncArgs() { Error = finaliseExecutor.GetFirstError() });
            };

            finaliseExecutor.BeginExec(GetSynchronousDataElements(clientRepozytoryDataSync, finaliseExecutor));
        }

        /// <summary>
        /// Iterator run by the executor. Each yielded number equals the count of callbacks started
        /// just before it that report to AssignResult: one for the cache initialisation, then two
        /// for the two resource groups.
        /// </summary>
        private IEnumerable<int> GetSynchronousDataElements(ClientRepositoryDataSynchronous crds, AsyncProcessingExecutor ape)
        {

            RepositoryCacheController.Instance.BeginInit(delegate(object o, AsyncArgs e)
                {
                    ape.AssignResult(e);
                });

            yield return 1;
            // Stops the sequence when the cache failed to initialise, so no resources are
            // requested from it.
            if (ape.GetFirstError() != null)
                yield break;

            Cops.Log.Append("CacheInitiated");


            // Both loads pass immediateUse as true and null module names, so they cover all
            // business modules. An error is logged and then still handed to AssignResult, so the
            // executor sees it.
            this.BeginGetResources("ConfigurationKeys", true, null, delegate(object o, RepositoryItemEventArgs e)
            {
                if (e.Error == null)
                {
                    crds.ConfigurationKeys = ServerRepositoryDataSynchronous.EnumerateConfigurationKeys(e.Resources);
                    
                }
                else
                {
                    Ops.AddCatchInfo("RepositoryService.GetSynchronous ConfigurationKeys");
                }
                Cops.Log.Append("ConfigurationKeys Read");
                ape.AssignResult(e);
            });

            this.BeginGetResources("ParamsConfiguration", true, null, delegate(object o, RepositoryItemEventArgs e)
            {
                if (e.Error == null)
                {
                    crds.ParamsOperators = ServerRepositoryDataSynchronous.EnumerateParameterOperators(e.Resources);
                    crds.ParamsTypes = ServerRepositoryDataSynchronous.EnumerateParameterTypes(e.Resources);
                }
                else
                {
                    Ops.AddCatchInfo("RepositoryService.GetSynchronous ParamsConfiguration");
                }
                Cops.Log.Append("ParamsConfiguration Read");
                ape.AssignResult(e);
            });
            yield return 2;

        }

        #endregion

        #region IAsyncServiceInit Members

        /// <summary>
        /// Declares that IExtensionsService must be initialised before this service loads its
        /// configuration.
        /// </summary>
        public IEnumerable<Type> NeedServicesInitiated
        {
            get
            {
                yield return typeof(SELTENIX.Core.Client.Interfaces.IExtensionsService);
            }
        }

        #endregion

        #region IRepositoryService Members

        /// <summary>
        /// Fetches one resource by its exact repository path. The module name of the item narrows
        /// the search, and without one all business modules are searched. finished receives the
        /// first container, or a null Key when no row matches.
        /// </summary>
        public void BeginGetResource(RepositoryCollectionItem item, AsyncHandler<RepositoryItemContainer> finished)
        {
            
            string[] moduleNames = null;
            if (item.ModuleName != null)
                moduleNames = new string[] { item.ModuleName };
            var nms = moduleNames;
            if (nms == null)
                nms = Ops.BusinessModulesNames.ToArray();
            var sbnms = new StringBuilder();
            foreach (var inm in nms)
            {
                if (sbnms.Length > 0)
                    sbnms.Append(",");
                sbnms.Append("'").Append(EscapeSqlLiteral(inm)).Append("'");
            }

            // COLLATE NOCASE makes the path comparison case-insensitive, so a path that differs
            // only in letter case still matches.
            var query = "PelnaSciezka = '{2}' COLLATE NOCASE and IdUzytkownika in (-1,0,{0}) and NazwaModulu in ({1}) ";
            
            var qs = string.Format(query, Ops.CurrentSession.UserId, sbnms, EscapeSqlLiteral(item.RepositoryPath));

            try
            {
                RepositoryCacheController.Instance.BeginGet(qs, true,
                    delegate(object o, AsyncArgs<List<CachedRepositoryItem>> e)
                    {
                        try
                        {
                            if (e.Error != null)
                            {
                                Ops.AddCatchInfo("RepositoryService.BeginGetResource.Finished " + item.RepositoryPath);
                                finished(this, new AsyncArgs<RepositoryItemContainer>() { Error=e.Error });
                            }
                            else
                            {
                                System.Collections.IEnumerable enm = e.Key;

                                List<RepositoryItemContainer> rics = null;

                                rics = GetContainers(enm);

                                // Keys carry the module name, so rows from several modules can
                                // give several containers. Only the first one is returned.
                                var ric = rics.FirstOrDefault();
                                finished(this, new AsyncArgs<RepositoryItemContainer>() { Key = ric });
                            }
                        }
                        catch
                        {
                            Ops.AddCatchInfo("RepositoryService.BeginGetResource.Finished " + item.RepositoryPath);
                            throw;
                        }

                    });
            }
            catch
            {
                Ops.AddCatchInfo("RepositoryService.BeginGetResource.Finished " + item.RepositoryPath);
                throw;
            }
        }

        /// <summary>
        /// Every call throws NotSupportedException.
        /// </summary>
        public void BeginListResources(string resourceGroup, string[] moduleNames, RepositoryListedEventHandler finished)
        {
            throw new NotSupportedException();
        }
        #endregion
        public RepositoryService()
        {
        }

    }

    /// <summary>
    /// Holds the XML documents that the start-up sequence loads. ConfigurationKeys is filled from
    /// the "ConfigurationKeys" group, and ParamsTypes and ParamsOperators from
    /// "ParamsConfiguration". GetLocalization and GetDocuments return null for every input.
    /// </summary>
    public class ClientRepositoryDataSynchronous : IRepositoryDataSynchronous
    {
        private IEnumerable<System.Xml.XmlDocument> _ConfigurationKeys;
        private IEnumerable<System.Xml.XmlDocument> _ParamsTypes;
        private IEnumerable<System.Xml.XmlDocument> _ParamsOperators;

        public IEnumerable<System.Xml.XmlDocument> ConfigurationKeys
        {
            get
            {
                return _ConfigurationKeys;
            }
            set
            {
                _ConfigurationKeys = value;
            }
        }

        public IEnumerable<System.Xml.XmlDocument> ParamsTypes
        {
            get
            {
                return _ParamsTypes;
            }
            set
            {
                _ParamsTypes = value;
            }
        }

        public IEnumerable<System.Xml.XmlDocument> ParamsOperators
        {
            get
            {
                return _ParamsOperators;
            }
            set
            {
                _ParamsOperators = value;
            }
        }

        #region IRepositoryDataSynchronous Members


        public System.Xml.XmlDocument GetLocalization(string langSymbol)
        {
            return null;
        }

        public IEnumerable<System.Xml.XmlDocument> GetDocuments(string path, string searchPattern)
        {
            return null;
        }
        #endregion
    }
}
