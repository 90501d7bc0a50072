namespace SELTENIX.Core.Interfaces
{
    /// <summary>Program, w którym pracują moduły (appSettings "Application").</summary>
    public enum ApplicationEnum
    {
        Undefined,
        SeltenixMag,
        MagSymple,
        Mag2Win,
        Desktop,
        Mobile,
        WebAbonentServer,
        /// <summary>Program TAB (appSettings Application=TAB).</summary>
        TAB,
        Fakir,
        Fiskal,
        Ilup,
        /// <summary>Wydanie standardowe (appSettings Application=Standard): bez magazynów zewnętrznych.</summary>
        Standard,
        CommerceOptima,
        /// <summary>Wydanie dla programu zewnętrznego (appSettings Application=EnovaSubiekt): w wariancie lokalnym tylko magazyn główny.</summary>
        EnovaSubiekt,
        /// <summary>Konfigurator programu (appSettings Application=Konfigurator).</summary>
        Konfigurator,
        /// <summary>Program Dalnerix (appSettings Application=Dalnerix).</summary>
        Dalnerix,
        /// <summary>Program Simple (appSettings Application=Simple).</summary>
        Simple,
        /// <summary>Program fakturujący XlErpFaktura (appSettings Application=XlErpFaktura).</summary>
        XlErpFaktura,
        /// <summary>Program SfbER (appSettings Application=SfbER).</summary>
        SfbER,
        /// <summary>Program Faktura (appSettings Application=Faktura): fakturowanie z kartoteki towarów, bez stanów.</summary>
        Faktura,
        /// <summary>Program ERP (appSettings Application=ERP).</summary>
        ERP,
        /// <summary>Program punktu sprzedaży (appSettings Application=POS).</summary>
        POS,
        /// <summary>Program Biznes (appSettings Application=Biznes).</summary>
        Biznes,
        /// <summary>Program Consolidator (appSettings Application=Consolidator): bez konfiguracji stanów towaru w wyborze towaru.</summary>
        Consolidator,
        /// <summary>Program OperatorBufor (appSettings Application=OperatorBufor).</summary>
        OperatorBufor,
        /// <summary>Program Handel (appSettings Application=Handel).</summary>
        Handel
    }

    public partial class ApplicationVersionInfo
    {
        /// <summary>Program z appSettings "Application" (wielkość liter bez znaczenia); Undefined, gdy inny lub brak.</summary>
        public ApplicationEnum Application
        {
            get
            {
                ApplicationEnum application;
                return System.Enum.TryParse(System.Configuration.ConfigurationManager.AppSettings["Application"], true, out application) ? application : ApplicationEnum.Undefined;
            }
        }
    }
}
