namespace SELTENIX.ERP.Mag.BO
{
    public partial class hanPozycjaDokumentuFinansowego
    {
        /// <summary>The line seen through its column interface (values set the way the data layer names them).</summary>
        public SELTENIX.ERP.Mag.Interfaces.IhanPozycjaDokumentuFinansowegoDal IBusiness
        {
            get { return this; }
        }
    }
}
