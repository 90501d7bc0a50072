namespace SELTENIX.ERP.API.Server.Entities3
{
    /// <summary>
    /// Struktura danych zdjęcia przypisanego do produktu
    /// </summary>
    public class Zdjecie
    {
        /// <summary>
        /// Identyfikator zdjęcia
        /// </summary>        
        public long IdZdjecia { get; set; }
        /// <summary>
        /// Nazwa zdjęcia
        /// </summary>        
        public string Nazwa { get; set; }
        /// <summary>
        /// Nazwa pliku ze zdjęciem
        /// </summary>        
        public string NazwaPliku { get; set; }
        /// <summary>
        /// Zdjęcie w formie bazy64
        /// </summary>        
        public string ZdjecieBase64 { get; set; }
        /// <summary>
        /// Miniaturka zdjęcia w formie bazy64
        /// </summary>        
        public string MiniaturaBase64 { get; set; }
    }
}
