/*
 * Brings the stored functionality rows in line with a supplied set of functionality definitions. A
 * row is removed when no definition has its name or when its definition fails the AppVars check. A
 * matching row gets its access grading updated, and a definition with no row is added as an active
 * row if it passes the check. AssignFunctionalities must run before execution, because
 * DataPortal_Execute reads the list it fills. The rows are saved only when something changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    [Serializable]
    public class SynchronizujFunkcjonalnosciCommand : SELTENIX.Core.Interfaces.CommandBase<SynchronizujFunkcjonalnosciCommand>
    {
        /// <summary>
        /// Filled by AssignFunctionalities and null until then.
        /// </summary>
        private List<FunctionalityBase> Functionalities;

        protected override void DataPortal_Execute()
        {
            depFunkcjonalnoscs current = depFunkcjonalnoscs.Get();
            // Keyed by Name; ToDictionary throws ArgumentException if two definitions share a
            // name.
            Dictionary<string, FunctionalityBase> dict = Functionalities.ToDictionary(fb => fb.Name);
            bool somethingChanged = false;

            // Loops over a ToList copy so rows can be removed from current inside the loop.
            foreach (depFunkcjonalnosc item in current.ToList())
            {
                FunctionalityBase tempItem;
                if (dict.TryGetValue(item.Nazwa, out tempItem))
                {
                    if (AppVarsAttribute.CheckFits(tempItem.AppVars, true))
                    {
                        // Try update
                        if (item.Nazwa != tempItem.Name)
                        {
                            item.Nazwa = tempItem.Name;
                            somethingChanged = true;
                        }
                        
                        if (item.StopniowanieDostepu != tempItem.StructuredAccess)
                        {
                            item.StopniowanieDostepu = tempItem.StructuredAccess;
                            somethingChanged = true;
                        }

                        // This is needed for addNew to work
                        dict.Remove(item.Nazwa);
                    }
                    else
                    {
                        // Does not fit, delete it
                        current.Remove(item);
                        // Removing the name here as well keeps a failing definition out of the add
                        // loop below.
                        dict.Remove(item.Nazwa);
                        somethingChanged = true;
                    }
                }
                else
                {
                    // Delete
                    current.Remove(item);
                    somethingChanged = true;
                }
            }
            // Entries left in dict have no stored row. For example, definitions A and B against
            // one stored row A leave only B here, which is added as an active row if it passes the
            // check.
            if (dict.Count > 0)
            {
                somethingChanged = true;
                foreach (FunctionalityBase item in dict.Values)
                {
                    // Add 
                    if (AppVarsAttribute.CheckFits(item.AppVars, true))
                    {
                        var newItem = current.AddNew();
                        newItem.Nazwa = item.Name;
                        newItem.StopniowanieDostepu = item.StructuredAccess;
                        newItem.CzyAktywna = true;
                    }
                }
            }

            // One Save call on the list commits all the removals, updates and additions together.
            if(somethingChanged)
                current.Save();
        }

        public void AssignFunctionalities(IEnumerable<IFunctionalityDefinition> iEnumerable)
        {
            this.Functionalities = new List<FunctionalityBase>();
            foreach (var item in iEnumerable)
                this.Functionalities.Add(new FunctionalityBase(item));
        }
    }
}
