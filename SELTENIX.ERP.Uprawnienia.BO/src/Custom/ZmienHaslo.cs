/*
 * Holds three string properties and validates them: StareHaslo is only stored, while a rule
 * attached to NoweHasloPowtorzone fails whenever its value differs from NoweHaslo. The registered
 * PropertyInfo fields let CSLA track the values and rerun the rules, and the Bind-marked
 * properties are exposed for binding.
 */
using System;
using Csla;
using Csla.Data;
using Csla.Core;
using Csla.Validation;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Uprawnienia.BO;

namespace SELTENIX.ERP.Uprawnienia.BO.Custom
{
    [Serializable]
    public class ZmienHaslo : BusinessBase<ZmienHaslo>
    {
        public static PropertyInfo<string> StareHasloProperty = RegisterProperty<string>(typeof(ZmienHaslo), new PropertyInfo<string>("StareHaslo"));
        [SELTENIX.Core.Interfaces.Bind]
        public string StareHaslo
        {
            get { return GetProperty<string>(StareHasloProperty); }
            set { SetProperty(StareHasloProperty, value); }
        }

        public static PropertyInfo<string> NoweHasloProperty = RegisterProperty<string>(typeof(ZmienHaslo), new PropertyInfo<string>("NoweHaslo"));
        [SELTENIX.Core.Interfaces.Bind]
        public string NoweHaslo
        {
            get { return GetProperty<string>(NoweHasloProperty); }
            set { SetProperty(NoweHasloProperty, value); }
        }

        public static PropertyInfo<string> NoweHasloPowtorzoneProperty = RegisterProperty<string>(typeof(ZmienHaslo), new PropertyInfo<string>("NoweHasloPowtorzone"));
        [SELTENIX.Core.Interfaces.Bind]
        public string NoweHasloPowtorzone
        {
            get { return GetProperty<string>(NoweHasloPowtorzoneProperty); }
            set { SetProperty(NoweHasloPowtorzoneProperty, value); }
        }

        /// <summary>
        /// The dependent-property link makes every change to NoweHaslo rerun the rule on
        /// NoweHasloPowtorzone. Without it, editing only NoweHaslo after both fields were filled
        /// would leave a stale result.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.ValidationRules.AddRule<ZmienHaslo>(CzyHasloZgodne, NoweHasloPowtorzoneProperty);
            base.ValidationRules.AddDependentProperty(NoweHasloProperty, NoweHasloPowtorzoneProperty);
        }

        public static LocalizationKey lkHaslaNieSaZgodne = new LocalizationKey("SELTENIX.ERP.Uprawnienia")
        {
            Key = "HaslaNieSaZgodne",
            PurposeEnum = LocalizationPurposeEnum.ValidationMessage,
            PL = "Hasło i hasło powtórzone nie są zgodne"
        };


        /// <summary>
        /// Uses plain string inequality, so the comparison is case-sensitive, two nulls count as
        /// equal, and null against an empty string fails. On failure it sets the localized message
        /// and Error severity, which makes the object invalid.
        /// </summary>
        public static bool CzyHasloZgodne(ZmienHaslo zm, RuleArgs args)
        {
            if (zm.NoweHaslo != zm.NoweHasloPowtorzone)
            {
                args.Description = lkHaslaNieSaZgodne.Localize();
                args.Severity = RuleSeverity.Error;
                return false;
            }
            return true;
        }

    }
}
