/*
 * Initializes the EDI client module. It turns on automatic type registration, and in BeginRun it
 * stores the core service in Cops.Core. It then registers business types from this assembly and
 * from the assembly holding the EDI business objects. It also hooks scope start-up so that views
 * of ediWariant allow Delete only for a variant that is not the default. BeginInit and BeginRun
 * each report completion by calling their handler once with AsyncArgs.Empty.
 */
using System.Reflection;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.EDI.Client
{
    /// <summary>
    /// Inicjuje moduł 
    /// </summary>
    public class ModuleInit : Core.Client.Modules.ModuleInitiatorBase
    {
        public static LocalizationKey lkWariantDomyslny = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.DataSet, Key = "WariantDomyslny", PL = "Wariant domyślny" };

        public ModuleInit()
        {
            this.AutoRegisterTypes = true;
        }

        public override string GetName()
        {
            return "SELTENIX.ERP.EDI";
        }

        public override void BeginRun(SELTENIX.Core.Interfaces.AsyncHandler finished)
        {
            Cops.Core = this.CoreService;
            var registry = Cops.Registry;

            // The client assembly and the business-object assembly are both registered, and the
            // business-object assembly also gets automatic business-type registration.
            Cops.Business.RegBusinessAssemblyTypes(Assembly.GetExecutingAssembly());
            Cops.Business.RegBusinessAssemblyTypes(typeof(BO.ediZamowienie).Assembly);
            Cops.Business.AutoRegisterBusinessTypes(typeof(BO.ediZamowienie).Assembly);

            // The hook runs for every scope that starts, but only multi-view scopes of ediWariant
            // get the handler.
            Cops.Core.ScopeBeginsRunning += (o, e) =>
            {
                var mbs = o as MultipleBusinessViewScope;
                if (mbs != null)
                {
                    if (mbs.ScopedType == typeof(BO.ediWariant))
                    {
                        mbs.AddHandler(ScopeEvent.DataSetChanged, (o1, e1) =>
                        {
                            // With no current record the Delete state is left as it was.
                            if (mbs.DataSet.Current == null)
                                return;

                            // Delete is enabled only when CzyDomyslny is present and false. A
                            // value of true or null disables it, so the default variant cannot be
                            // deleted.
                            if (mbs.DataSet.Current.GetPropertyValue("CzyDomyslny") != null
                                && !(bool)mbs.DataSet.Current.GetPropertyValue("CzyDomyslny"))
                            {
                                mbs.Commands["Delete"].SetEnabled(lkWariantDomyslny.Key, true);
                            }
                            else
                            {
                                mbs.Commands["Delete"].SetEnabled(lkWariantDomyslny.Key, false);
                            }
                        });
            
                    }
                }
            };

            // Completion is reported only after types are registered and the scope hook is
            // attached.
            finished.Invoke(this, SELTENIX.Core.Interfaces.AsyncArgs.Empty);
        }

        public override void BeginInit(SELTENIX.Core.Interfaces.AsyncHandler asyncHandler)
        {
            this.AutoRegisterTypes = true;
            asyncHandler.Invoke(this, SELTENIX.Core.Interfaces.AsyncArgs.Empty);
        }
    }
}
