/*
 * Provides a command for browsers of towTowar records. It collects the IdTowaru values of the rows
 * in focus, and when there are none it finishes without opening anything. Otherwise it passes the
 * id list to the WyslijTowaryNaKolektorEditor form under the element key "Ids", opens the form in
 * the main modal target and completes the command when the form finishes.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using PDC = SELTENIX.ERP.PDC.BO;
using SELTENIX.ERP.PDC.Interfaces;
using System.Linq;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using MAG=SELTENIX.ERP.Mag.BO;
namespace SELTENIX.ERP.PDC.Client
{
    internal class WyslijTowaryZaznaczoneNaKolektorCommand : IRegisteredCommandsProvider, ICommandsProvider
    {
        /// <summary>
        /// Builds a new list on every read from the data set's checked objects, reading IdTowaru
        /// through each object's property accessor and casting it to Int64. The data set is
        /// accessed through ICheckProvider.
        /// </summary>
        private List<Int64> IdsTowarow
        {
            get
            {
                List<Int64> ids = new List<Int64>();

                foreach (object checkedObject in (Scope.DataSet as ICheckProvider).CheckedObjects)
                {
                    PropertyAccessor accessor = checkedObject.GetPropertyValueAccessor();
                    ids.Add((Int64)accessor["IdTowaru"]);
                }

                return ids;
            }
        }

        [PermissionsCustomAttribute(typeof(MAG.hanDokumentHandlowy), "Open")]
        [GinaCommand(RootKey = "WymianaDanych", IsDsChecked = true, IsDsCurrent = true)]
        public void cmdWyslijTowaryZaznaczoneNaKolektor(CommandExecutionContext cec)
        {
            // Each focused row adds its IdTowaru, in row order, so three focused products give a
            // three-element list.
            List<Int64> IdsTowarow = Scope.DataSet.ObjectsInFocus.PropertyAccessors.Select(p => (Int64)p["IdTowaru"]).ToList();
            
            // With nothing in focus, the command completes at once with no arguments and no form
            // is shown.
            if(IdsTowarow.Count == 0)
            {
                cec.Finished();
                    
                return;
            }
            
            var scope = new FormScope(this.Scope, "WyslijTowaryNaKolektorEditor")
            {
                DefaultUiTarget = ModalTarget.Main,
            };
            
            // The ids are stored before BeginRun, so the list is already in the form scope's
            // elements when the form starts.
            scope.Elements["Ids"] = IdsTowarow;

            scope.BeginRun
            (
                (sender, args) =>
                {
                    cec.Finished(args);
                }
            );
        }

        #region IRegisteredCommandsProvider Members

        public ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        public ICollection<String> CommandNamesToRegister()
        {
            return null;
        }

        #endregion
        #region ICommandsProvider Members

        public bool FitsScope(Scope scope)
        {
            // Applies only to browsers whose scoped type is exactly towTowar.
            return scope is BrowserScope && ((IBusinessScope)scope).ScopedType == typeof(MAG.towTowar);
        }

        private Scope _scope;
        public Scope Scope { 
            get { return _scope; }
            set { _scope = value; }
        }

        public static SELTENIX.Core.Interfaces.LocalizationKey lkBrakZaznaczonychTowarowDoWyslania = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.Other, Key="BrakZaznaczonychTowarowDoWyslania", PL="Brak zaznaczonych towarów do wysłania na kolektor danych."};
        /// <summary>
        /// The {0} in the pattern receives the count, so 3 gives "(zaznaczonych: 3)" in the Polish
        /// text.
        /// </summary>
        public static SELTENIX.Core.Interfaces.LocalizationPattern lpIloscZaznaczonych = new SELTENIX.Core.Interfaces.LocalizationPattern("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.Title, Pattern="IloscZaznaczonych{0}", PL="(zaznaczonych: {0})"};

        public void AfterCommandsRegistered()
        {
            
        }

        public void Evaluate(CommandObject command)
        {
            
        }

        #endregion
    }
}
