/*
 * Registers the PDC module with the client host: on run it passes the core service to Cops,
 * registers business types from this assembly and the one holding pdcBuforNaglowek, then signals
 * completion.
 */
#pragma warning disable 0105, 0108, 0114, 1591, 0219, 0162 // using directives and some other stuff that might be generated depending on options used


#region Uses
using System.Reflection;
using static SELTENIX.ERP.PDC.Client.Cops;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.PDC.BO;
using SELTENIX.ERP.PDC.Client;
using SELTENIX.Core.Controls;
using Csla; 
using SELTENIX.Core.Interfaces;
#endregion

namespace SELTENIX.ERP.PDC.Client
{
	/// <summary>
	/// Initiator modułu SELTENIX.ERP.PDC
	/// </summary>
	public class ModuleInit : ModuleInitiatorBase
	{

		public ModuleInit()
		{
			AutoRegisterTypes = true;
		}
		
		public override string GetName()
		{
			return "SELTENIX.ERP.PDC";
		}

		public override void BeginRun(AsyncHandler finished)
		{
			// Cops is imported statically, so its members read this core service; it is assigned
			// before any type registration.
			Cops.Core = CoreService;
			
			var registry = Registry;
			Business.RegBusinessAssemblyTypes(Assembly.GetExecutingAssembly());
			Business.RegBusinessAssemblyTypes(typeof (pdcBuforNaglowek).Assembly);
			Business.AutoRegisterBusinessTypes(typeof (pdcBuforNaglowek).Assembly);
			// Completion is reported synchronously, right after registration.
			finished(this, AsyncArgs.Empty);
		}
		

		public override void BeginInit(AsyncHandler asyncHandler)
		{
			AutoRegisterTypes = true;
			// Initialization finishes immediately, with nothing awaited.
			asyncHandler(this, AsyncArgs.Empty);
		}
		
	}
}
