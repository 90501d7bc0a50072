namespace SELTENIX.ERP.Konwertery.WFMagWin
{
    /// <summary>
    /// One warehouse of the source company, whether it is converted and whether it is the base one.
    /// </summary>
    public class MagazynWFMagWin
    {
        public int Id { get; set; }
        public int IdFirmy { get; set; }
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
        public bool Zaznaczony { get; set; }
        public bool CzyBazowy { get; set; }
    }
}
