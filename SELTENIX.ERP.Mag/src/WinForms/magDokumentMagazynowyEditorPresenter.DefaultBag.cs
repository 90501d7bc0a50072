namespace SELTENIX.ERP.Mag.WinForms
{
    using SELTENIX.Core.Controls.AutoComplete;
    using SELTENIX.Core.Interfaces;

    internal partial class magDokumentMagazynowyEditorPresenter
    {
        /// <summary>
        /// Argumenty, które zapytanie wyszukiwania towaru dostaje niezależnie od dokumentu: kto pyta (użytkownik
        /// i jego sesja, która zakłada semafory edytowanych dokumentów).
        /// </summary>
        private static void GetDefaultBag(Bag bag)
        {
            bag.GetArgument("idUzytkownika", () => Ops.CurrentSession.UserIdInt);
            bag.GetArgument("uidSesji", () => Ops.CurrentSession.SessionId);
        }
    }
}
