using System;
using Csla.Core;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Business.Scopes
{
    public partial class UpdateScope
    {
        /// <summary>
        /// Po poleceniach dostawców zakres edycji dostaje standardowe polecenia Save i SaveAndClose (gdy
        /// żaden dostawca nie dał własnych).
        /// </summary>
        public override void RegisterCommands()
        {
            base.RegisterCommands();
            // Obiekt podrzędny (zapisywany z obiektem nadrzędnym) edytor kończy poleceniem Ok albo Cancel.
            var child = ObjectToEdit as BusinessBase;
            if (child != null && child.IsChild && !ResultCommands.Contains("Ok"))
                ResultCommands.AddRange("Ok", "Cancel");
            if (Commands["Save"] == null)
                CommandRegistrar.Register(this, "Save", new GinaCommandAttribute(), SaveEditedObject, null);
            if (Commands["SaveAndClose"] == null)
                CommandRegistrar.Register(this, "SaveAndClose", new GinaCommandAttribute(), SaveAndCloseEditedObject, null);
        }

        /// <summary>
        /// Zapisuje edytowany obiekt CSLA z wartościami wpisanymi w oknie edytora (BeginSave przez portal danych); zapisana kopia staje się
        /// edytowanym obiektem zakresu (zakres zgłasza AfterSaveChildObjects i SaveScopeEnd), a polecenie kończy się na etapie
        /// AfterSave. Błąd zapisu kończy polecenie.
        /// </summary>
        private void SaveEditedObject(CommandExecutionContext cec)
        {
            // Kontrolki okna oddają wpisane wartości: wiązanie pisze je przy walidacji, a polecenie z paska nie zabiera fokusu kontrolce.
            if (ViewForm != null) ViewForm.GetForm().ValidateChildren();
            var data = DataSet as EditorDataSet;
            if (data != null) data.BindingSource.EndEdit();
            var edited = data != null ? data.Current : ObjectToEdit;
            var beginSave = edited == null ? null : edited.GetType().GetMethod("BeginSave", new[] { typeof(EventHandler<SavedEventArgs>) });
            if (beginSave == null)
            {
                cec.Finished(new InvalidOperationException("Obiekt edytora nie daje się zapisać: " + (edited == null ? "(brak)" : edited.GetType().FullName)));
                return;
            }
            EventHandler<SavedEventArgs> saved = (o, e) =>
            {
                if (e.Error != null)
                {
                    cec.Finished(e.Error);
                    return;
                }
                ObjectToEdit = e.NewObject;
                if (data != null) data.BeginSetEditedObject(e.NewObject, null, null);
                TriggerEvent(ScopeEvent.AfterSaveChildObjects, ScopeEvent.SaveScopeEnd);
                cec.Stage = ExecutionStage.AfterSave;
                cec.Finished();
            };
            beginSave.Invoke(edited, new object[] { saved });
        }
    }
}
