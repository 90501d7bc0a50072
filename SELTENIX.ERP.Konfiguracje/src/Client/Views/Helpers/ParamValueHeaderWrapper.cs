/*
 * Provides an editable CSLA wrapper for a parameter value list header. It copies Name, Default and
 * ForAll from an IParamValueHeader and requires a name to be present. WriteToItem copies the
 * values back onto a konfListaWartosciParametrow as Nazwa, Domyslna and DlaWszystkich.
 */
using Csla;
using Csla.Validation;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO;

namespace SELTENIX.ERP.Konfiguracje.Client.Views.Helpers
{
    public class ParamValueHeaderWrapper : BusinessBase<ParamValueHeaderWrapper>
    {
        #region Properties
        public static PropertyInfo<string> NameProperty =
        RegisterProperty<string>(typeof(ParamValueHeaderWrapper), new PropertyInfo<string>("Name"));
        public string Name
        {
            get { return GetProperty<string>(NameProperty); }
            set { SetProperty<string>(NameProperty, value); }
        }

        public static PropertyInfo<bool> ForAllProperty =
        RegisterProperty<bool>(typeof(ParamValueHeaderWrapper), new PropertyInfo<bool>("ForAll"));
        public bool ForAll
        {
            get { return GetProperty<bool>(ForAllProperty); }
            set { SetProperty<bool>(ForAllProperty, value); }
        }

        public static PropertyInfo<bool> DefaultProperty =
        RegisterProperty<bool>(typeof(ParamValueHeaderWrapper), new PropertyInfo<bool>("Default"));
        public bool Default
        {
            get { return GetProperty<bool>(DefaultProperty); }
            set { SetProperty<bool>(DefaultProperty, value); }
        } 
        #endregion

        /// <summary>
        /// Marks the object clean, so edits made so far no longer count as changes.
        /// </summary>
        public void ClearDirty()
        {
            MarkClean();
        }

        /// <summary>
        /// Rules are checked straight after copying, so a header without a name is invalid from the
        /// start, not only after the first edit.
        /// </summary>
        public ParamValueHeaderWrapper(IParamValueHeader editedItem)
        {
            this.Name = editedItem.Name;
            this.Default = editedItem.Default;
            this.ForAll = editedItem.ForAll;
            this.ValidationRules.CheckRules();
        }

        /// <summary>
        /// An empty wrapper starts invalid, because Name is unset.
        /// </summary>
        public ParamValueHeaderWrapper() 
        {
            this.ValidationRules.CheckRules();
        }

        /// <summary>
        /// Copies only the three wrapped values and does not check the wrapper's validity.
        /// </summary>
        public void WriteToItem(konfListaWartosciParametrow editedItem)
        {
            editedItem.Nazwa = this.Name;
            editedItem.Domyslna = this.Default;
            editedItem.DlaWszystkich = this.ForAll;
        }

        #region ValidationRules

        public static LocalizationKey lkNazwaJestWymagana = new LocalizationKey("SELTENIX.ERP.Konfiguracje") { PurposeEnum = LocalizationPurposeEnum.ValidationMessage, Key = "NazwaJestWymagana", PL = "Nazwa jest wymagana" };

        /// <summary>
        /// A null or empty Name fails with an error-severity message localised from
        /// lkNazwaJestWymagana. The rule is tied to NameProperty, so it runs again whenever Name is
        /// set.
        /// </summary>
        protected override void AddBusinessRules()
        {
            ValidationRules.AddRule(
                (ob, rar) =>
                {
                    ParamValueHeaderWrapper me = ob as ParamValueHeaderWrapper;
                    if (me.Name == null || me.Name == "")
                    {
                        rar.Description = lkNazwaJestWymagana.Localize();
                        rar.Severity = RuleSeverity.Error;
                        return false;
                    }
                    else
                        return true;
                }, NameProperty);
        }
        #endregion
    }
}
