namespace SELTENIX.ERP.Konwertery.WFMagDos
{
    /// <summary>
    /// One warehouse of the source program: its subfolder of the data folder and whether it is
    /// converted and is the base one.
    /// </summary>
    public class MagazynWFMagDos
    {
        public int Id { get; set; }
        public string Nazwa { get; set; }
        /// <summary>Subfolder of the data folder holding the warehouse's DBF files.</summary>
        public string Sciezka { get; set; }
        public bool Zaznaczony { get; set; }
        public bool CzyBazowy { get; set; }
    }
}
