using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.WinForms
{
    public partial class magDokumentMagazynowyEditorControl
    {
        /// <summary>Dokument edytowany w kontrolce (bieżący dokument prezentera).</summary>
        public magDokumentMagazynowy DokumentMagazynowyCurrent
        {
            get { return _presenter.DokumentMagazynowyCurrent; }
        }
    }
}
