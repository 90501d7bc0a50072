/*
 * Declares two serializable data contracts that hold plain values. One has an integer id, text
 * fields, a decimal factor and a flag, and the other has three decimal rates. Only members marked
 * DataMember are serialized.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SELTENIX.ERP.API.Server.Entities
{
    [DataContract]
    public class Waluta
    {
        [DataMember] public int IdWaluty { get; set; }
        [DataMember] public String Symbol { get; set; }
        [DataMember] public String Nazwa { get; set; }
        [DataMember] public String Kraj { get; set; }
        [DataMember] public Decimal Przelicznik { get; set; }
        [DataMember] public Boolean CzyWalutaBazowa { get; set; }
    }

    [DataContract]
    public class KursWaluty
    {
        [DataMember] public Decimal KursZakupu { get; set; }
        [DataMember] public Decimal KursSprzedazy { get; set; }
        [DataMember] public Decimal KursSredni { get; set; }
    }
}
