namespace API_ServerTerm
{
    /// <summary>
    /// klasa do synchronizacji GM z okienkiem serwera 
    /// </summary>
    public class FormForGM
    {
        /// <summary>
        /// The server window calls this to fill documents, passing the document id, its type as an
        /// int and the stored DocForm.
        /// </summary>
        public DMakeDocument MakeDokument; // delegacja do wypelniania dokumentow (od 2.8.8.0);
        public DNewArticle NewArticle; // delegacja do dodawania nowych towarow (od 2.8.8.0); - tylko wstecz kompatybilnosc
        public object DocForm; // Access.Form formularza
        public ApiTypeOfDoc TypeDoc; // rodzaj dokumentu

        /// <summary>
        /// pokaz okienko z GM
        /// </summary>
        /// <param name="TypeOfDoc">rodzaj dokumentu dla ktorego chcesz wywolac okienko z informacjami dla GM</param>
        /// <param name="DocForm">Access.Form formularza</param>
        public void ShowDocs(ApiTypeOfDoc TypeOfDoc, object DocForm)
        {
            // The form and document type are stored before the dialog is built, because WiFiServer
            // receives this instance and can read both fields.
            this.DocForm = DocForm;
            TypeDoc = TypeOfDoc;
            ServerWiFi.WiFiServer S = new ServerWiFi.WiFiServer(this);
            // ShowDialog blocks the caller until the server window is closed.
            S.ShowDialog();
        }

        public FormForGM()
        {
        }

        /// <summary>
        /// tworzenie dokumentow zawierajacych informacje
        /// </summary>
        /// <param name="pid">identyfikator dokumentu</param>
        /// <param name="TypeOfDoc">rodzaj dokumentu</param>
        /// <param name="DocForm">Access.formularz</param>
        public delegate void DMakeDocument(int pid, int TypeOfDoc, object DocForm);
        /// <summary>
        /// dodawanie nowych artykulow do bazy aplikacji (tylko wstecz kompatybilnosc)
        /// </summary>
        /// <param name="ean">ean artykulu</param>
        public delegate void DNewArticle(string ean);
    }
}
