using System;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class ViewScope
    {
        /// <summary>
        /// Uruchamia przetwarzanie blokujące widok: do wywołania podanego akcji zakończenia widok stoi wyłączony i
        /// przetwarzanie jest na liście <see cref="Processings"/>; jego koniec zgłasza ScopeEvent.ProcessFinished.
        /// </summary>
        public void BeginExecBlockingProcessing(string nameKey, Action<EventHandler> action)
        {
            var processing = new BlockingProcessing(nameKey);
            processings.Add(processing);
            if (ViewForm != null) ViewForm.SetEnabled(false, BlockingProcessing.Cause);
            bool finished = false;
            EventHandler done = (o, e) =>
            {
                if (finished) return;
                finished = true;
                processings.Remove(processing);
                if (ViewForm != null) ViewForm.SetEnabled(true, BlockingProcessing.Cause);
                TriggerEvent(ScopeEvent.ProcessFinished);
            };
            try
            {
                action(done);
            }
            catch
            {
                done(this, EventArgs.Empty);
                throw;
            }
        }

        private bool closeByParentScope = true;

        /// <summary>Widok zamyka się razem z zakresem rodzica (domyślnie tak).</summary>
        public bool CloseByParentScope
        {
            get { return closeByParentScope; }
            set { closeByParentScope = value; }
        }

        /// <summary>Przy uruchomieniu widoku: zamknięcie rodzica (innego niż okno główne) zamyka widok, gdy <see cref="CloseByParentScope"/>.</summary>
        private void HookCloseByParentScope()
        {
            var parent = ParentScope;
            if (parent == null || parent.IsMainScope) return;
            parent.AddHandler("Closed", delegate
            {
                if (!CloseByParentScope || IsDisposing) return;
                var form = OwnForm;
                if (form != null && !form.IsDisposed) form.Close();
                else Dispose();
            });
        }

        private class BlockingProcessing : IProcessing
        {
            public const string Cause = "BlockingProcessing";

            public BlockingProcessing(string nameKey)
            {
                NameKey = nameKey;
            }

            public string DisplayString { get { return NameKey; } }
            public string NameKey { get; private set; }
            public string ImageName { get { return null; } }
        }
    }
}
