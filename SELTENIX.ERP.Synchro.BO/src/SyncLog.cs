using System;

namespace SELTENIX.ERP.Synchro.BO
{
    /// <summary>Wpis dziennika synchronizacji (błąd albo komunikat zapisu danych).</summary>
    [Serializable]
    public class SyncLog
    {
        public DateTime Data { get; set; }
        public string Komunikat { get; set; }
        public string TypObiektu { get; set; }
        public string DaneXML { get; set; }

        /// <summary>
        /// Polecenie zapisu wpisu do dziennika synchronizacji bazy, w której zostanie wykonane
        /// (offSynchronizacjaLog); <paramref name="fromOffline"/> - wpis z danych bazy offline.
        /// </summary>
        public SELTENIX.ERP.Mag.BO.Procedures.ParameterizedSql GetSQLCommand(bool fromOffline)
        {
            var command = new SELTENIX.ERP.Mag.BO.Procedures.ParameterizedSql(
                "insert into dbo.offSynchronizacjaLog (Data, Komunikat, TypObiektu, DaneXML, ZOffline) values (@Data, @Komunikat, @TypObiektu, @DaneXML, @ZOffline)");
            command.Parameters["@Data"] = Data;
            command.Parameters["@Komunikat"] = Komunikat;
            command.Parameters["@TypObiektu"] = TypObiektu;
            command.Parameters["@DaneXML"] = DaneXML;
            command.Parameters["@ZOffline"] = fromOffline;
            return command;
        }
    }

    /// <summary>Błąd zapisu danych synchronizacji z danymi rekordu, przy którym wystąpił.</summary>
    [Serializable]
    public class DataLoaderException : Exception
    {
        public DataLoaderException(string message, Exception innerException, string contextData1, string contextData2)
            : base(message, innerException)
        {
            ContextData1 = contextData1;
            ContextData2 = contextData2;
        }

        protected DataLoaderException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            ContextData1 = info.GetString("ContextData1");
            ContextData2 = info.GetString("ContextData2");
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ContextData1", ContextData1);
            info.AddValue("ContextData2", ContextData2);
        }

        /// <summary>Dane (XML) rekordu, którego zapis się nie udał.</summary>
        public string ContextData1 { get; private set; }

        /// <summary>Polecenie, które go zapisywało.</summary>
        public string ContextData2 { get; private set; }
    }
}
