using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml;
using Csla;
using SmartAssembly.Attributes;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Sys.BO;

namespace SELTENIX.ERP.Synchro.BO
{
    /// <summary>
    /// Zapisuje w bazie, w której jest wykonane, dane synchronizacji odczytane z drugiej bazy
    /// (dokument <see cref="SyncDataXmlCreatorCommand"/>): rekordy słowników, kartotek i dokumentów,
    /// każdy procedurą dbo.Generated[tabela]SetXml, z postępem w zadaniu o Guidzie kartoteki.
    /// Etap AfterSync kończy synchronizację procedurą dbo.offPoSynchronizacji.
    /// </summary>
    [Serializable]
    public class SyncDataXmlLoaderCommand : CommandBase
    {
        /// <summary>Rekord danych synchronizacji: tabela i jego XML.</summary>
        [Serializable]
        public class Rekord
        {
            public string Tabela { get; set; }
            public string DaneXML { get; set; }
        }

        private string _documentXMLText;

        [NonSerialized]
        private XmlDocument _documentXML;

        public SyncDataXmlLoaderCommand(XmlDocument document, Guid guid, bool fromOffline)
        {
            _documentXML = document;
            _documentXMLText = document == null ? null : document.OuterXml;
            Guid = guid;
            FromOffline = fromOffline;
            Stage = SyncStage.Data;
            Logs = new List<SyncLog>();
        }

        public Guid Guid { get; private set; }
        public bool FromOffline { get; private set; }
        public DateTime? LastSyncUtc { get; set; }
        public DateTime SyncStartUtc { get; set; }
        public SyncStage Stage { get; set; }
        public List<SyncLog> Logs { get; private set; }

        public XmlDocument DocumentXML
        {
            get
            {
                if (_documentXML == null && !String.IsNullOrEmpty(_documentXMLText))
                {
                    _documentXML = new XmlDocument();
                    _documentXML.LoadXml(_documentXMLText);
                }
                return _documentXML;
            }
        }

        public void ClearMemory()
        {
            _documentXML = null;
            _documentXMLText = null;
        }

        /// <summary>
        /// Rekordy dokumentu w kolejności zapisu: słowniki, kartoteki, dokumenty (Data/Slowniki,
        /// Data/Kartoteki, Data/Dokumenty), a w nich węzły tabel (nazwa węzła to tabela) z rekordami;
        /// rekordy dokumentów (Data/Dokumenty) są elementami nazwanymi tabelą.
        /// </summary>
        public List<Rekord> OdczytajRekordy()
        {
            // The layout is the snapshots' one: Mag.BO reads it for both.
            return SnapshotDataXmlLoaderCommand.Rekordy(DocumentXML).Select(r => new Rekord { Tabela = r.Key, DaneXML = r.Value }).ToList();
        }

        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            using (var cn = new SqlConnection(ConstantsBusinessEntities.ConnectionString))
            {
                cn.Open();
                if (Stage == SyncStage.AfterSync)
                {
                    var cmd = new SqlCommand("dbo.offPoSynchronizacji", cn) { CommandType = CommandType.StoredProcedure };
                    cmd.Parameters.AddWithValue("@DataOstatniejSynchronizacji", (object)LastSyncUtc ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@DataStartuSynchronizacji", SyncStartUtc);
                    cmd.Parameters.AddWithValue("@ZOffline", FromOffline);
                    cmd.ExecuteNonQuery();
                    return;
                }

                var rekordy = OdczytajRekordy();
                int i = 0;
                foreach (var grupa in rekordy.GroupBy(r => r.Tabela))
                {
                    int zapisane = 0;
                    foreach (var rekord in grupa)
                    {
                        string procedura = "dbo.Generated" + rekord.Tabela + "SetXml";
                        try
                        {
                            var cmd = new SqlCommand(procedura, cn) { CommandType = CommandType.StoredProcedure };
                            cmd.Parameters.AddWithValue("@DaneXML", rekord.DaneXML);
                            cmd.Parameters.AddWithValue("@ZOffline", FromOffline);
                            cmd.ExecuteNonQuery();
                        }
                        catch (SqlException ex)
                        {
                            throw new DataLoaderException(ex.Message, ex, rekord.DaneXML, procedura);
                        }
                        zapisane++;
                        i++;
                        if (i % 10 == 0 && sysZadanie.DataPortal_UaktualnijPodstepZadania(Guid, i, rekordy.Count, "") == 1)
                            throw new SELTENIX.Core.Interfaces.BussinesException(SyncDataXmlCreatorCommand.lkOperacjaZostalaPrzerwanaPrzezUzytkownika.Localize());
                    }
                    Logs.Add(new SyncLog { Data = DateTime.UtcNow, TypObiektu = grupa.Key, Komunikat = "Zapisano rekordów: " + zapisane });
                }
                sysZadanie.DataPortal_UaktualnijPodstepZadania(Guid, rekordy.Count, rekordy.Count, "");
            }
        }
    }
}
