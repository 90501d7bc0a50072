/*
 * Custom validation for intDefinicja: a required name, a pluggable check on Typ, and an
 * asynchronous check that no other definition already uses the name. The uniqueness rule queries
 * only off the server. It passes a callback to a shared static ValidationScheduler; the callback
 * runs CzyNazwaUnikalnaCheck, which counts matching rows through a data portal query and completes
 * the rule context with the outcome.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq.Expressions;
using System.Data.Linq;
using Csla;
using Csla.Validation;
using Csla.Core;
using Csla.Reflection;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.CslaExtensions.Validation;
using SELTENIX.Core.Interfaces;
using static SELTENIX.Core.Interfaces.Ops;
using System.Linq;
using System.Data.SqlClient;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.Int.BO.DAL;

namespace SELTENIX.ERP.Int.BO
{
    public partial class intDefinicja
    {
        /// <summary>
        /// Static, so one scheduler serves every intDefinicja instance.
        /// </summary>
        private static ValidationScheduler validationScheduler
            = new ValidationScheduler();

        #region Lista sortowań

        public class SortData
        {
            public Int32 IdStatusu { get; set; }
            public string Nazwa { get; set; }
            public decimal? Sortowanie { get; set; }
        }
        #endregion
        #region Business Rules

        /// <summary>
        /// Runs from AddBusinessRules after the length rules. The uniqueness rule receives both the
        /// Nazwa and IdDefinicji values in its context.
        /// </summary>
        private void OnAddBusinessRulesAfter()
        {
            ValidationRules.AddRule<intDefinicja>(NazwaWymagana, NazwaProperty);
            ValidationRules.AddRule(CzyNazwaUnikalna, new AsyncRuleArgs(NazwaProperty, IdDefinicjiProperty));


            ValidationRules.AddRule<intDefinicja>(CzyModulAktywny, TypProperty);
        }

        /// <summary>
        /// Static hook, null by default. When set, it receives Typ and returns an error message, or
        /// null when the type is acceptable.
        /// </summary>
        public static Func<string, string> CzyModulAktywnyClientInjectionValidation = null;

        /// <summary>
        /// Passes when no hook is installed or the hook returns null. A non-null message becomes an
        /// Error-severity broken rule carrying that text. Example: a hook returning a message for
        /// Typ "Shoper" breaks the rule with that message.
        /// </summary>
        static bool CzyModulAktywny(intDefinicja pr, Csla.Validation.RuleArgs args)
        {
            if (CzyModulAktywnyClientInjectionValidation != null)
            {
                var velidationMessage = CzyModulAktywnyClientInjectionValidation(pr.Typ);
                if (velidationMessage != null)
                {
                    args.Description = velidationMessage;
                    args.Severity = Csla.Validation.RuleSeverity.Error;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Null and empty names fail; a name made only of spaces passes, since only IsNullOrEmpty
        /// is checked.
        /// </summary>
        static bool NazwaWymagana(intDefinicja od, Csla.Validation.RuleArgs args)
        {
            if (string.IsNullOrEmpty(od.Nazwa))
            {
                args.Description = lkintDefinicjaaNazwaJestWymagane.Localize();
                args.Severity = Csla.Validation.RuleSeverity.Error;
                return false;
            }

            return true;
        }
        #region Checker

        /// <summary>
        /// On the server the rule completes at once with no query. Off the server, a missing or
        /// empty name or a missing key also completes without a query, so only non-empty names
        /// reach the database.
        /// </summary>
        static void CzyNazwaUnikalna(Csla.Validation.AsyncValidationRuleContext context)
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                context.Complete();
                return;
            }

  if(context.PropertyValues["Nazwa"]==null||context.PropertyValues["IdDefinicji"]==null || (string)context.PropertyValues["Nazwa"] == String.Empty)
  {
      context.Complete();
      return;
  }

            validationScheduler.Check(context, (ctx) =>
            {
                CzyNazwaUnikalnaCheck(ctx);
            });
        }

        static void CzyNazwaUnikalnaCheck(Csla.Validation.AsyncValidationRuleContext context)
        {

            // Counts other rows with the same name. Excluding this row's IdDefinicji lets a saved
            // definition keep its own name. Single quotes in the name are doubled so it stays one
            // SQL string literal. Example: IdDefinicji 5 and Nazwa "A'B" count rows where
            // IdDefinicji<>5 and Nazwa='A''B'.
            var selectString = string.Format("select count(*) from intDefinicja where IdDefinicji<>{0} and Nazwa='{1}'", (int)context.PropertyValues["IdDefinicji"], ((string)context.PropertyValues["Nazwa"]).Replace("'", "''"));
            var query = new SELTENIX.ERP.Int.BO.Procedures.ExecuteDataSetQuery(selectString);

            var dp = new DataPortal<SELTENIX.ERP.Int.BO.Procedures.ExecuteDataSetQuery>();
            // Runs when the query returns. A failed query breaks the rule with the error text, and
            // a count above zero breaks it as a duplicate. Complete is called last in every
            // branch, so the rule never stays pending.
            dp.ExecuteCompleted += (o, e) =>
            {
                if (e.Error != null)
                {
                    context.OutArgs.Description = lpBladPrzySprawdzaniuUnikalnosciNazwy.Localize(e.Error.ToString());
                    context.OutArgs.Severity = RuleSeverity.Error;
                    context.OutArgs.Result = false;
                }
                else
                {
                    // count(*) arrives as an int in the first cell of the first table.
                    if ((int)e.Object.DataSet.Tables[0].Rows[0][0] > 0)
                    {
                        context.OutArgs.Description = lkDefinicjaOTakiejNazwieJuzIstnieje.Localize();
                        context.OutArgs.Severity = RuleSeverity.Error;
                        context.OutArgs.Result = false;
                    }
                    else
                    {
                        context.OutArgs.Result = true;
                    }
                }
                context.Complete();
            };
            dp.BeginExecute(query);


        }


        #endregion
        #endregion Business Rules

        /// <summary>
        /// Public trigger that reruns every rule on demand.
        /// </summary>
        public void Validate()
        {
            ValidationRules.CheckRules();
        }

    }
}
