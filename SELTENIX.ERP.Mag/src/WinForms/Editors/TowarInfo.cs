/*
 * Plain data holder: a numeric id plus two text values, all settable.
 */
namespace SELTENIX.ERP.Mag.WinForms.Editors
{
    class TowarInfo
    {
        public long IdTowaru { get; set; }
        public string Nazwa { get; set; }
        public string Indeks { get; set; }
    }
}
