/*
 * Holds plain data-transfer types for goods: the Towar record with its units and sales prices,
 * plus units of measure, groups, price types, attachments and per-warehouse stock. Only Towar
 * carries DataContract, so DataContractSerializer writes just its DataMember properties, while the
 * undecorated classes fall back to serializing every public read/write property. None of these
 * types contains logic or validation.
 */
using System;
using System.Runtime.Serialization;

namespace SELTENIX.ERP.API.Server.Entities
{
    [DataContract]
    public class Towar
    {
        [DataMember]
        public string Indeks { get; set; }

        [DataMember]
        public string Nazwa { get; set; }

        [DataMember]
        public int IdTypuTowaru { get; set; }

        /// <summary>
        /// The nullable ids here and below may stay null, whereas IdTypuTowaru above is a plain int
        /// and reads as 0 when never set.
        /// </summary>
        [DataMember]
        public int? IdGrupy { get; set; }

        [DataMember]
        public int? CzasRealizacjiDostaw { get; set; }

        [DataMember]
        public int? IdStawkiVatZakupu { get; set; }

        [DataMember]
        public int? IdStawkiVatSprzedazy { get; set; }

        /// <summary>
        /// Both arrays stay null unless assigned, so code that iterates them needs a null check.
        /// </summary>
        [DataMember]
        public JednostkaTowaru[] Jednostki { get; set; }

        [DataMember]
        public CenaSprzedazyTowaru[] CenySprzedazy { get; set; }
        
        [DataMember]
        public string PKWiU { get; set; }

        [DataMember]
        public string SWW { get; set; }

        [DataMember]
        public bool SklepInternetCzyDostepny { get; set; }

        [DataMember]
        public string SklepInternetNazwa { get; set; }

        [DataMember]
        public string SklepInternetOpis { get; set; }

        [DataMember]
        public long? IdProducenta { get; set; }

        [DataMember]
        public long? IdDostawcy { get; set; }
    }

    public class JednostkaMiary
    {
        public string Nazwa { get; set; }
        public string Opis { get; set; }
        public string KodWgEcod { get; set; }
    }

    public class JednostkaTowaru
    {
        public int IdJednostkiPodstawowej { get; set; }
        public bool CzyPodzielna { get; set; }
        public bool CzyPodstawowa { get; set; }
        public bool CzyDomyslnaSprzedazy { get; set; }
        public bool CzyDomyslnaZakupu { get; set; }
    }

    public class CenaSprzedazyTowaru
    {
        public int IdTypuCeny { get; set; }
        /// <summary>
        /// Net and gross are stored side by side, and nothing here derives one from the other or
        /// from the VAT rate ids on Towar, so they can disagree if set independently.
        /// </summary>
        public decimal CenaNetto { get; set; }
        public decimal CenaBrutto { get; set; }
    }

    public class GrupaTowaru
    {
        public string Nazwa { get; set; }
        public string Opis { get; set; }
    }

    public class TypCeny
    {
        public string Nazwa { get; set; }
        public decimal DomyslnyNarzut { get; set; }
        public string Opis { get; set; }
    }

    public class Zalacznik
    {
        public long IdZalacznika { get; set; }
        public string Nazwa { get; set; }
        public string Opis { get; set; }
        public int IdTypuZalacznika { get; set; }
        public DateTime DataUtworzenia { get; set; }
        public string NazwaPliku { get; set; }
        public string SciezkaDoPliku { get; set; }
        public DateTime? DataUtworzeniaPliku { get; set; }
        public DateTime? DataOstaniejModyfikacji { get; set; }
        public long RozmiarPliku { get; set; }
        public string PlikBase64 { get; set; }
        public string Tekst { get; set; }
    }

    /// <summary>
    /// A type with the same name and shape exists in Entities3, but the two are distinct CLR types
    /// and cannot be assigned to each other without copying the properties.
    /// </summary>
    public class StanMagazynowyTowaru
    {
        public long IdTowaru { get; set; }
        public long IdMagazynu { get; set; }
        public decimal IloscDostepna { get; set; }
        public decimal IloscZarezerwowana { get; set; }
        public string JednostkaMiary { get; set; }
    }
}
