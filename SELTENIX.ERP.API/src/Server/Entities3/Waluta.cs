/*
 * Defines a currency record and a KursWaluty set of three rates as data contracts, with every
 * property marked DataMember.
 */
using System.Runtime.Serialization;

namespace SELTENIX.ERP.API.Server.Entities3
{
    [DataContract]
    public class Waluta
    {
        [DataMember]
        public int IdWaluty { get; set; }

        [DataMember]
        public string Symbol { get; set; }

        [DataMember]
        public string Nazwa { get; set; }

        [DataMember]
        public string Kraj { get; set; }

        [DataMember]
        public decimal Przelicznik { get; set; }
        
        [DataMember]
        public bool CzyWalutaBazowa { get; set; }
    }

    /// <summary>
    /// KursWaluty has no currency id or date, so the caller must know which currency and which
    /// moment a set of rates belongs to.
    /// </summary>
    [DataContract]
    public class KursWaluty
    {
        [DataMember]
        public decimal KursZakupu { get; set; }

        [DataMember]
        public decimal KursSprzedazy { get; set; }

        [DataMember]
        public decimal KursSredni { get; set; }
    }
}
