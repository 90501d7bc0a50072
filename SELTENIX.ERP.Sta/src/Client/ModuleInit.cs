/*
 * Registers five business object types, each paired with its factory, through the shared Cops
 * registry, and gives the module a fixed name. BeginInit turns on automatic type registration and
 * signals completion right away. BeginRun first hands the core service to Cops, then registers
 * every type and factory, and only then invokes its completion callback.
 */
using System;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Sta.BO;


namespace SELTENIX.ERP.Sta.Client
{
    /// <summary>
    /// Class for registering all the functionality to the whole application.
    /// </summary>
    public class ModuleInit : ModuleInitiatorBase
    {
        /// <summary>
        /// Default constructor of the class.
        /// </summary>
        public ModuleInit()
        {
            AutoRegisterTypes = true;
        }

        public override void BeginRun(AsyncHandler finished)
        {
            // The core service is set on Cops before any registration below runs.
            Cops.Core = CoreService;

            // Rejestracja wzorca "Rejestr":
            var registry = Cops.Registry;

            #region Rejestracja obiektów biznesowych

            // Each block registers a type first and then ties a new factory instance to that same
            // type.
            Cops.Business.RegBusinessType<staKomentarz>();
            Cops.Business.RegBusinessObjectFactory(typeof(staKomentarz), new staKomentarzFactory());

            Cops.Business.RegBusinessType<staStatus>();
            Cops.Business.RegBusinessObjectFactory(typeof(staStatus), new staStatusFactory());

            Cops.Business.RegBusinessType<staStatusHistoria>();
            Cops.Business.RegBusinessObjectFactory(typeof(staStatusHistoria), new staStatusHistoriaFactory());

            Cops.Business.RegBusinessType<staStatusRekordu>();
            Cops.Business.RegBusinessObjectFactory(typeof(staStatusRekordu), new staStatusRekorduFactory());

            Cops.Business.RegBusinessType<staZalacznikDanegoStatusu>();
            Cops.Business.RegBusinessObjectFactory(typeof(staZalacznikDanegoStatusu), new staZalacznikDanegoStatusuFactory());


            #endregion

            // Completion is signalled synchronously, with empty arguments, once all five pairs are
            // registered.
            finished.Invoke(this, AsyncArgs.Empty);
        }

        public override void BeginInit(AsyncHandler asyncHandler)
        {
            staStatusRekordu test = null;

            AutoRegisterTypes = true;
            // The callback runs immediately, since no other work happens in this method.
            asyncHandler.Invoke(this, AsyncArgs.Empty);
        }

        public override String GetName()
        {
            return "SELTENIX.ERP.Sta";
        }
    }
}
