/*
 * Sets up the developer module: BeginInit stores the core service in Cops.Core, which the test
 * loader hands to ICoreReceiver types, and enables automatic type registration. Both begin methods
 * complete synchronously.
 */
using System;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Developer
{
    public class ModuleInit : ModuleInitiatorBase
    {
        public override string GetName()
        {
            return "SELTENIX.Core.Developer";
        }

        public override void BeginInit(AsyncHandler asyncHandler)
        {
            Cops.Core = CoreService;
            AutoRegisterTypes = true;
            asyncHandler(this, AsyncArgs.Empty);
        }

        public override void BeginRun(AsyncHandler asyncHandler)
        {
            CoreService.DebugPoint +=
                delegate(Object o, EventArgs e)
                {
                    var xx = 0;
                };


            asyncHandler(this, AsyncArgs.Empty);
        }
    }
}
