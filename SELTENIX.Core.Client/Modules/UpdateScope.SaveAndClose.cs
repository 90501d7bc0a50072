using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Business.Scopes
{
    public partial class UpdateScope
    {
        /// <summary>
        /// Zapisuje edytowany obiekt poleceniem Save zakresu i po udanym zapisie zamyka zakres; błąd zapisu
        /// kończy polecenie, a edytor zostaje otwarty.
        /// </summary>
        private void SaveAndCloseEditedObject(CommandExecutionContext cec)
        {
            Commands["Save"].Execute((o, e) =>
            {
                if (e != null && e.Error != null)
                {
                    cec.Finished(e.Error);
                    return;
                }
                cec.FinishAndCloseScope();
            });
        }
    }
}
