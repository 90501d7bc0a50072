/*
 * Builds an XML snapshot of database rows changed since a given date, for one synchronization area
 * picked by the Id of the assigned Kartoteka, and can hand it back as text. DataPortal_Execute or
 * Execute calls CreateSnapshotXmlDocument, which lays out the SnapshotXmlData skeleton (session
 * details, then a Data node holding Slowniki, Kartoteki and Dokumenty) and dispatches to one Dodaj
 * method. Each Dodaj method first adds row counts to CountObjects and then asks AppendXmlQuery to
 * run SQL whose rows return XML fragments, which it gathers under a named element; Count, Query
 * and Query2 build that SQL. For products and contractors, large tables are queued in
 * TabelaStronicowana and emitted one page per execution, with the queue, Strona and IloscStron
 * kept on the object between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;
using System.Data.SqlClient;
using System.Security.Principal;
using System.Threading;
using System.Transactions;

using Csla;

using SmartAssembly.Attributes;

using SELTENIX.ERP.Mag.BO.DAL;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Sys.BO;
using SELTENIX.Synchro.Interfaces;



namespace SELTENIX.ERP.Synchro.BO
{
    [Serializable]
    public class SyncDataXmlCreatorCommand : CommandBase, IDataPortalOperation
    {
        /// <summary>
        /// Unseparated year-month-day with 24-hour time and no fraction of a second, a form SQL
        /// Server reads the same under any language setting; every date placed into SQL text here
        /// uses it.
        /// </summary>
        public const string DateFormat = "yyyyMMdd HH:mm:ss";


        /// <summary>
        /// When true, AppendXmlQuery records each query it runs, with its target element name, in
        /// LoggingInfo.
        /// </summary>
        public bool IsLogging;
        /// <summary>
        /// Passed to offDefinicjaPobieranie to get the warehouse id list for reservation stock and
        /// the flag that turns settlements on for contractors.
        /// </summary>
        public string OfflineDefinitionUid;
        Kartoteka _kartoteka = null;
        /// <summary>
        /// Lower bound for modification dates. The Dodaj methods read OdDaty.Value directly, which
        /// throws InvalidOperationException when it is null, so it must be set before any execution
        /// that reaches them.
        /// </summary>
        DateTime? _OdDaty = null;
        /// <summary>
        /// Set in UTC at the start of DataPortal_Execute only; Execute leaves it untouched.
        /// </summary>
        public DateTime SyncStart;
        /// <summary>
        /// When true, several tables are skipped: reservation stock, settlements, all online-only
        /// dictionaries and every system table.
        /// </summary>
        bool _FromOffline = false;
        /// <summary>
        /// Page number of the table at the head of TabelaStronicowana; 0 means its page count has
        /// not been computed yet, and the paging branches then count rows and set it to 1.
        /// </summary>
        int _Strona = 0;
        /// <summary>
        /// Page count for the head table, worked out as a rounded-up division of its row count by
        /// the page size.
        /// </summary>
        int _IloscStron = 0;
        /// <summary>
        /// Ilość rekordów na jednej stronie
        /// </summary>
        int _IloscRekordowNaStronie = 500;
        
        /// <summary>
        /// The node fields are rebuilt by every CreateSnapshotXmlDocument call and are not
        /// serialized with the command; only the document and the text travel.
        /// </summary>
        [NonSerialized]
        XmlNode _rootNode;
        [NonSerialized]
        XmlNode _sessionNode;
        [NonSerialized]
        XmlNode _dataNode;
        [NonSerialized]
        XmlNode _docNode;
        
        /// <summary>
        /// Built in memory by CreateSnapshotXmlDocument, or parsed lazily from DocumentXMLText by
        /// the DocumentXML getter.
        /// </summary>
        [NonSerialized]
        XmlDocument _documentXML;

        string _name;
        string _description;

        /// <summary>
        /// Expected total of rows to emit, summed from the count queries before the data queries
        /// run, and passed with ProgressCounter to the task progress update.
        /// </summary>
        int _CountObjects = 0;
        /// <summary>
        /// Rows appended so far across every append call of this command; it is not reset between
        /// executions on the same object.
        /// </summary>
        int _progressCounter = 0;

        /// <summary>
        /// Serialized form of the snapshot, filled at the end of DataPortal_Execute.
        /// </summary>
        string _documentXMLText;

        /// <summary>
        /// Drops the in-memory document and its text; any exception from emptying the document is
        /// ignored because both references are cleared afterwards anyway.
        /// </summary>
        public void ClearMemory()
        {
            try
            {
                if (_documentXML != null) _documentXML.RemoveAll();
            }
            catch (Exception)
            {
            }
            _documentXML = null;
            _documentXMLText = null;
        }

        /// <summary>
        /// Filled only while IsLogging is true; entries pile up across executions on the same
        /// object.
        /// </summary>
        public List<LoggingInfo> LoggingInfo = new List<LoggingInfo>();


        /// <summary>
        /// The default session name written into SessionDetails/Name is "Snapshot".
        /// </summary>
        public SyncDataXmlCreatorCommand()
        {
            _name = "Snapshot";
        }

        public SyncDataXmlCreatorCommand(string name, string description)
        {
            _name = name;
            _description = description;
        }

        public Kartoteka Kartoteka { get { return _kartoteka; } set { _kartoteka = value; } }

        public DateTime? OdDaty { get { return _OdDaty; } set { _OdDaty = value; } }

        /// <summary>
        /// Sets only the Kartoteka and the start date; CreateSnapshotXmlDocument switches on
        /// Kartoteka.Id and will fail while it is null.
        /// </summary>
        public SyncDataXmlCreatorCommand(string name, string description, Kartoteka kartoteka, DateTime? odDaty)
        {
            _kartoteka = kartoteka;
            _OdDaty = odDaty;
        }


        public bool FromOffline { get { return _FromOffline; } set { _FromOffline = value; } }

        /// <summary>
        /// Numer bieżącej strony
        /// </summary>
        public int Strona { get { return _Strona; } set { _Strona = value; } }

        /// <summary>
        /// Ilość rekordów na jednej stronie
        /// </summary>
        public int IloscRekordowNaStronie { get { return _IloscRekordowNaStronie; } set { _IloscRekordowNaStronie = value; } }

        /// <summary>
        /// Written by DodajTowary and DodajKontrahentow when they start paging a new head table.
        /// </summary>
        public int IloscStron { get { return _IloscStron; } set { _IloscStron = value; } }

        /// <summary>
        /// Parses DocumentXMLText only while no document is held, so after a snapshot travelled as
        /// text the first read rebuilds the tree; with no text and no document it returns null.
        /// </summary>
        public XmlDocument DocumentXML { get { if (this._documentXML == null && !String.IsNullOrEmpty(DocumentXMLText)) { this._documentXML = new XmlDocument(); _documentXML.LoadXml(DocumentXMLText); } return this._documentXML; } }
        public string Name { get { return _name; } }
        public string Description { get { return _description; } }

        /// <summary>
        /// Setting new text does not drop an already parsed document, so call ClearMemory or
        /// ResetDokumentXML first if the getter must reflect the new text.
        /// </summary>
        public string DocumentXMLText { get { return this._documentXMLText; } set { _documentXMLText = value; } }


        /// <summary>
        /// CSLA mobile serialization carries the document, name and description, after the base
        /// state has been written.
        /// </summary>
        protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            base.OnGetState(info, mode);
            info.AddValue("_documentXML", _documentXML);
            info.AddValue("_name", _name);
            info.AddValue("_description", _description);
        }

        /// <summary>
        /// Restores the same three values in the order OnGetState added them, then lets the base
        /// restore its own state.
        /// </summary>
        protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {
            _documentXML = info.GetValue<XmlDocument>("_documentXML");
            _name = info.GetValue<string>("_name");
            _description = info.GetValue<string>("_description");
            base.OnSetState(info, mode);
        }

        /// <summary>
        /// Runs on the data portal side: stamps SyncStart, builds the snapshot and stores it as
        /// text so the caller can read DocumentXMLText or reparse it through DocumentXML.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            SyncStart = DateTime.UtcNow;
            CreateSnapshotXmlDocument();

            // The whole document, declaration included, is written through an XmlTextWriter into
            // an in-memory StringWriter.
            StringWriter sw1 = new StringWriter();
            XmlTextWriter w2 = new XmlTextWriter(sw1);

            _documentXML.WriteTo(w2);

            DocumentXMLText = sw1.ToString();
        }

        /// <summary>
        /// Builds the document in place without setting SyncStart or producing DocumentXMLText;
        /// read the result through DocumentXML.
        /// </summary>
        public void Execute()
        {
            CreateSnapshotXmlDocument();
        }

        /// <summary>
        /// Callers may preset or reset this total; the Dodaj methods only add to it.
        /// </summary>
        public int CountObjects
        {
            get { return _CountObjects; }
            set { _CountObjects = value; }
        }

        /// <summary>
        /// The progress update fires whenever this reaches a multiple of ten, so a preset value
        /// shifts when those updates happen.
        /// </summary>
        public int ProgressCounter
        {
            get { return _progressCounter; }
            set { _progressCounter = value; }
        }


        /// <summary>
        /// Every SQL connection opened in this class, including the LINQ context, uses this one
        /// connection string.
        /// </summary>
        private static string GetConnection()
        {
            return ConstantsBusinessEntities.ConnectionString;
        }


        public static LocalizationKey lkOperacjaZostalaPrzerwanaPrzezUzytkownika = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.CS_WinForms, Key = "OperacjaZostalaPrzerwanaPrzezUzytkownika", PL = "Operacja została przerwana przez użytkownika" };


        /// <summary>
        /// Queue of table names still to be paged. Entry 0 is the table being emitted now; it is
        /// removed once its last page is out, and tag data is sent only when the queue is empty.
        /// </summary>
        List<string> _TabelaStronicowana = new List<string>();

        /// <summary>
        /// A caller resuming a paged export sets or keeps this list between executions, along with
        /// Strona.
        /// </summary>
        public List<string> TabelaStronicowana
        {
            get { return _TabelaStronicowana; }
            set { _TabelaStronicowana = value; }
        }

        /// <summary>
        /// Paged row query with ROW_NUMBER over modification date then key: {0} table, {1} key
        /// column, {2} date, {3} extra conditions, {4} page, {5} page size. For page 2 of 500 the
        /// range is (2-1)*500+1 = 501 to 2*500 = 1000.
        /// </summary>
        private static string PrzedmiotyStronicowane = @"
WITH dane AS
(
    SELECT ROW_NUMBER() OVER(ORDER BY wspPrzedmiot.DataOstatniejModyfikacji,{0}.{1}) AS RowNum
		   ,dbo.Generated{0}GetXml({1}) AS DaneXML
	from dbo.{0} with (nolock)
    inner join wspPrzedmiot on wspPrzedmiot.IdPrzedmiotu = {0}.{1}
    where wspPrzedmiot.DataOstatniejModyfikacji > '{2}' {3}
)
SELECT DaneXML
FROM dane
WHERE RowNum BETWEEN ({4} - 1) * {5} + 1 AND {4} * {5}
";


        /// <summary>
        /// Always starts a fresh XmlDocument, so each execution holds only the area and page it
        /// produced.
        /// </summary>
        private void CreateSnapshotXmlDocument()
        {
            // Object tracking is turned off because the context is used only for reads and raw
            // commands.
            using(
            DaLinqDataContext ctx = new DaLinqDataContext(GetConnection())
            {ObjectTrackingEnabled = false})
            {
                _documentXML = new XmlDocument();
                XmlDeclaration xmldecl;
                // create the xml declaration
                xmldecl = _documentXML.CreateXmlDeclaration("1.0", "utf-8", null);
                _documentXML.AppendChild(xmldecl);
                
                _rootNode = _documentXML.CreateElement("SnapshotXmlData");
                _documentXML.AppendChild(_rootNode);

                // Each build gets a new random uid on the root element, so two snapshots of the
                // same data still differ in this attribute.
                XmlAttribute uidAttr = _documentXML.CreateAttribute("uid");
                uidAttr.Value = Guid.NewGuid().ToString();
                _rootNode.Attributes.Append(uidAttr);

                // SessionDetails is appended before Data so it comes first under the root element.
                CreateSessionDetails(ctx);

                _dataNode = _documentXML.CreateElement("Data");
                _rootNode.AppendChild(_dataNode);

                XmlElement sloNode = _documentXML.CreateElement("Slowniki");
                _dataNode.AppendChild(sloNode);

                XmlElement kartNode = _documentXML.CreateElement("Kartoteki");
                _dataNode.AppendChild(kartNode);

                _docNode = _documentXML.CreateElement("Dokumenty");
                _dataNode.AppendChild(_docNode);

                // Ids 0 to 4 pick system data, dictionaries, contractors, products or documents;
                // any other Id leaves the Data containers empty.
                switch (Kartoteka.Id)
                {
                    case 0:
                        DodajSystemowe(ctx, kartNode);
                        break;
                    case 1:
                        DodajSlowniki(ctx, sloNode);
                        break;
                    case 2:
                        DodajKontrahentow(ctx, sloNode, kartNode);
                        break;
                    case 3:
                        DodajTowary(ctx, sloNode, kartNode);
                        break;
                    case 4:
                        DodajDokumenty(ctx);
                        break;
                }
            }
        }


        /// <summary>
        /// Documents are not counted or paged; every changed document goes out in one execution,
        /// straight under the Dokumenty node.
        /// </summary>
        private void DodajDokumenty(DaLinqDataContext ctx)
        {
            XmlHelper.CreateChildNodeWithName(_rootNode, "ContainsDokumenty");

            // Refreshes the current session's last-activity time in sysAktywnaSesja before the
            // document read starts.
            ctx.ExecuteCommand("update sysAktywnaSesja set DataOstatniejAktywnosci = getutcdate() where UIDSesji = {0}",
                SELTENIX.Core.Interfaces.Ops.CurrentSession.SessionId, SELTENIX.Core.Interfaces.Ops.CurrentSession.User.UserLogin);
            AppendXmlDocuments(ctx);
        }

        /// <summary>
        /// Returns the warehouse id list as text, spliced unquoted into the reservation stock
        /// procedure calls.
        /// </summary>
        private string GetMagazynIdsStr(DaLinqDataContext ctx)
        {
            return offDefinicjaPobieranie.GetMagazynyUidsStr(ctx, OfflineDefinitionUid);
        }

        /// <summary>
        /// First execution with an empty queue: counts every product table, queues the large ones
        /// and emits the rest at once. Later executions emit one page of the head table. Tags go
        /// out in whichever execution leaves the queue empty.
        /// </summary>
        private void DodajTowary(DaLinqDataContext ctx, XmlElement sloNode, XmlElement kartNode)
        {
            XmlHelper.CreateChildNodeWithName(_rootNode, "ContainsTowary");
            int tabCount;
            bool isStrTownaTowary = false;
            string sqlStr;

            // The counts run before any data query so CountObjects holds the full total before the
            // first progress update.
            if (TabelaStronicowana.Count == 0)
            {
                tabCount = 0;

                CountObjects += ctx.ExecuteQuery<Int32>(Count("sloJednostkaMiary", "IdJednostki")).Single();
                CountObjects += ctx.ExecuteQuery<Int32>(Count("towGrupaTowaru", "IdGrupy")).Single();
                tabCount = ctx.ExecuteQuery<Int32>(Count("towTowar", "IdTowaru")).Single();
                // A table is queued only when its row count exceeds the page size; at 500 per
                // page, 501 rows queue it and 500 do not.
                if (tabCount > _IloscRekordowNaStronie)
                {
                    TabelaStronicowana.Add("towTowar");
                    isStrTownaTowary = true;
                }
                CountObjects += tabCount;

                tabCount = ctx.ExecuteQuery<Int32>(Count("towJednostkaMiary", "IdJednostkiMiary")).Single();
                if (tabCount > _IloscRekordowNaStronie)
                {
                    TabelaStronicowana.Add("towJednostkaMiary");
                }
                CountObjects += tabCount;

                tabCount = ctx.ExecuteQuery<Int32>(Count("towCenaTowaru", "IdTowaru", "IdTypuCeny")).Single();
                if (tabCount > _IloscRekordowNaStronie)
                {
                    TabelaStronicowana.Add("towCenaTowaru");
                }
                CountObjects += tabCount;

                tabCount = ctx.ExecuteQuery<Int32>(Count("towKodKreskowy", "IdKodu")).Single();
                // Barcodes are also queued, whatever their count, whenever products are queued,
                // and barcode prices follow barcodes the same way. With 1200 products, 300
                // barcodes and 100 barcode prices at 500 per page, all three are queued.
                var isStronTKK = false;
                if (tabCount > _IloscRekordowNaStronie)
                {
                    TabelaStronicowana.Add("towKodKreskowy");
                    isStronTKK = true;
                }
                else if (isStrTownaTowary)
                {
                    TabelaStronicowana.Add("towKodKreskowy");
                    isStronTKK = true;
                }
                CountObjects += tabCount;

                tabCount = ctx.ExecuteQuery<Int32>(Count("towCenaKoduKreskowego", "IdCenyKodu")).Single();
                if (tabCount > _IloscRekordowNaStronie)
                {
                    TabelaStronicowana.Add("towCenaKoduKreskowego");
                }
                else if (isStronTKK) TabelaStronicowana.Add("towCenaKoduKreskowego");
                CountObjects += tabCount;

                // Reservation stock is counted only when not offline, and is queued whenever
                // products are queued.
                if (!FromOffline)
                {
                    tabCount = ctx.ExecuteQuery<Int32>(Count("magStanRezerwacjiTowaru", "IdRekordu")).Single();
                    if (tabCount > _IloscRekordowNaStronie)
                    {
                        TabelaStronicowana.Add("magStanRezerwacjiTowaru");
                    }
                    else
                    {
                        if (isStrTownaTowary)
                            TabelaStronicowana.Add("magStanRezerwacjiTowaru");
                    }
                    CountObjects += tabCount;
                }

                // The vertical tag link count joins through wspSlownik for a fixed table id and
                // uses >= against OdDaty, while tagInterHoryzontalny is counted with the generic
                // Count below.
                sqlStr = String.Format(@"select count(*) 
                    from dbo.tagInterWertykalny AS t
                    inner join dbo.wspSlownik s on s.IdTabeli=37 and t.TableId=s.IdRekordu and t.Id=s.IdRekorduS and t.IdTagu=s.IdRekorduT
                    where s.DataOstatniejModyfikacji >= '{0}'", OdDaty.Value.ToString(DateFormat));
                CountObjects += ctx.ExecuteQuery<Int32>(sqlStr).Single();

                CountObjects += ctx.ExecuteQuery<Int32>(Count("tagInterHoryzontalny", "TableId", "Id")).Single();

                // Units and product groups are never queued, so they go out whole in the first
                // execution.
                AppendXmlQuery(ctx, Query("sloJednostkaMiary", "IdJednostki"), "JednostkiMiary", sloNode);
                AppendXmlQuery(ctx, Query("towGrupaTowaru", "IdGrupy"), "GrupyTowarowe", sloNode);
                // Queued tables are skipped here; their rows come out in later executions through
                // the paging branch.
                if (!TabelaStronicowana.Contains("towTowar"))
                {
                    AppendXmlQuery(ctx, Query("towTowar", "IdTowaru"), "Towary", kartNode);
                }
                if (!TabelaStronicowana.Contains("towJednostkaMiary"))
                {
                    AppendXmlQuery(ctx, Query("towJednostkaMiary", "IdJednostkiMiary"), "JednostkiMiaryTowaru", kartNode);
                }
                if (!TabelaStronicowana.Contains("towCenaTowaru"))
                {
                    AppendXmlQuery(ctx, Query("towCenaTowaru", "IdTowaru", "IdTypuCeny"), "CenyTowaru", kartNode);
                }
                if (!TabelaStronicowana.Contains("towKodKreskowy"))
                {
                    AppendXmlQuery(ctx, Query("towKodKreskowy", "IdKodu"), "KodyKreskowe", kartNode);
                }
                if (!TabelaStronicowana.Contains("towCenaKoduKreskowego"))
                {
                    AppendXmlQuery(ctx, Query("towCenaKoduKreskowego", "IdCenyKodu"), "CenyKoduKreskowego", kartNode);
                }
                if (!FromOffline)
                {
                    if (!TabelaStronicowana.Contains("magStanRezerwacjiTowaru"))
                    {
                        // Strona 0 selects the unpaged procedure; any other value passes Strona
                        // and the page size to the paged one.
                        if (Strona == 0)
                            sqlStr = String.Format("exec dbo.magPrmagStanRezerwacjiTowaruGetXmlFromDate '{0}',{1}", OdDaty.Value.ToString(DateFormat), GetMagazynIdsStr(ctx));
                        else
                            sqlStr = String.Format("exec dbo.magPrmagStanRezerwacjiTowaruGetXmlFromDatePage '{0}',{1},{2},{3}", OdDaty.Value.ToString(DateFormat), GetMagazynIdsStr(ctx), Strona, IloscRekordowNaStronie);
                        AppendXmlQuery(ctx, sqlStr, "StanRezerwacjiTowaru", sloNode);
                    }
                }
            }
            else if (TabelaStronicowana.Count != 0)
            {
                // A new head table: count its rows, derive the page count and start at page 1. For
                // 1234 rows at 500 per page, 1234/500 = 2, and 2*500 = 1000 < 1234 raises it to 3
                // pages.
                if (Strona == 0)
                {
                    tabCount = 0;
                    if (TabelaStronicowana[0] == "towTowar")
                    {
                        tabCount = ctx.ExecuteQuery<Int32>(Count("towTowar", "IdTowaru")).Single();
                    }
                    else if (TabelaStronicowana[0] == "towJednostkaMiary")
                    {
                        tabCount = ctx.ExecuteQuery<Int32>(Count("towJednostkaMiary", "IdJednostkiMiary")).Single();
                    }
                    else if (TabelaStronicowana[0] == "towCenaTowaru")
                    {
                        tabCount = ctx.ExecuteQuery<Int32>(Count("towCenaTowaru", "IdTowaru", "IdTypuCeny")).Single();
                    }
                    else if (TabelaStronicowana[0] == "towKodKreskowy")
                    {
                        tabCount = ctx.ExecuteQuery<Int32>(Count("towKodKreskowy", "IdKodu")).Single();
                    }
                    else if (TabelaStronicowana[0] == "towCenaKoduKreskowego")
                    {
                        tabCount = ctx.ExecuteQuery<Int32>(Count("towCenaKoduKreskowego", "IdCenyKodu")).Single();
                    }
                    else if (TabelaStronicowana[0] == "magStanRezerwacjiTowaru")
                    {
                        tabCount = ctx.ExecuteQuery<Int32>(Count("magStanRezerwacjiTowaru", "IdRekordu")).Single();
                    }

                    _IloscStron = tabCount / _IloscRekordowNaStronie;
                    if (_IloscStron * _IloscRekordowNaStronie < tabCount)
                        _IloscStron++;
                    // Strona becomes 1 before the queries below, so Query and the reservation
                    // procedure ask for the first page.
                    _Strona = 1;
                }

                // Only the head table is emitted in this execution; Query passes the current
                // Strona and page size to the query generator when OdDaty is set.
                if (TabelaStronicowana[0] == "towTowar")
                {
                    AppendXmlQuery(ctx, Query("towTowar", "IdTowaru"), "Towary", kartNode);
                }
                else if (TabelaStronicowana[0] == "towJednostkaMiary")
                {
                    AppendXmlQuery(ctx, Query("towJednostkaMiary", "IdJednostkiMiary"), "JednostkiMiaryTowaru", kartNode);
                }
                else if (TabelaStronicowana[0] == "towCenaTowaru")
                {
                    AppendXmlQuery(ctx, Query("towCenaTowaru", "IdTowaru", "IdTypuCeny"), "CenyTowaru", kartNode);
                }
                else if (TabelaStronicowana[0] == "towKodKreskowy")
                {
                    AppendXmlQuery(ctx, Query("towKodKreskowy", "IdKodu"), "KodyKreskowe", kartNode);
                }
                else if (TabelaStronicowana[0] == "towCenaKoduKreskowego")
                {
                    AppendXmlQuery(ctx, Query("towCenaKoduKreskowego", "IdCenyKodu"), "CenyKoduKreskowego", kartNode);
                }
                else if (TabelaStronicowana[0] == "magStanRezerwacjiTowaru")
                {
                    if (!FromOffline)
                    {
                        if (Strona == 0)
                            sqlStr = String.Format("exec dbo.magPrmagStanRezerwacjiTowaruGetXmlFromDate '{0}',{1}", OdDaty.Value.ToString(DateFormat), GetMagazynIdsStr(ctx));
                        else
                            sqlStr = String.Format("exec dbo.magPrmagStanRezerwacjiTowaruGetXmlFromDatePage '{0}',{1},{2},{3}", OdDaty.Value.ToString(DateFormat), GetMagazynIdsStr(ctx), Strona, IloscRekordowNaStronie);
                        AppendXmlQuery(ctx, sqlStr, "StanRezerwacjiTowaru", sloNode);
                    }
                }

                // The head table leaves the queue once Strona has reached its last page. A count
                // of 0 gives 0 pages, which Strona 1 never equals, so the second test removes such
                // a table at once. Strona is not advanced anywhere in this method.
                if (Strona == _IloscStron || (_IloscStron == 0 && TabelaStronicowana.Count > 0))
                {
                    TabelaStronicowana.RemoveAt(0);
                    Strona = 0;
                }
            }

            // True after the first execution when nothing was queued, or after the execution that
            // removed the last queued table, so tag data is sent exactly once per full run.
            if (TabelaStronicowana.Count == 0)
            {
                sqlStr = String.Format("select dbo.tagFntagInterWertykalnyGetXml('{0}')", OdDaty.Value.ToString(DateFormat));
                AppendXmlQuery(ctx, sqlStr, "TagInterWertykalny", sloNode);
                sqlStr = String.Format("select dbo.tagFntagInterHoryzontalnyGetXml('{0}')", OdDaty.Value.ToString(DateFormat));
                AppendXmlQuery(ctx, sqlStr, "TagInterHoryzontalny", sloNode);
            }
        }

        /// <summary>
        /// Follows the same count, queue and page pattern as DodajTowary for contractors, contacts,
        /// addresses and, when enabled, settlements; groups and employees always go out whole in
        /// the first execution.
        /// </summary>
        private void DodajKontrahentow(DaLinqDataContext ctx, XmlElement sloNode, XmlElement kartNode)
        {
            XmlHelper.CreateChildNodeWithName(_rootNode, "ContainsKontrahenci");
            int tabCount;
            bool isStrTownaKontr;
            string sqlStr;

            // Contacts and addresses are queued only on their own row counts, unlike settlements,
            // which follow contractors.
            if (TabelaStronicowana.Count == 0)
            {
                tabCount = 0;
                isStrTownaKontr = false;

                CountObjects += ctx.ExecuteQuery<Int32>(Count("konGrupaKontrahenta", "IdGrupy")).Single();
                tabCount = ctx.ExecuteQuery<Int32>(Count("konKontrahent", "IdKontrahenta")).Single();
                if (tabCount > _IloscRekordowNaStronie)
                {
                    TabelaStronicowana.Add("konKontrahent");
                    isStrTownaKontr = true;
                }
                CountObjects += tabCount;

                CountObjects += ctx.ExecuteQuery<Int32>(Count("praPracownik", "IdPracownika")).Single();
                tabCount = ctx.ExecuteQuery<Int32>(Count("konKontakt", "IdKontaktu")).Single();
                if (tabCount > _IloscRekordowNaStronie)
                {
                    TabelaStronicowana.Add("konKontakt");
                }

                tabCount = ctx.ExecuteQuery<Int32>(Count("wspAdres", "IdAdresu")).Single();
                if (tabCount > _IloscRekordowNaStronie)
                {
                    TabelaStronicowana.Add("wspAdres");
                }
                CountObjects += tabCount;

                // Settlements are considered only when not offline and when the offline definition
                // turns them on; they are queued whenever contractors are queued, even when small.
                if (!FromOffline && offDefinicjaPobieranie.GetCzyRozrachunki(ctx, OfflineDefinitionUid))
                {
                    tabCount = ctx.ExecuteQuery<Int32>(Count("hanRozrachunek", "IdRozrachunku")).Single();
                    if (tabCount > _IloscRekordowNaStronie)
                    {
                        TabelaStronicowana.Add("hanRozrachunek");
                    }
                    else
                    {
                        if (isStrTownaKontr)
                        {
                            TabelaStronicowana.Add("hanRozrachunek");
                        }
                    }
                    CountObjects += tabCount;
                }

                // Contractor groups go under Slowniki and employees under Kartoteki; neither table
                // is ever queued.
                AppendXmlQuery(ctx, Query("konGrupaKontrahenta", "IdGrupy"), "GrupyKontrahenta", sloNode);
                AppendXmlQuery(ctx, Query("praPracownik", "IdPracownika"), "Pracownicy", kartNode);

                if (!TabelaStronicowana.Contains("konKontrahent"))
                    AppendXmlQuery(ctx, Query("konKontrahent", "IdKontrahenta"), "Kontrahenci", kartNode);
                if (!TabelaStronicowana.Contains("konKontakt"))
                    AppendXmlQuery(ctx, Query("konKontakt", "IdKontaktu"), "Kontakty", kartNode);
                if (!TabelaStronicowana.Contains("wspAdres"))
                    AppendXmlQuery(ctx, Query("wspAdres", "IdAdresu"), "Adresy", kartNode);

                // The settlements flag is read again here because the check above only governed
                // counting and queueing.
                if (!FromOffline)
                {
                    if (!TabelaStronicowana.Contains("hanRozrachunek"))
                    {
                        if (offDefinicjaPobieranie.GetCzyRozrachunki(ctx, OfflineDefinitionUid))
                        {
                            sqlStr = String.Format("select dbo.hanFnhanRozrachunekGetXmlFromDate('{0}')", OdDaty.Value.ToString(DateFormat));
                            AppendXmlQuery(ctx, sqlStr, "Rozrachunki", sloNode);
                        }
                    }
                }

            }
            else if (TabelaStronicowana.Count != 0)
            {
                // Same page computation as for products; a settlements head table while offline or
                // disabled keeps a count of 0 and so gets 0 pages.
                if (Strona == 0)
                {
                    tabCount = 0;
                    if (TabelaStronicowana[0] == "konKontrahent")
                    {
                        tabCount = ctx.ExecuteQuery<Int32>(Count("konKontrahent", "IdKontrahenta")).Single();
                    }
                    else if (TabelaStronicowana[0] == "konKontakt")
                    {
                        tabCount = ctx.ExecuteQuery<Int32>(Count("konKontakt", "IdKontaktu")).Single();
                    }
                    else if (TabelaStronicowana[0] == "wspAdres")
                    {
                        tabCount = ctx.ExecuteQuery<Int32>(Count("wspAdres", "IdAdresu")).Single();
                    }
                    else if (TabelaStronicowana[0] == "hanRozrachunek")
                    {
                        if (!FromOffline)
                        {
                            if (offDefinicjaPobieranie.GetCzyRozrachunki(ctx, OfflineDefinitionUid))
                            {
                                tabCount = ctx.ExecuteQuery<Int32>(Count("hanRozrachunek", "IdRozrachunku")).Single();
                            }
                        }
                    }

                    _IloscStron = tabCount / _IloscRekordowNaStronie;
                    if (_IloscStron * _IloscRekordowNaStronie < tabCount)
                        _IloscStron++;
                    _Strona = 1;
                }

                if (TabelaStronicowana[0] == "konKontrahent")
                {
                    AppendXmlQuery(ctx, Query("konKontrahent", "IdKontrahenta"), "Kontrahenci", kartNode);
                }
                else if (TabelaStronicowana[0] == "konKontakt")
                {
                    AppendXmlQuery(ctx, Query("konKontakt", "IdKontaktu"), "Kontakty", kartNode);
                }
                else if (TabelaStronicowana[0] == "wspAdres")
                {
                    AppendXmlQuery(ctx, Query("wspAdres", "IdAdresu"), "Adresy", kartNode);
                }
                else if (TabelaStronicowana[0] == "hanRozrachunek")
                {
                    if (!FromOffline)
                    {
                        if (offDefinicjaPobieranie.GetCzyRozrachunki(ctx, OfflineDefinitionUid))
                        {
                            // Paged settlements come from a SQL function given the date, page
                            // number and page size, not from the query generator.
                            sqlStr = String.Format("select dbo.hanFnhanRozrachunekGetXmlFromDatePage('{0}',{1},{2})", OdDaty.Value.ToString(DateFormat), Strona, IloscRekordowNaStronie);
                            AppendXmlQuery(ctx, sqlStr, "Rozrachunki", sloNode);
                        }
                    }
                }

                // As with products, a head table is removed once its last page is done, or at
                // once when its count gave zero pages.
                if (Strona == _IloscStron || (_IloscStron == 0 && TabelaStronicowana.Count > 0))
                {
                    TabelaStronicowana.RemoveAt(0);
                    Strona = 0;
                }

            }
        }

        /// <summary>
        /// Not paged: tag definitions always go out, and the other dictionaries only when not
        /// offline, each counted before any data query runs.
        /// </summary>
        private void DodajSlowniki(DaLinqDataContext ctx, XmlElement sloNode)
        {
            XmlHelper.CreateChildNodeWithName(_rootNode, "ContainsSlowniki");

            CountObjects += ctx.ExecuteQuery<Int32>(Count("tagTag", "IdTagu")).Single();

            if (!FromOffline)
            {
                CountObjects += ctx.ExecuteQuery<Int32>(Count("finWaluta", "IdWaluty")).Single();
                CountObjects += ctx.ExecuteQuery<Int32>(Count("hanLokalizacja", "IdLokalizacji")).Single();
                CountObjects += ctx.ExecuteQuery<Int32>(Count("hanKonfiguracjaLokalizacji", "IdKonfiguracji")).Single();
                CountObjects += ctx.ExecuteQuery<Int32>(Count("magLokalizacja", "IdLokalizacji")).Single();
                CountObjects += ctx.ExecuteQuery<Int32>(Count("towTypCeny", "IdTypuCeny")).Single();
                CountObjects += ctx.ExecuteQuery<Int32>(Count("finRachunekBankowy", "IdRachunku")).Single();
                CountObjects += ctx.ExecuteQuery<Int32>(Count("finKasa", "IdKasy")).Single();
            }

            string sqlStr = String.Empty;
            // Tag definitions come from one SQL function filtered by OdDaty, not from Query.
            sqlStr = String.Format("select dbo.tagFnDefinicjeTagowGetXmlFromDate('{0}')", OdDaty.Value.ToString(DateFormat));
            AppendXmlQuery(ctx, sqlStr, "Tagi", sloNode);

            if (!FromOffline)
            {
                AppendXmlQuery(ctx, Query("finWaluta", "IdWaluty"), "Waluty", sloNode);
                AppendXmlQuery(ctx, Query("hanLokalizacja", "IdLokalizacji"), "PunktySprzedazy", sloNode);
                AppendXmlQuery(ctx, Query("finRachunekBankowy", "IdRachunku"), "RachunkiBankowe", sloNode);
                AppendXmlQuery(ctx, Query("finKasa", "IdKasy"), "Kasy", sloNode);
                AppendXmlQuery(ctx, Query("hanKonfiguracjaLokalizacji", "IdKonfiguracji"), "KonfiguracjePunktuSprzedazy", sloNode);
                AppendXmlQuery(ctx, Query("magLokalizacja", "IdLokalizacji"), "Magazyny", sloNode);
                AppendXmlQuery(ctx, Query("towTypCeny", "IdTypuCeny"), "TypyCen", sloNode);

            }
        }

        /// <summary>
        /// Everything here is skipped when offline, leaving only the ContainsSystemowe marker. Only
        /// users, roles and data sets add to CountObjects; the other queries still advance
        /// ProgressCounter.
        /// </summary>
        private void DodajSystemowe(DaLinqDataContext ctx, XmlElement kartNode)
        {
            XmlHelper.CreateChildNodeWithName(_rootNode, "ContainsSystemowe");

            if (!FromOffline)
            {
                CountObjects += ctx.ExecuteQuery<Int32>(Count("uprUzytkownik", "IdUzytkownika")).Single();
                AppendXmlQuery(ctx, Query("uprUzytkownik", "IdUzytkownika"), "Uzytkownicy", kartNode);

                CountObjects += ctx.ExecuteQuery<Int32>(Count("uprRola", "IdRoli")).Single();
                // Roles and data sets use Query2 so their own XML functions are called in place of
                // the generated Generated...GetXml ones.
                AppendXmlQuery(ctx, Query2("uprRola", "IdRoli", null, "uprRolaGetXml2"), "Role", kartNode);
                CountObjects += ctx.ExecuteQuery<Int32>(Count("uprZestawDanych", "IdZestawuDanych")).Single();
                AppendXmlQuery(ctx, Query2("uprZestawDanych", "IdZestawuDanych", null, "uprZestawDanychGetXml2"), "ZestawyDanych", kartNode);

                // Configuration values changed after OdDaty, excluding keys that start with
                // ScopeData. or Numeracja.
                AppendXmlQuery(ctx,
                    @"select [dbo].[konfWartoscKonfiguracjiGetXml2](IdWartosciKonfiguracji) from konfWartoscKonfiguracji where DataModyfikacji> '" + OdDaty.Value.ToString(DateFormat) + "' and Klucz not like 'ScopeData.%' and Klucz not like 'Numeracja.%'",
                    "WartosciKonfiguracji", kartNode);
                // trzeba przesłać usunięcia, bo inaczej po zduplikowaniu się nazwy do logowania, wystąpi błąd
                AppendXmlQuery(ctx,
                    @"select dbo.GeneratedwspSlownikGetXml(IdRekordu) from dbo.wspSlownik with (nolock)
        --  inner join wspSlownik on wspSlownik.IdTabeli = dbo.sysFnTableId('wpsSlownik') and wspSlownik.IdRekordu = wpsSlownik.IdRekordu 
          where wspSlownik.DataOstatniejModyfikacji > '" + OdDaty.Value.ToString(DateFormat) + "'  and IdTabeli = 21 and CzyUsuniety=1",
                    "UsunieciUzytkownicy", kartNode);
                // trzeba przesłać usunięcia, bo inaczej po zduplikowaniu się nazwy do logowania, wystąpi błąd
                AppendXmlQuery(ctx,
                    @"select dbo.GeneratedwspSlownikGetXml(IdRekordu) from dbo.wspSlownik with (nolock)
        --  inner join wspSlownik on wspSlownik.IdTabeli = dbo.sysFnTableId('wpsSlownik') and wspSlownik.IdRekordu = wpsSlownik.IdRekordu 
          where wspSlownik.DataOstatniejModyfikacji > '" + OdDaty.Value.ToString(DateFormat) + "'  and IdTabeli = 22 and CzyUsuniety=1",
                    "UsunieteRole", kartNode);

                // trzeba przesłać usunięcia, bo inaczej mogą wystąpić konflikty
                AppendXmlQuery(ctx,
                    @"select dbo.GeneratedwspSlownikGetXml(IdRekordu) from dbo.wspSlownik with (nolock)
        --  inner join wspSlownik on wspSlownik.IdTabeli = dbo.sysFnTableId('wpsSlownik') and wspSlownik.IdRekordu = wpsSlownik.IdRekordu 
          where wspSlownik.DataOstatniejModyfikacji > '" + OdDaty.Value.ToString(DateFormat) + "'  and IdTabeli = 47 and CzyUsuniety=1",
                    "UsunieteZestawyDanych", kartNode);

                // Data views and reports changed after OdDaty, limited to rows whose Systemowy
                // flag is 0 or null.
                AppendXmlQuery(ctx,
                    @"select [dbo].[rapWidokDanychGetXml2](IdWidokuDanych) from rapWidokDanych where isnull(Systemowy,0)=0 and DataModyfikacji> '" + OdDaty.Value.ToString(DateFormat) + "'",
                    "WidokiDanych", kartNode);

                AppendXmlQuery(ctx,
                    @"select [dbo].[rapRaportGetXml2](IdRaportu) from rapRaport where isnull(Systemowy,0)=0 and DataModyfikacji> '" + OdDaty.Value.ToString(DateFormat) + "'",
                    "Raporty", kartNode);
            }
        }

        /// <summary>
        /// Forwards with no second key column; a third string argument resolves to the overload
        /// below and becomes that second key column.
        /// </summary>
        private string Count(string tableName, string uidColumnName, params string[] parametry)
        {
            return Count(tableName, uidColumnName, null, parametry);
        }

        /// <summary>
        /// Without OdDaty it counts the whole table; with OdDaty the generator picked by table name
        /// builds the count. No call in this class passes extra conditions, so w stays empty.
        /// </summary>
        private string Count(string tableName, string uidColumnName, string uidColumnNameS, params string[] parametry)
        {
            string q = "";
            string w = ""; StringBuilder sb = new StringBuilder();
            foreach (var p in parametry) sb.Append(" and " + p);
            if (sb.Length > 0) w = sb.ToString();

            if (!OdDaty.HasValue)
            {
                if (w != "") w = " where 1=1 and " + w;
                q = String.Format("select count(*) from {0} {1}", tableName, w);
                return q;
            }
            else
            {
                // The date filter and any key handling are left to the generator chosen in
                // GetQueryGenerator.
                q = GetQueryGenerator(tableName).MakeCountQuery(tableName, uidColumnName, uidColumnNameS, OdDaty.Value, w);
                return q;
            }
        }

        // wersja dla funkcji SQLowych
        private string Query(string tableName, string uidColumnName, params string[] parametry)
        {
            return Query(tableName, uidColumnName, null, parametry);
        }
        /// <summary>
        /// Same as Query but with the XML function named by procedureName, which is also forwarded
        /// to the generator when OdDaty is set.
        /// </summary>
        private string Query2(string tableName, string uidColumnName, string uidColumnNameS, string procedureName, params string[] parametry)
        {
            string q = "";
            string w = "";
            string s = "";
            if (!String.IsNullOrEmpty(uidColumnNameS)) s = String.Format(",{0}", uidColumnNameS);
            StringBuilder sb = new StringBuilder();
            foreach (var p in parametry) sb.Append(" and " + p);
            if (sb.Length > 0) w = sb.ToString();

            if (!OdDaty.HasValue)
            {
                if (w != "") w = " where 1=1 and " + w;
                // Without OdDaty, Query2("uprRola", "IdRoli", null, "uprRolaGetXml2") yields
                // select dbo.uprRolaGetXml2(IdRoli) from dbo.uprRola.
                q = String.Format("select dbo." + procedureName + "({1}{3}) from dbo.{0} {2}", tableName, uidColumnName, w, s);
                return q;
            }
            else
            {
                q = GetQueryGenerator(tableName).MakeDataQuery(tableName, uidColumnName, uidColumnNameS, Strona, IloscRekordowNaStronie, OdDaty.Value, w, procedureName);
                return q;
            }
        }

        /// <summary>
        /// Builds the select of generated per-row XML, adding a second key column to the function
        /// call when one is given.
        /// </summary>
        private string Query(string tableName, string uidColumnName, string uidColumnNameS, params string[] parametry)
        {
            string q = "";
            string w = "";
            string s = "";
            if (!String.IsNullOrEmpty(uidColumnNameS)) s = String.Format(",{0}", uidColumnNameS);
            StringBuilder sb = new StringBuilder();
            foreach (var p in parametry) sb.Append(" and " + p);
            if (sb.Length > 0) w = sb.ToString();

            if (!OdDaty.HasValue)
            {
                if (w != "") w = " where 1=1 and " + w;
                // Without OdDaty, Query("towCenaTowaru", "IdTowaru", "IdTypuCeny") yields select
                // dbo.GeneratedtowCenaTowaruGetXml(IdTowaru,IdTypuCeny) from dbo.towCenaTowaru.
                q = String.Format("select dbo.Generated{0}GetXml({1}{3}) from dbo.{0} {2}", tableName, uidColumnName, w, s);
                return q;
            }
            else
            {
                // With OdDaty set, the current Strona and page size go to the generator, which is
                // how the paging branches get one page per execution.
                q = GetQueryGenerator(tableName).MakeDataQuery(tableName, uidColumnName, uidColumnNameS, Strona, IloscRekordowNaStronie, OdDaty.Value, w, null);
                return q;
            }
        }

        /// <summary>
        /// Contractors, contacts, offices and employees use the Podmiot generator, products the
        /// Przedmiot generator, and every other table the Slownik generator; a new instance is made
        /// on each call.
        /// </summary>
        private SELTENIX.ERP.Synchro.BO.SyncGenerators.ISyncQueryGenerator GetQueryGenerator(string tableName)
        {
            if (tableName == "konKontrahent" || tableName == "konKontakt" || tableName == "sloUrzad" || tableName == "praPracownik")
                return new SyncGenerators.PodmiotQueryGenerator();
            else
                if (tableName == "towTowar")
                    return new SyncGenerators.PrzedmiotQueryGenerator();
                else
                    return new SyncGenerators.SlownikQueryGenerator();
        }

        /// <summary>
        /// Writes Name, Description only when it is non-empty, CreationTime, and the server and
        /// database names of the LINQ context's connection.
        /// </summary>
        private void CreateSessionDetails(DaLinqDataContext ctx)
        {
            _sessionNode = _documentXML.CreateElement("SessionDetails");
            _rootNode.AppendChild(_sessionNode);
            XmlElement nameNode = _documentXML.CreateElement("Name");
            nameNode.InnerText = _name;
            _sessionNode.AppendChild(nameNode);

            if (!String.IsNullOrEmpty(_description))
            {
                nameNode = _documentXML.CreateElement("Description");
                nameNode.InnerText = _description;
                _sessionNode.AppendChild(nameNode);
            }


            // CreationTime is local time in the current culture's default format, unlike
            // SyncStart, which is UTC.
            nameNode = _documentXML.CreateElement("CreationTime");
            nameNode.InnerText = DateTime.Now.ToString();
            _sessionNode.AppendChild(nameNode);

            nameNode = _documentXML.CreateElement("DataSource");
            nameNode.InnerText = ctx.Connection.DataSource;
            _sessionNode.AppendChild(nameNode);

            nameNode = _documentXML.CreateElement("DbName");
            nameNode.InnerText = ctx.Connection.Database;
            _sessionNode.AppendChild(nameNode);

        }

        /// <summary>
        /// Runs one query on its own connection and gathers the XML in column 0 of each row under a
        /// new element named mainNodeName, attached to parentNode or, when that is null, to the
        /// root.
        /// </summary>
        private void AppendXmlQuery(DaLinqDataContext ctx, string query, string mainNodeName, XmlNode parentNode)
        {
            if (IsLogging)
            {
                this.LoggingInfo.Add(new SELTENIX.ERP.Synchro.BO.LoggingInfo() { Kartoteka = Kartoteka.Nazwa, Nazwa = "Zapytanie", Tekst = query, Dodatkowe = "mainNode:"+mainNodeName, Czas = DateTime.UtcNow, FromOffline = FromOffline });
            }

            // A separate SqlConnection from the LINQ context, opened and disposed within this
            // call.
            using (SqlConnection cn = new SqlConnection(GetConnection()))
            {
                SqlCommand sqlCmd = new SqlCommand(query, cn);
                cn.Open();
                SqlDataReader sqlDataReader = null;
                try
                {
                    sqlDataReader = sqlCmd.ExecuteReader();
                }
                catch (Exception e)
                {
                    // The failing SQL text becomes the message, with the original exception kept
                    // as the inner one.
                    throw new Exception("Error in script: " + query, e);
                }
                XmlNode mainNode = _documentXML.CreateNode(XmlNodeType.Element, mainNodeName, null);
                try
                {
                    // The element is attached after the loop even when no rows came back, so the
                    // named element is always present in the output.
                    while (sqlDataReader.Read())
                    {
                        // Reading stops at the first NULL value, as when a single-value XML
                        // function finds nothing.
                        if (sqlDataReader.IsDBNull(0))
                        {
                            break;
                        }

                        System.Data.SqlTypes.SqlXml xmlData = sqlDataReader.GetSqlXml(0);
                        XmlDocumentFragment dataFragment = _documentXML.CreateDocumentFragment();
                        // Each value is parsed as a fragment, so one row may add several sibling
                        // elements.
                        dataFragment.InnerXml = xmlData.Value;
                        mainNode.AppendChild(dataFragment);


                        ProgressCounter++;

                        // Every tenth appended row across the whole command it pauses 50 ms and
                        // reports progress for the Kartoteka's task; a return value of 1 stops
                        // reading this query, though later queries still run.
                        if (ProgressCounter % 10 == 0)
                        {
                            // zapobiega timeoutom po stronie SQLa
                            System.Threading.Thread.Sleep(50);
                            if (sysZadanie.DataPortal_UaktualnijPodstepZadania(Kartoteka.Guid, ProgressCounter, this.CountObjects, "") == 1)
                            {
                                // przerwano wyztonczenie
                                break;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    throw;
                }
                sqlDataReader.Close();

                if (parentNode == null)
                    _rootNode.AppendChild(mainNode);
                else
                    parentNode.AppendChild(mainNode);
            }
        }

        /// <summary>
        /// Same reading loop as AppendXmlQuery over a whole table named after T, without logging,
        /// pause or wrapped errors.
        /// </summary>
        private void AppendXmlObject<T>(DaLinqDataContext ctx, string mainNodeName, string uidColumnName, XmlNode parentNode)
            where T : IBusinessElement
        {
            // For a type named X with key column K the query is select dbo.GeneratedXGetXml(K)
            // from dbo.X with (nolock).
            string sqlStr = String.Format("select dbo.Generated{0}GetXml({1}) from dbo.{0} with (nolock)", typeof (T).Name, uidColumnName);

            using (SqlConnection cn = new SqlConnection(GetConnection()))
            {
                SqlCommand sqlCmd = new SqlCommand(sqlStr, cn);
                cn.Open();
                SqlDataReader sqlDataReader = sqlCmd.ExecuteReader();
                XmlNode mainNode = _documentXML.CreateNode(XmlNodeType.Element, mainNodeName, null);
                while (sqlDataReader.Read())
                {
                    if (sqlDataReader.IsDBNull(0))
                    {
                        break;
                    }
                    System.Data.SqlTypes.SqlXml xmlData = sqlDataReader.GetSqlXml(0);
                    XmlDocumentFragment dataFragment = _documentXML.CreateDocumentFragment();
                    dataFragment.InnerXml = xmlData.Value;
                    mainNode.AppendChild(dataFragment);

                    ProgressCounter++;

                    if (ProgressCounter % 10 == 0)
                    {
                        if (sysZadanie.DataPortal_UaktualnijPodstepZadania(Kartoteka.Guid, ProgressCounter, this.CountObjects, "") == 1)
                        {
                            // przerwano wyztonczenie
                            break;
                        }
                    }
                }
                sqlDataReader.Close();
                if (parentNode == null)
                    _rootNode.AppendChild(mainNode);
                else
                    parentNode.AppendChild(mainNode);
            }
        }

        /// <summary>
        /// Reads orders, trade documents, and warehouse and financial documents not tied to a trade
        /// document, all changed after OdDaty, in issue date then Id order, and appends their XML
        /// directly under the Dokumenty node.
        /// </summary>
        private void AppendXmlDocuments(DaLinqDataContext ctx)
        {
            string sqlStr = String.Format(@"
select * from 
    (
        select hanZamowienie.IdZamowienia as Id
              ,'hanZamowienie' as Typ
              ,hanZamowienie.DataWystawienia
              ,dbo.GeneratedhanZamowienieGetXml(hanZamowienie.IdZamowienia) as Xml
        from dbo.hanZamowienie with (nolock)
        inner join dbo.wspDokument with (nolock) on hanZamowienie.IdZamowienia = wspDokument.IdDokumentu
        where wspDokument.DataOstatniejModyfikacji>'{0}'
        union all
        select hanDokumentHandlowy.IdDokumentu as Id
              ,'hanDokumentHandlowy' as Typ
              ,hanDokumentHandlowy.DataWystawienia
              ,dbo.GeneratedhanDokumentHandlowyGetXml(hanDokumentHandlowy.IdDokumentu)
        from dbo.hanDokumentHandlowy with (nolock)
        inner join dbo.wspDokument with (nolock) on hanDokumentHandlowy.IdDokumentu = wspDokument.IdDokumentu
        where wspDokument.DataOstatniejModyfikacji>'{0}'
        union all
        select magDokumentMagazynowy.IdDokumentu as Id
              ,'magDokumentMagazynowy' as Typ
              ,magDokumentMagazynowy.DataWystawienia
              ,dbo.GeneratedmagDokumentMagazynowyGetXml(magDokumentMagazynowy.IdDokumentu)
        from dbo.magDokumentMagazynowy with (nolock)
        inner join dbo.wspDokument with (nolock) on magDokumentMagazynowy.IdDokumentu = wspDokument.IdDokumentu
        where wspDokument.DataOstatniejModyfikacji>'{0}' and magDokumentMagazynowy.IdDokumentuHandlowego is null
        union all
        select hanDokumentFinansowy.IdDokumentu as Id
              ,'hanDokumentFinansowy' as Typ
              ,hanDokumentFinansowy.DataWystawienia
              ,dbo.GeneratedhanDokumentFinansowyGetXml(hanDokumentFinansowy.IdDokumentu)
        from dbo.hanDokumentFinansowy with (nolock)
        inner join dbo.wspDokument with (nolock) on hanDokumentFinansowy.IdDokumentu = wspDokument.IdDokumentu
        where wspDokument.DataOstatniejModyfikacji>'{0}' and hanDokumentFinansowy.IdDokumentuHandlowego is null
    ) dok
order by DataWystawienia, Id
", OdDaty.Value.ToString(DateFormat));

            using (SqlConnection cn = new SqlConnection(GetConnection()))
            {
                SqlCommand sqlCmd = new SqlCommand(sqlStr, cn);
                cn.Open();
                SqlDataReader sqlDataReader = sqlCmd.ExecuteReader();
                while (sqlDataReader.Read())
                {
                    // Column 3 is the Xml column, after Id, Typ and DataWystawienia; a NULL there
                    // ends the whole read.
                    if (sqlDataReader.IsDBNull(3))
                    {
                        break;
                    }
                    System.Data.SqlTypes.SqlXml xmlData = sqlDataReader.GetSqlXml(3);
                    XmlDocumentFragment dataFragment = _documentXML.CreateDocumentFragment();
                    dataFragment.InnerXml = xmlData.Value;
                    // No wrapping element is created, so documents of all four kinds sit side by
                    // side in the order the query returned them.
                    _docNode.AppendChild(dataFragment);
                    ProgressCounter++;
                    if (ProgressCounter % 10 == 0)
                    {
                        if (sysZadanie.DataPortal_UaktualnijPodstepZadania(Kartoteka.Guid, ProgressCounter, this.CountObjects, "") == 1)
                        {
                            // przerwano wyztonczenie
                            break;
                        }
                    }
                }
                sqlDataReader.Close();
            }
        }


        /// <summary>
        /// Wraps the children of the first node returned by xmlFnGet with the given object type and
        /// id in an element named nodeName, carrying that node's Id attribute; returns null when
        /// the query yields no row.
        /// </summary>
        private string GetXmlString(DaLinqDataContext ctx, Type objectType, object id, string nodeName)
        {
            string xml = null;
            string sqlStr = String.Format(@"
declare @xml xml
set @xml = dbo.xmlFnGet{0}({1})
select @xml.value('(/node()[1]/@Id)[1]','varchar') as '@Id', @xml.query('/node()[1]/node()') for xml path('{2}')
", objectType.Name, id, nodeName);
            using (SqlConnection cn = new SqlConnection(GetConnection()))
            {
                SqlCommand sqlCmd = new SqlCommand(sqlStr, cn);
                cn.Open();
                SqlDataReader sqlDataReader = sqlCmd.ExecuteReader();
                // Only the first row of the FOR XML result is read as a string.
                if (sqlDataReader.Read())
                {
                    xml = sqlDataReader.GetString(0);
                }
                sqlDataReader.Close();
            }
            return xml;
        }


        /// <summary>
        /// Always true for this command.
        /// </summary>
        public bool DontRetryOnNetworkError
        {
            get { return true; }
        }

        /// <summary>
        /// Same reset as ClearMemory: afterwards DocumentXML returns null until new text is set.
        /// </summary>
        public void ResetDokumentXML()
        {
            try
            {
                if (_documentXML != null) _documentXML.RemoveAll();
            }
            catch (Exception)
            {
            }
            _documentXML = null;
            _documentXMLText = null;
        }

    }
}
