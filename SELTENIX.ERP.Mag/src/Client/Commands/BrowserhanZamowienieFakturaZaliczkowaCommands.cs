/*
 * Adds a command to multi-row order views that creates a partial advance invoice from the current
 * row and opens it for editing, refreshing the view once it is saved. The target invoice type
 * comes from the current row's IdTypuDokumentu: ZamowienieOdbiorcy gives FakturaZaliczkowaCz754,
 * and anything else gives FakturaZaliczkowaCz750. Whether the command is available is recomputed
 * on scope events from the row's fields. Before permissions are read, a cached
 * PermissionsAttribute for each command gets that same target type as its property value.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    internal class BrowserhanZamowienieFakturaZaliczkowaCommands : RegisteredCommandsProvider
    {
        private Dictionary<CommandObject, PermissionsAttribute> permsDict = new Dictionary<CommandObject, PermissionsAttribute>();

        [AppVars(SettingsLine = "off:False")]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = "CRUD", Frequency = -0.97f, CategoryKey = "UseForAdd", IsDsCurrent=true)]
        public void cmdDodajFaktureZaliczkowaCzastkowa(CommandExecutionContext cec)
        {
            // The source document id is the current row's id, so a current row with an id is
            // required here.
            long idZrodlowegoDokumentu = (long)Scope.DataSet.CurrentId;

            // The default is Cz750, and only customer orders switch to Cz754, which is the same
            // choice the permission handler below makes.
            int idTypuDokumentuDocelowego = (int)TypDokumentuEnum.FakturaZaliczkowaCz750;
            PropertyAccessor tt = Scope.DataSet.Current.GetPropertyValueAccessor();
            if ((int)tt["IdTypuDokumentu"] == (int)TypDokumentuEnum.ZamowienieOdbiorcy) idTypuDokumentuDocelowego = (int)TypDokumentuEnum.FakturaZaliczkowaCz754;

            // Invoice creation runs asynchronously. If it fails, the context is finished with the
            // error result and no editor is opened.
            hanDokumentHandlowy.BeginNew(new hanDokumentHandlowy.FakturaZaliczkowaCriteria(idZrodlowegoDokumentu, "", idTypuDokumentuDocelowego, true), delegate(object o1, Csla.DataPortalResult<hanDokumentHandlowy> e1)
            {
                if (e1.Error != null) { cec.Finished(e1); return; }
                hanDokumentHandlowy faktura = e1.Object;

                InsertScope sc = new InsertScope(this.Scope) { ScopedType = typeof(hanDokumentHandlowy) };
                // When the insert scope closes through Save, the parent view runs Refresh so the
                // list shows the new invoice.
                sc.AddCommandHandler(Scope.StageClosed, "Save", delegate(object os, EventArgs es)
                {
                    Scope.Commands["Refresh"].Execute();
                });
                sc.ObjectToEdit = faktura;
                // The command context is finished by the insert scope when its run ends, not by
                // this method.
                sc.BeginRun(cec.FinishedAsyncHandler);
            });
        }
        public override bool FitsScope(Scope scope)
        {
            return scope is SELTENIX.Core.Client.Business.Scopes.MultipleBusinessViewScope && ((IBusinessScope)scope).ScopedType == typeof(hanZamowienie);
        }
        public override void AfterCommandsRegistered()
        {
            Scope.Commands[cmdDodajFaktureZaliczkowaCzastkowa].OnBeforeReadPermissions += new EventHandler(FakturaZaliczkowaCommands_OnBeforeReadPermissions);
            // The command status is recomputed after each process finishes and whenever the current
            // row changes: it is disabled first, then enabled only when every condition below holds.
            EventHandler ustawDostepnosc = delegate(object o, EventArgs e)
            {
                if (Scope.Commands.ContainsKey("DodajFaktureZaliczkowaCzastkowa")) Scope.Commands[cmdDodajFaktureZaliczkowaCzastkowa].SetStatus("DostepnaDlaZaliczkowe",GinaCommandStatus.Disabled);
                PropertyAccessor acc = null;
                if (Scope.DataSet.Current != null)
                {
                    acc = Scope.DataSet.Current.GetPropertyValueAccessor();
                }

                // The command is enabled only when the row is marked for realization, its type is
                // PrzyjecieZewnetrzne or ZamowienieOdbiorcy, its invoice type is empty or one of
                // the four advance types, and gross minus advance is positive. For example,
                // WartoscBrutto 1000 with Zaliczka 400 gives 600 and enables it, while Zaliczka
                // 1000 gives 0 and leaves it disabled. Because the current-row test comes first in
                // the && chain, acc is never read while null.
                if (Scope.DataSet.Current != null && acc["CzyDoRealizacji"] != null && (bool)acc["CzyDoRealizacji"] == true && ((int)acc["IdTypuDokumentu"] == (int)TypDokumentuEnum.PrzyjecieZewnetrzne || (int)acc["IdTypuDokumentu"] == (int)TypDokumentuEnum.ZamowienieOdbiorcy) && (acc["IdTypuFaktury"] == null || (int)acc["IdTypuFaktury"] == (int)TypDokumentuEnum.FakturaZaliczkowaCz750 || (int)acc["IdTypuFaktury"] == (int)TypDokumentuEnum.FakturaZaliczkowaCz754 || (int)acc["IdTypuFaktury"] == (int)TypDokumentuEnum.FakturaZaliczkowa625 || (int)acc["IdTypuFaktury"] == (int)TypDokumentuEnum.FakturaZaliczkowa625A) && (decimal)acc["WartoscBrutto"] - (decimal)acc["Zaliczka"] > 0)
                {
                    Scope.Commands[cmdDodajFaktureZaliczkowaCzastkowa].SetStatus("DostepnaDlaZaliczkowe", GinaCommandStatus.Enabled);
                }
            };
            Scope.AddHandler(SELTENIX.Core.Client.Interfaces.ScopeEvent.ProcessFinished, ustawDostepnosc);
            Scope.AddHandler(SELTENIX.Core.Client.Interfaces.ScopeEvent.CurrentChanged, ustawDostepnosc);
        }

        /// <summary>
        /// Describes a Create permission on hanDokumentFinansowy that is narrowed by the value of
        /// IdTypuDokumentu.
        /// </summary>
        private PermissionsAttribute GetPerms()
        {
            return new PermissionsAttribute()
            {
                Context = "SELTENIX.ERP.Mag.BO.hanDokumentFinansowy",
                Action = "Create",
                PropertyName = "IdTypuDokumentu"

            };
        }

        private void FakturaZaliczkowaCommands_OnBeforeReadPermissions(object sender, EventArgs e)
        {
            CommandObject cmd = (CommandObject)sender;
            PermissionsAttribute p = null;
            // On the first call for a command, the attribute is created and attached to it. Later
            // calls reuse the same instance and change only PropertyValue, so cmd.Permissions sees
            // the new value.
            if (!permsDict.TryGetValue(cmd, out p))
            {
                p = GetPerms();
                permsDict.Add(cmd, p);
                cmd.Permissions = new List<PermissionsAttribute>() { p };
            }
            var c = Scope.DataSet.Current;
            // With no current row, the property value is 0.
            if (c == null) p.PropertyValue = 0L;
            else
            {
                // TypDokumentu falls back to Definicja when there is no row or no IdTypuDokumentu,
                // and that fallback leads to Cz750.
                TypDokumentuEnum tde = TypDokumentu;
                if (tde == TypDokumentuEnum.ZamowienieOdbiorcy) p.PropertyValue = (long)TypDokumentuEnum.FakturaZaliczkowaCz754;
                else p.PropertyValue = (long)TypDokumentuEnum.FakturaZaliczkowaCz750;
            }
        }

        /// <summary>
        /// Returns the current row's IdTypuDokumentu cast to the enum, or Definicja when the row or
        /// the property is missing.
        /// </summary>
        public TypDokumentuEnum TypDokumentu
        {
            get
            {
                int number = 0;
                TypDokumentuEnum result = TypDokumentuEnum.Definicja;
                if (Scope.DataSet.Current != null && Scope.DataSet.Current.HasProperty("IdTypuDokumentu"))
                {
                    number = (int)Scope.DataSet.Current.GetPropertyValue("IdTypuDokumentu");
                    result = (TypDokumentuEnum)number;
                }
                return result;
            }
        }

    }
}
