using System;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Business
{
    /// <summary>Pomocnicze operacje na obiektach biznesowych widoków.</summary>
    public static partial class BusinessHelper
    {
        /// <summary>
        /// Sprawdza reguły obiektu <paramref name="obj"/> (po zakończeniu jego reguł asynchronicznych); złamane
        /// pokazuje użytkownikowi. <paramref name="handler"/> dostaje w Key, czy obiekt jest poprawny (obiekt bez
        /// reguł - poprawny).
        /// </summary>
        public static void BeginCheckAndShowValidationRules(Scope scope, object obj, EventHandler<AsyncArgs<bool>> handler)
        {
            var bo = obj as Csla.Core.BusinessBase;
            if (bo == null || !bo.IsBusy)
            {
                Zakoncz(scope, bo, handler);
                return;
            }
            EventHandler done = null;
            done = (o, e) =>
            {
                bo.ValidationComplete -= done;
                Sync.Synchronize(() => Zakoncz(scope, bo, handler));
            };
            bo.ValidationComplete += done;
        }

        private static void Zakoncz(Scope scope, Csla.Core.BusinessBase bo, EventHandler<AsyncArgs<bool>> handler)
        {
            bool poprawny;
            try
            {
                poprawny = bo == null || bo.IsValid;
                if (!poprawny)
                    new MsgBox
                    {
                        BoxType = MsgBoxType.Warning,
                        MessageText = string.Join(Environment.NewLine, bo.BrokenRulesCollection.Select(r => r.Description).ToArray())
                    }.Show();
            }
            catch (Exception ex)
            {
                handler(scope, new AsyncArgs<bool> { Error = ex });
                return;
            }
            handler(scope, new AsyncArgs<bool>(poprawny));
        }
    }
}
