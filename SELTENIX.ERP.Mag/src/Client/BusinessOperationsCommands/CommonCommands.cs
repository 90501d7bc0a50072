/*
 * Blocks or re-enables the Delete command on list views of finTabelaOdsetekKarnych, depending on
 * the current record's CzyUstawowe flag. FitsScope picks the scopes that this applies to.
 * AfterCommandsRegistered then hooks the scope's Changed event. On each change, the handler sets
 * the Delete status for whichever record is current.
 */
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Controls;

namespace SELTENIX.ERP.Mag.Client.BusinessOperationsCommands
{
    internal class CommonCommands : RegisteredCommandsProvider
    {
        public static LocalizationKey lkNieMoznaUsunacTabeliOdsetekUstawowych = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.IsGuiText,
            Key = "NieMoznaUsunacTabeliOdsetekUstawowych",
            PL = "Nie można usunąć tabeli odsetek ustawowych."

        };
        
        public override bool FitsScope(Scope scope)
        {
            // A SingleBusinessViewScope is excluded even when its scoped type matches, so only
            // multi-record business views get the handler.
            return scope is IBusinessScope && (((IBusinessScope)scope).ScopedType == typeof(finTabelaOdsetekKarnych) && !(scope is SingleBusinessViewScope));
        }

        public override void AfterCommandsRegistered()
        {
            Scope.AddHandler(ScopeEvent.Changed, (o,e) =>
                {
                    PropertyAccessor pa = null;
                    pa = Scope.DataSet.Current.GetPropertyValueAccessor();
                    // Unboxing to bool throws if CzyUstawowe is null, so the flag must always
                    // carry a value.
                    if ((bool)pa["CzyUstawowe"])
                    {
                        // Both branches pass the same message key. Only the status decides whether
                        // Delete runs. The ContainsKey check skips scopes that have no Delete
                        // command registered.
                        if (((ExtendedDictionary<string, CommandObject>)Scope.Commands).ContainsKey("Delete"))
                            Scope.Commands["Delete"].SetStatus(lkNieMoznaUsunacTabeliOdsetekUstawowych.Key, GinaCommandStatus.Blocked);

                    }
                    else
                    {
                        if (((ExtendedDictionary<string, CommandObject>)Scope.Commands).ContainsKey("Delete"))
                            Scope.Commands["Delete"].SetStatus(lkNieMoznaUsunacTabeliOdsetekUstawowych.Key, GinaCommandStatus.Enabled);
                    }
                });
        }
    }
}
