namespace SELTENIX.ERP.Mag.BO.Custom
{
    public partial class EksportDokumentowDoFkCommand
    {
        /// <summary>Wersja pliku wybrana w widoku eksportu (atrybut WersjaPliku pliku; brak: bez atrybutu).</summary>
        public string WersjaPliku { get; set; }
    }
}
