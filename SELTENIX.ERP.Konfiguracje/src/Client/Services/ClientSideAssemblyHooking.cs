/*
 * Loads an extension assembly into the running client by scanning its types. Client-side extension
 * types are created, given the core and run straight away. Module initiator types register the
 * assembly as a client module, hook it into the loader and start asynchronous initialisation. The
 * UI is frozen during initialisation, and the shared handler arranges the unfreeze once
 * initialisation completes.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Initiations;
using System;
using System.Reflection;
using SELTENIX.Core.Client.Modules;
using System.IO;
using System.Runtime.CompilerServices;
using SELTENIX.Core.Interfaces;

using SELTENIX.ERP.Konfiguracje.BO;

namespace SELTENIX.ERP.Konfiguracje.Client.Services
{
    public static class ClientSideAssemblyHooking
    {
        /// <summary>
        /// Shared completion handler: it schedules the UI unfreeze through Sync.SyncDelayed.
        /// </summary>
        static AsyncHandler eh = ( o, e ) => { Sync.SyncDelayed = () => { Cops.Ui.UnFreeze(); }; };

        public static void Zagniezdz ( extRozwiazanie rozwiazanie, extElementRozwiazania element, Assembly assembly )
        {
            foreach ( var t in assembly.GetTypes() )
                if ( typeof( IExtensionClientSide ).IsAssignableFrom( t ) )
                {
                    // Needs a public parameterless constructor; a type matching both checks takes
                    // this branch only.
                    var extS = ( IExtensionClientSide ) Activator.CreateInstance( t );
                    extS.Core = Cops.Core;
                    extS.Run();
                }
                else if ( typeof( ModuleInitiatorBase ).IsAssignableFrom( t ) )
                {
                    // The module is registered under the element's name, and its directory is
                    // taken from the assembly's location.
                    CoreInitiator.Instance.Modules.Add( new ClientModuleInfo() { Name = element.Nazwa, Directory = Path.GetDirectoryName( assembly.Location ) } );
                    var i = CoreInitiator.Instance.Loader.HookClientAssembly( assembly );

                    i.BeginInit( eh );

                    // The freeze comes after BeginInit, and the handler passed there undoes it.
                    Cops.Ui.FreezeRaw( "Inicjalizacja rozszerzenia" );
                }
        }
    }
}
