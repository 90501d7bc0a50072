/*
 * Adds a command to order browsers that creates a final invoice for the current order and governs
 * when that command is allowed. The command reads the current order's id and type, builds a new
 * hanDokumentHandlowy asynchronously and opens it in an InsertScope. Once the invoice has been
 * saved and the scope closed, it refreshes the browser and, if any invoice line has RodzajTowaru
 * 1, offers to create a WZ or PZ document through BrowserhanZamowienieDMCommands.DodajDokument.
 * AfterCommandsRegistered wires a handler that sets the permission's invoice type before
 * permissions are read. It also wires a handler that disables the command for orders tied to
 * advance-type invoices.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Interfaces;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Scopes;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using SELTENIX.ERP.PDC.Interfaces;


namespace SELTENIX.ERP.Mag.Client.Commands
{
    class BrowserhanZamowienieFakturaZaliczkowaKoncowaCommands:RegisteredCommandsProvider
    {
        /// <summary>
        /// Holds one PermissionsAttribute per command object; it is created on the first permission
        /// read and only mutated afterwards.
        /// </summary>
        private Dictionary<CommandObject, PermissionsAttribute> permsDict = new Dictionary<CommandObject, PermissionsAttribute>();

        [GinaCommand(RootKey = "CRUD", Frequency = -0.96f, CategoryKey = "Add", IsDsCurrent = true)]
        public void cmdDodajFaktureZaliczkowaKoncowa(CommandExecutionContext cec)
        {
            long id = (long)Scope.DataSet.CurrentId;
            int typZamowienia = (int)Scope.DataSet.Current.GetPropertyValueAccessor()["IdTypuDokumentu"];
            // A PrzyjecieZewnetrzne order gets MagazynoweKońcowa and every other order type gets
            // StandardowaKońcowa. The permission handler below applies the same mapping.
            int idTypuFaktury = (int)TypDokumentuEnum.StandardowaKońcowa;
            if ( typZamowienia == (int)TypDokumentuEnum.PrzyjecieZewnetrzne )
                idTypuFaktury = (int)TypDokumentuEnum.MagazynoweKońcowa;

            // The criteria carry the order id, an empty string, the chosen invoice type and true.
            hanDokumentHandlowy.BeginNew(new hanDokumentHandlowy.FakturaZaliczkowaCriteria(id, "", idTypuFaktury, true), (o1, e1) =>
                {
                    if (e1.Error != null)
                    {
                        cec.Finished(e1);
                    }
                    else
                    {

                        // The contractor is read here, before the insert scope opens, so the later
                        // Close handler uses a captured value rather than whatever row is current
                        // after Refresh.
                        long idKontrahenta =(long)Scope.DataSet.Current.GetPropertyValue("IdKontrahenta");
                        var w = new InsertScope(Scope);
                        w.ScopedType = typeof(hanDokumentHandlowy);
                        bool wasSaved = false;
                        // Save only raises a flag. Close returns early when nothing was saved, so
                        // cancelling the edit skips the refresh and the prompt.
                        w.AddCommandHandler(ExecutionStage.Called, "Save", (os, es) => wasSaved = true);
                        w.AddCommandHandler(ExecutionStage.Called, "Close", (os, es) => 
                        {
                            if (!wasSaved)
                                return;

                            Scope.Commands["Refresh"].Execute();
 
                            // Scans the lines of the invoice object as it was created, stopping at
                            // the first line whose RodzajTowaru is 1. Lines with a null kind are
                            // skipped.
                            bool czyPoszukiwacTowarow = false;
                            foreach (hanPozycjaDokumentuHandlowego hph in e1.Object.hanPozycjaDokumentuHandlowegos)
                            {
                                if (hph.RodzajTowaru != null && (byte)hph.RodzajTowaru == 1)
                                {
                                    czyPoszukiwacTowarow = true;
                                    break;
                                }
                            }
                            if (czyPoszukiwacTowarow)
                            {
                                // The question text follows the order type. A Yes answer creates a
                                // WZ paired with Magazynowe for WydanieZewnetrzne orders,
                                // otherwise a PZ paired with StandardowaZwykla, each linked to
                                // this order's id only.
                                if (new MsgBox()
                                {
                                    LocalizationKey= typZamowienia == (int)TypDokumentuEnum.WydanieZewnetrzne ? lkCzyStworzycDokumentWydanieZewnetrzne : lkCzyStworzycDokumentPrzyjecieZewnetrzne,
                                    BoxType=MsgBoxType.QuestionLK,
                                    Buttons=MsgBoxButtons.YesNoLK
                                }.Show()==MsgBoxResult.Yes)
                                {
                                    if (typZamowienia == (int)TypDokumentuEnum.WydanieZewnetrzne)
                                    {
                                        BrowserhanZamowienieDMCommands.DodajDokument(null, Scope, TypDokumentuEnum.WydanieZewnetrzne, TypDokumentuEnum.Magazynowe, idKontrahenta, new List<long>() { id }, 0);
                                    }
                                    else
                                    {
                                        BrowserhanZamowienieDMCommands.DodajDokument(null, Scope, TypDokumentuEnum.PrzyjecieZewnetrzne, TypDokumentuEnum.StandardowaZwykla, idKontrahenta, new List<long>() { id }, 0);
                                    }
                                }
                            
                            }
                        
                        });
                        // The object is assigned after both handlers are registered. BeginRun
                        // reports completion through the original context's FinishedAsyncHandler.
                        w.ObjectToEdit = e1.Object;
                        w.BeginRun(cec.FinishedAsyncHandler);
                    }
                
                });
        }

        /// <summary>
        /// Yes/No question shown after saving when the order is a WZ order.
        /// </summary>
        public static LocalizationKey lkCzyStworzycDokumentWydanieZewnetrzne = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            Key = "CzyStworzycDokumentWydanieZewnetrzne?",
            PL = "Czy stworzyć dokument wydanie zewnętrzne (WZ) ?",
            PurposeEnum = LocalizationPurposeEnum.Message
        };
        /// <summary>
        /// Yes/No question shown for any other order type.
        /// </summary>
        public static LocalizationKey lkCzyStworzycDokumentPrzyjecieZewnetrzne = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            Key = "CzyStworzycDokumentPrzyjecieZewnetrzne?",
            PL = "Czy stworzyć dokument przyjęcie zewnętrzne (PZ) ?",
            PurposeEnum = LocalizationPurposeEnum.Message
        };

        public override bool FitsScope(Scope scope)
        {
            // Matches multi-view scopes over hanZamowienie whose browser dataset implements
            // ICheckProvider.
            return scope is MultipleBusinessViewScope && ((IBusinessScope)scope).ScopedType == typeof(hanZamowienie) &&
                scope.EvalAs<BrowserScope>(bsc=> bsc.DataSet is ICheckProvider);
        }

        public override void AfterCommandsRegistered()       // sprawdzanie w obecnie przeglądanym dokumencie
        {
            // Permissions for this command are recomputed just before each read, from the current
            // row.
            Scope.Commands[cmdDodajFaktureZaliczkowaKoncowa].OnBeforeReadPermissions += FakturaZaliczkowaKoncowaCommands_OnBeforeReadPermissions;
            // On every change of the current object the "DostepnaDlaZaliczkowe" status is first
            // reset to Normal and then possibly set to Disabled, so a previous row's state never
            // carries over.
            Scope.AddHandler(ScopeEvent.CurrentObjectChanged, (o, e) => { 
                // dostępność polecenia ze względu na zaliczkowe
                if (Scope.Commands.ContainsKey("DodajFaktureZaliczkowaKoncowa"))
                        Scope.Commands[cmdDodajFaktureZaliczkowaKoncowa].SetStatus("DostepnaDlaZaliczkowe", GinaCommandStatus.Normal);    

                PropertyAccessor pdo = null;
                if ( Scope.DataSet.Current != null )
                    pdo = Scope.DataSet.Current.GetPropertyValueAccessor();

                bool czy;
                // The command is disabled only when the current order has CzyDoRealizacji true, is
                // WZ or PZ, and has IdTypuFaktury set to one of the four advance-type values. For
                // example, a WZ order with CzyDoRealizacji true and StandardowaZaliczkowa is
                // disabled. The same order with IdTypuFaktury null stays enabled. With no current
                // row, czy is true.
                if ( Scope.DataSet.Current != null && pdo["CzyDoRealizacji"] != null && (bool)pdo["CzyDoRealizacji"] &&
                        ( (int)pdo["IdTypuDokumentu"]==(int)TypDokumentuEnum.WydanieZewnetrzne || (int)pdo["IdTypuDokumentu"] == (int)TypDokumentuEnum.PrzyjecieZewnetrzne )
                    )
                      czy = pdo["IdTypuFaktury"] == null || ((int)pdo["IdTypuFaktury"] != (int)TypDokumentuEnum.MagazynoweZaliczkowa &&
                        (int)pdo["IdTypuFaktury"] != (int)TypDokumentuEnum.StandardowaZaliczkowa && (int)pdo["IdTypuFaktury"] != (int)TypDokumentuEnum.WspolczynnikiZaliczkowegoMagazynowego &&
                        (int)pdo["IdTypuFaktury"] != (int)TypDokumentuEnum.WspolczynnikiZaliczkowegoStandardowego );
                else
                    czy = true;

                if (!czy)
                {
                   Scope.Commands[cmdDodajFaktureZaliczkowaKoncowa].SetStatus("DostepnaDlaZaliczkowe", GinaCommandStatus.Disabled); 
                }
            });
        }
 
        /// <summary>
        /// Uprawnienia do wywoływania poszczegolnych FaktR
        /// </summary>
        private PermissionsAttribute GetPerms()
        {
            // Create permission on hanDokumentFinansowy keyed by IdTypuDokumentu; PropertyValue is
            // filled in by the handler below.
            return new PermissionsAttribute() { Context = "SELTENIX.ERP.Mag.BO.hanDokumentFinansowy", Action = "Create", PropertyName = "IdTypuDokumentu" };
        }

        private void FakturaZaliczkowaKoncowaCommands_OnBeforeReadPermissions(object sender, EventArgs e)
        {
            CommandObject co = (CommandObject)sender;                         // polecenie
            PermissionsAttribute perms=null;
            // The first call creates the attribute and installs it as the command's only
            // permission. Later calls reuse that same instance, so setting PropertyValue below
            // changes what the command is checked against.
            if (!permsDict.TryGetValue(co, out perms))
            {
                perms = GetPerms();
                permsDict.Add(co, perms);
                co.Permissions = new List<PermissionsAttribute> { perms };
            }
            object obj = Scope.DataSet.Current;
            // With no current row the checked value becomes 0.
            if (obj == null)
                perms.PropertyValue = 0;
            else
            {     // ustawienie typu faktury końcowej
                // Mirrors the invoice-type choice in the command: PZ orders are checked against
                // MagazynoweKońcowa and all others against StandardowaKońcowa.
                TypDokumentuEnum tde=TypDokumentu;
                if ( tde==TypDokumentuEnum.PrzyjecieZewnetrzne )
                    perms.PropertyValue=(long)TypDokumentuEnum.MagazynoweKońcowa;
                else
                    perms.PropertyValue=(long)TypDokumentuEnum.StandardowaKońcowa;
            }

        }

        /// <summary>
        /// typ obecnie wybranego dokumentu
        /// </summary>
        public TypDokumentuEnum TypDokumentu
        {
            get
            {
                // Yields the enum value 0 when there is no current row or it lacks an
                // IdTypuDokumentu property. Otherwise the stored int is cast straight to the enum.
                int idTyp = 0;
                TypDokumentuEnum typDokEnum = 0;
                if (Scope.DataSet.Current != null && Scope.DataSet.Current.HasProperty("IdTypuDokumentu"))
                {
                    idTyp = (int)Scope.DataSet.Current.GetPropertyValue("IdTypuDokumentu");
                    typDokEnum = (TypDokumentuEnum)idTyp;
                }

                return typDokEnum;
            }
        }

    }
}
