/*
 * Builds on KorektyDokumentuHandlowegoPresenter: it replaces the header with lkKorektyZaliczki and
 * enables DodajKorekte under the KorektaZaliczki key. It also adds a command that creates a
 * correction through KorektaZaliczkiCriteria and edits it in a modal InsertScope. Saving that
 * correction refreshes this scope and its parent.
 */
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.ERP.Mag.WinForms.Views;
using System;

namespace SELTENIX.ERP.Mag.Winforms.Views
{
    class KorektyZaliczkiPresenter : KorektyDokumentuHandlowegoPresenter
    {
        public KorektyZaliczkiPresenter(IView view) : base(view) { }

        public override void BeforeShow()
        {
            base.BeforeShow();

            // Set after base.BeforeShow has run, so these values are the ones kept if the base
            // sets the same ones.
            Scope.CustomUiInfo = new CustomScopeInfo(Scope)
                {
                    HeaderTextFunc = () => lkKorektyZaliczki.Localize()

                };
            Scope.Commands[DodajKorekte].SetStatus("KorektaZaliczki", GinaCommandStatus.Enabled);
        }

        public override void AfterShow()
        {
            base.AfterShow();
        }

        public static LocalizationKey lkKorektyZaliczki = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            Key = "KorektyZaliczki",
            PL = "Korekty zaliczki",
            PurposeEnum = LocalizationPurposeEnum.Caption,
        };

        [GinaCommand]
        public void cmdDodajKorekteZaliczki(CommandExecutionContext cec)
        {
            // Ustawienie typu korekty co uała się zrozumieć builder podczas tworzenia nowej korekty
            var docHan = _view.hanDokumentHandlowyBindingSource.DataSource as BO.hanDokumentHandlowy;
            // The bound object must be a hanDokumentHandlowy and idDokumentuPierwotnego must have
            // a value. The correction type comes from the bound document's IdTypuDokumentu and is
            // passed as int, with false as the third criterion.
            var typ = wspTypDokumentu.GetTypKorektyDokumentu(docHan.IdTypuDokumentu);
            SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.BeginNew(new BO.hanDokumentHandlowy.KorektaZaliczkiCriteria(idDokumentuPierwotnego.Value, (int)typ, false),
                (o, e) =>
                {
                    if (e.Error != null)
                    {
                        cec.Finished(e);
                        return;
                    }
                    InsertScope insertScope = new InsertScope(Scope);
                    insertScope.ScopedType = typeof(SELTENIX.ERP.Mag.BO.hanDokumentHandlowy);
                    insertScope.UiTarget = ModalTarget.Main;
                    insertScope.ObjectToEdit = e.Object;
                    // After a save in the insert scope, this list refreshes. The parent refreshes
                    // too when it exists and has a Refresh command.
                    insertScope.AddCommandHandler(ExecutionStage.RightAfter, "Save", (o3, e3) =>
                        {
                            Scope.Commands["Refresh"].Execute();
                            if (Scope.ParentScope != null && Scope.ParentScope.Commands.ContainsKey("Refresh"))
                                Scope.ParentScope.Commands["Refresh"].Execute();
                        });

                    insertScope.BeginRun((o1, e1) =>
                        {
                            // Once the insert scope is running, every command with RootKey
                            // Business is enabled under the FromKorekta key, and only then does
                            // the command finish.
                            foreach (var item in insertScope.Commands.Values)
                            {
                                if(item.RootKey == "Business")
                                    item.SetStatus("FromKorekta", GinaCommandStatus.Enabled);
                            }
                            cec.Finished();
                        });
                });
        }
    }
}
