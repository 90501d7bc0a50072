/*
 * Registers developer and deployment commands for the main scope: one drops the repository cache,
 * one exports repository rows to a data file plus an XML index, and the rest open browse views for
 * configuration and extension business types. Browse commands open their view in the provider's
 * Scope and forward the completion arguments to the command context. The export runs the query
 * asynchronously and, in its callback, reports either the query error or the outcome of writing
 * the files through the same context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using Csla;
using Csla.WinForms;
using SELTENIX.ERP.Konfiguracje.BO.Procedures;
using SELTENIX.ERP.Konfiguracje.Client.Services;
using SELTENIX.Core.Client.Commands;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO;
using SELTENIX.Core.Client;

namespace SELTENIX.ERP.Konfiguracje.Client.Commands
{
    [CommandsProvider]
    class ModuleCommands : IRegisteredCommandsProvider
    {
        #region declaring commands provider

        /// <summary>
        /// Backing field for Scope, which every browse command passes on when it opens its view.
        /// </summary>
        Scope _scope;
        public ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister ()
        {
            return null;
        }

        public ICollection<string> CommandNamesToRegister ()
        {
            return null;
        }

        /// <summary>
        /// Answers true solely for the main scope; any other scope gets false.
        /// </summary>
        public bool FitsScope ( Scope scope )
        {
            return scope.IsMainScope;
        }

        public Scope Scope { get { return _scope; } set { _scope = value; } }

        #endregion

        #region commands providing

        [GinaCommand( IsDeveloper = true )]
        public void DropRepositoryCache ()
        {
            RepositoryCacheController.Instance.DropCache( TimeSpan.FromSeconds( 1 ) );
        }

        [GinaCommand( IsDeveloper = true )]
        public void cmdMakeCache ( CommandExecutionContext cec )
        {
            // Picks only repository rows whose IdUzytkownika is below 1, for example 0 or a
            // negative id.
            string query = @"select * from konfRepozytorium where IdUzytkownika < 1";

            var p = new ExecuteDataSetQuery( query );

            p.BeginExecute( ( o, e ) =>
	        {
                // A failed query is reported and the callback returns before touching the result
                // tables.
                if ( e.Error != null )
                {
                    cec.Finished( e );
                    return;
                }
                try
                {
                    var tbl = e.Object.DataSet.Tables[ 0 ];

                    // FileMode.Create truncates an existing file, so each run starts the data file
                    // empty.
                    var strm = new FileStream( "c:\\temprep", FileMode.Create );
                    strm.SetLength( 0 );
                    var bin = new StreamWriter( strm );

                    var x = XmlHelper.MakeXml( "Cache" );

                    // Each row becomes one Element node in the index, and its raw bytes are
                    // appended to the data file.
                    foreach ( DataRow o2 in tbl.Rows )
                    {
                        var accessor = o2.GetPropertyValueAccessor();
                        string pelnaSciezka = ( string )accessor[ "PelnaSciezka" ];
                        int uid = ( int )accessor[ "IdUzytkownika" ];
                        string modul = ( string )accessor[ "NazwaModulu" ];
                        string masz = ( string )accessor[ "NazwaMaszyny" ];
                        byte[] el = ( byte[] )accessor[ "Element" ];
                        // NazwaMaszyny is read but not written to the index.
                        DateTime? dm = ( DateTime? )accessor[ "DataModyfikacji" ];

                        var xe = XmlHelper.CreateChildNodeWithName( x, "Element" );
                        XmlHelper.SetAttributeValue( xe, "PelnaSciezka", pelnaSciezka );
                        XmlHelper.SetAttributeValue( xe, "Uid", uid.ToString() );
                        XmlHelper.SetAttributeValue( xe, "Modul", modul.ToString() );
                        // A null modification date turns into an empty attribute value.
                        XmlHelper.SetAttributeValue( xe, "DM", dm.ToString() );
                        // The position is taken before the write, so it is the element's starting
                        // byte offset. For example, a first element of 120 bytes gets Pos 0 and
                        // the next one gets Pos 120. An element's length is the difference to the
                        // next Pos.
                        XmlHelper.SetAttributeValue( xe, "Pos", strm.Position.ToString() );
                        strm.Write( el, 0, el.Length );
                    }
                    bin.Close();
                    strm.Close();

                    // The index is saved only after the data file is closed, so a failure before
                    // this point leaves no new index.
                    x.OwnerDocument.Save( "c:\\cacheIdx" );

                    cec.Finished();
                }
                catch ( Exception ae )
                {
                    cec.Finished( ae );
                }
	        } );
        }

        [GinaCommand( RootKey = "SELTENIX.ERP.Konfiguracje", IsDeployment = true )]
        public void cmdBrowsekonfRepozytorium ( CommandExecutionContext cec )
        {
            // Same pattern for each browse command: open the browse for the type in Scope and
            // complete the command with the browse's event arguments.
            typeof( konfRepozytorium ).BeginShowBrowse( Scope, ( o, e ) =>
            {
                cec.Completed( e );
            } );
        }

        [GinaCommand( RootKey = "Developer", IsDeveloper = true )]
        public void cmdBrowsekonfWartoscParametrus ( CommandExecutionContext cec )
        {
            typeof( konfWartoscParametru ).BeginShowBrowse( Scope, ( o, e ) =>
            {
                cec.Completed( e );
            } );
        }

        [GinaCommand( RootKey = "Developer", IsDeveloper = true )]
        public void cmdBrowsekonfListaWartosciParametrows ( CommandExecutionContext cec )
        {
            typeof( konfListaWartosciParametrow ).BeginShowBrowse( Scope, ( o, e ) =>
            {
                cec.Completed( e );
            } );
        }

        [GinaCommand( RootKey = "Developer", IsDeployment = true )]
        public void cmdBrowseRozwiazanie ( CommandExecutionContext cec )
        {
            typeof( extRozwiazanie ).BeginShowBrowse( Scope, ( o, e ) =>
            {
                cec.Completed( e );
            } );
        }

        [GinaCommand( RootKey = "Developer", IsDeployment = true )]
        public void cmdBrowseElementRozwiazania ( CommandExecutionContext cec )
        {
            typeof( extElementRozwiazania ).BeginShowBrowse( Scope, ( o, e ) =>
            {
                cec.Completed( e );
            } );
        }

        [GinaCommand( RootKey = "Developer", IsDeveloper = true )]
        public void cmdBrowsekonfWartoscKonfiguracjis ( CommandExecutionContext cec )
        {
            typeof( konfWartoscKonfiguracji ).BeginShowBrowse( Scope, ( o, e ) => cec.Completed( e ) );
        }
        #endregion

        #region ICommandsProvider Members

        public void AfterCommandsRegistered ()
        {

        }

        public void Evaluate ( CommandObject command )
        {

        }

        #endregion
    }
}
