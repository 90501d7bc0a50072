/*
 * Holds a received cash amount and a change amount as nullable decimals, registered as CSLA
 * managed properties on a BOBase-derived object, so every read and write goes through GetProperty
 * and SetProperty.
 */
using Csla;
using System.Data.Common;
using SELTENIX.ERP.Mag.BO.Procedures;
using Csla.Rules;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;
using System.Linq.Expressions;
using Csla.Rules.CommonRules;
using Csla.Properties;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Editors
{
    public class PrzyjecieGotowki : BOBase<PrzyjecieGotowki>
    {
        /// <summary>
        /// The name string given here must match the PrzyjetoGotowka property below for CSLA to
        /// link the two.
        /// </summary>
        public static PropertyInfo<decimal?> PrzyjetoGotowkaProperty = RegisterProperty<decimal?>(typeof(PrzyjecieGotowki), new PropertyInfo<decimal?>("PrzyjetoGotowka"));
        public decimal? PrzyjetoGotowka
        {
            get { return GetProperty(PrzyjetoGotowkaProperty); }
            set { SetProperty(PrzyjetoGotowkaProperty, value); }
        }
        /// <summary>
        /// Nothing here computes Reszta from PrzyjetoGotowka; whatever code sets one must keep the
        /// other consistent.
        /// </summary>
        public static PropertyInfo<decimal?> ResztaProperty = RegisterProperty<decimal?>(typeof(PrzyjecieGotowki), new PropertyInfo<decimal?>("Reszta"));
        public decimal? Reszta
        {
            get { return GetProperty(ResztaProperty); }
            set { SetProperty(ResztaProperty, value); }
        }
    }
}
