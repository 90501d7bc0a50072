/*
 * Sets up the tag module in two steps. BeginInit creates one TaggingService and registers it with
 * the core service; this is the instance the commands later fetch. BeginRun stores CoreService in
 * Cops.Core and registers three business types, each with its factory. Both methods call their
 * completion handler synchronously before returning.
 */
using SELTENIX.ERP.Tag.BO;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Tag.Client
{
    public class ModuleInit : ModuleInitiatorBase
    {
        #region ModuleInitiatorBase Members

        public override string GetName()
        {
            return "SELTENIX.ERP.Tag";
        }

        public ModuleInit()
        {
            AutoRegisterTypes = true;
        }

        public override void BeginRun(AsyncHandler finished)
        {
            // Later lookups such as Cops.Core.GetService<TaggingService>() in the commands go
            // through this assignment.
            Cops.Core = CoreService;

            var registry = Cops.Registry;

            Cops.Business.RegBusinessType<tagTag>();
            Cops.Business.RegBusinessObjectFactory(typeof(tagTag), new tagTagFactory());
            Cops.Business.RegBusinessType<tagInterHoryzontalny>();
            Cops.Business.RegBusinessObjectFactory(typeof(tagInterHoryzontalny), new tagInterHoryzontalnyFactory());
            Cops.Business.RegBusinessType<tagInterWertykalny>();
            Cops.Business.RegBusinessObjectFactory(typeof(tagInterWertykalny), new tagInterWertykalnyFactory());
            // Completion is signalled only after all three type and factory registrations.
            finished(this, AsyncArgs.Empty);
        }

        public override void BeginInit(AsyncHandler asyncHandler)
        {
            AutoRegisterTypes = true;

            var srvTag = new Services.TaggingService();
            // Registered under the TaggingService type key, so every GetService<TaggingService>()
            // call returns this single instance.
            CoreService.RegService<Services.TaggingService>(srvTag);

            asyncHandler(this, AsyncArgs.Empty);
        }
        #endregion
    }
}
