/*
 * Models a category with its parameters and their selectable values, plus WartoscDlaObiektu, whose
 * nullable fields can hold a date, a number, text or an IdSlownik/NazwaSlownik pair. Kategoria is
 * a data contract, so only its DataMember properties serialize, while the undecorated classes
 * serialize all public properties.
 */
using System.Runtime.Serialization;

namespace SELTENIX.ERP.API.Server.Entities3
{
    [DataContract]
    public class Kategoria
    {
        [DataMember]
        public long IdKategorii { get; set; }

        [DataMember]
        public string Nazwa { get; set; }

        /// <summary>
        /// Id tabeli dla której zdefiniowana jest kategoria
        /// </summary>
        [DataMember]
        public int IdTabeli { get; set; }

        /// <summary>
        /// Being a plain long, it always holds a value and reads as 0 when never assigned.
        /// </summary>
        [DataMember]
        public long IdNadKategorii { get; set; }
        
        [DataMember]
        public Parametr[] Parametry { get; set; }
    }

    public class Parametr
    {
        public string Nazwa { get; set; }
        public int IdTypu { get; set; }
        public WartoscParametru[] Wartosci { get; set; }
    }

    public class WartoscParametru
    {
        public long IdWartosci { get; set; }
        public string Nazwa { get; set; }
    }

    public class WartoscDlaObiektu
    {
        public long? IdParametru { get; set; }
        public string NazwaParametru { get; set; }
        public System.DateTime? WartoscData { get; set; }
        public decimal? WartoscLiczba { get; set; }
        public string WartoscTekst { get; set; }
        public long? IdSlownik { get; set; }
        public string NazwaSlownik { get; set; }
    }
}
