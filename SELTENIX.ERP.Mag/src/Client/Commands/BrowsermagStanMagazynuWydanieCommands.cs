/*
 * Keeps four commands on the StanPartiiTowaruDoWydania scope in step with the shared setting
 * Handel.LiczbaWybieranychPartiiDoDokumentu. Each command writes its own value (0, 1, 2 or 3) into
 * the setting and flushes the configuration asynchronously. Only in the flush callback does it
 * re-read the setting, re-mark the commands and finish. The marks are set once after registration
 * and again after every flush. They always come from the stored value, not from the command that
 * was run.
 */
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    class BrowsermagStanMagazynuWydanieCommands : RegisteredCommandsProvider
    {
        /// <summary>
        /// Matches only a MultipleBusinessViewScope over magStanMagazynu whose DistinctName is
        /// StanPartiiTowaruDoWydania. The IBusinessScope test is evaluated first, so the cast in
        /// the ScopedType comparison cannot fail.
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            return (scope is IBusinessScope
                && scope is MultipleBusinessViewScope
                && (
                ((IBusinessScope)scope).ScopedType == typeof(magStanMagazynu)
                && scope.DistinctName == "StanPartiiTowaruDoWydania"));
        }

        public override void AfterCommandsRegistered()
        {
            // Marks the command that matches the stored setting as soon as the commands exist,
            // before any of them has been run.
            UstawCheckedStatus();
            base.AfterCommandsRegistered();
        }

        /// <summary>
        /// Marks exactly one of the four commands and unmarks the other three, so the group acts
        /// like a radio set. The setting is unboxed to int in each test: 0 marks
        /// cmdIloscCalaPartia, 1 marks cmdIloscJednaJednostka and 2 marks cmdPodajIlosc. Any other
        /// value, such as 3, falls to the last branch and marks cmdIloscOkreslonaJednostka.
        /// </summary>
        private void UstawCheckedStatus() {
            if ((int)Ops.Configurations["Handel.LiczbaWybieranychPartiiDoDokumentu"] == 1)
            {
                Scope.Commands[cmdIloscJednaJednostka].CheckedState = Core.Client.Interfaces.CheckedStateEnum.Marked;
                Scope.Commands[cmdIloscCalaPartia].CheckedState = Core.Client.Interfaces.CheckedStateEnum.Unmarked;
                Scope.Commands[cmdPodajIlosc].CheckedState = Core.Client.Interfaces.CheckedStateEnum.Unmarked;
                Scope.Commands[cmdIloscOkreslonaJednostka].CheckedState = Core.Client.Interfaces.CheckedStateEnum.Unmarked;
            }
            else if ((int)Ops.Configurations["Handel.LiczbaWybieranychPartiiDoDokumentu"] == 0)
            {
                Scope.Commands[cmdIloscCalaPartia].CheckedState = Core.Client.Interfaces.CheckedStateEnum.Marked;
                Scope.Commands[cmdIloscJednaJednostka].CheckedState = Core.Client.Interfaces.CheckedStateEnum.Unmarked;
                Scope.Commands[cmdPodajIlosc].CheckedState = Core.Client.Interfaces.CheckedStateEnum.Unmarked;
                Scope.Commands[cmdIloscOkreslonaJednostka].CheckedState = Core.Client.Interfaces.CheckedStateEnum.Unmarked;
            }
            else if ((int)Ops.Configurations["Handel.LiczbaWybieranychPartiiDoDokumentu"] == 2)
            {
                Scope.Commands[cmdPodajIlosc].CheckedState = Core.Client.Interfaces.CheckedStateEnum.Marked;
                Scope.Commands[cmdIloscJednaJednostka].CheckedState = Core.Client.Interfaces.CheckedStateEnum.Unmarked;
                Scope.Commands[cmdIloscCalaPartia].CheckedState = Core.Client.Interfaces.CheckedStateEnum.Unmarked;
                Scope.Commands[cmdIloscOkreslonaJednostka].CheckedState = Core.Client.Interfaces.CheckedStateEnum.Unmarked;
            }
            else
            {
                // Reached for 3 and also for any other number, e.g. 7, so one command is always
                // marked.
                Scope.Commands[cmdIloscOkreslonaJednostka].CheckedState = Core.Client.Interfaces.CheckedStateEnum.Marked;
                Scope.Commands[cmdPodajIlosc].CheckedState = Core.Client.Interfaces.CheckedStateEnum.Unmarked;
                Scope.Commands[cmdIloscJednaJednostka].CheckedState = Core.Client.Interfaces.CheckedStateEnum.Unmarked;
                Scope.Commands[cmdIloscCalaPartia].CheckedState = Core.Client.Interfaces.CheckedStateEnum.Unmarked;

            }
        }

        /// <summary>
        /// All four commands share RootKey IloscPobieranaZPartii and UsesCheckedState = true; that
        /// checked state is what UstawCheckedStatus sets.
        /// </summary>
        [GinaCommand(RootKey ="IloscPobieranaZPartii", UsesCheckedState = true)]
        [CommandLocalization(DisplayName = "Pobieraj całą partię")]
        public void cmdIloscCalaPartia(CommandExecutionContext cec)
        {
            // The value is written before the flush. The marks are refreshed and cec.Finished is
            // called only in the callback, so the command does not end before the flush completes.
            Ops.Configurations["Handel.LiczbaWybieranychPartiiDoDokumentu"] = 0;
            Ops.Configurations.BeginFlush((os, es) =>
                {
                    UstawCheckedStatus();
                    cec.Finished();
                });
        }

        [GinaCommand(RootKey = "IloscPobieranaZPartii", UsesCheckedState = true)]
        [CommandLocalization(DisplayName = "Pobieraj jedną jednostkę")]
        public void cmdIloscJednaJednostka(CommandExecutionContext cec)
        {
            Ops.Configurations["Handel.LiczbaWybieranychPartiiDoDokumentu"] = 1;
            Ops.Configurations.BeginFlush((os, es) =>
                {
                    UstawCheckedStatus();
                    cec.Finished();
                });
        }

        [GinaCommand(RootKey = "IloscPobieranaZPartii", UsesCheckedState = true)]
        [CommandLocalization(DisplayName = "Pytaj o ilość")]
        public void cmdPodajIlosc(CommandExecutionContext cec)
        {
            Ops.Configurations["Handel.LiczbaWybieranychPartiiDoDokumentu"] = 2;
            Ops.Configurations.BeginFlush((os, es) =>
                {
                    UstawCheckedStatus();
                    cec.Finished();
                });
        }

        [GinaCommand(RootKey = "IloscPobieranaZPartii", UsesCheckedState = true)]
        [CommandLocalization(DisplayName = "Pobieraj jedną jednostkę")]
        public void cmdIloscOkreslonaJednostka(CommandExecutionContext cec)
        {
            // Value 3 has no branch of its own in UstawCheckedStatus; the final else handles it.
            Ops.Configurations["Handel.LiczbaWybieranychPartiiDoDokumentu"] = 3;
            Ops.Configurations.BeginFlush((os, es) =>
                {
                    UstawCheckedStatus();
                    cec.Finished();
                });
        }
    }
}
