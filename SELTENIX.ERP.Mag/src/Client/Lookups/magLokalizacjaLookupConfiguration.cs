/*
 * Configures autocomplete lookups for choosing a warehouse location (magLokalizacja). Every method
 * runs the same sequence. It builds a static free query searching Nazwa and Symbol, and adds an
 * AddNew action that copies the typed text into the new location's Nazwa; AddNew is conditional in
 * PobierzMagazynyConfiguration. It then applies the "Small" settings and adds browse and edit
 * actions. Finally it turns off lookup-text acceptance, shows the browser button, sets an
 * empty-results view and sizes the popup to 400 by 100. The variants differ only in the query they
 * use, the text column, and whether a permission action name is passed along.
 */
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;

using SELTENIX.Core.Controls.Controls;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    /// <summary>
    /// Konfiguracja wyszukiwania lokalizacji
    /// </summary>
    public static class magLokalizacjaLookupConfiguration
    {
        /// <summary>
        /// Uses LokalizacjaQueryPlusZero and shows Symbol as the editor text.
        /// </summary>
        public static void MakeStandardConfiguration( AutoCompleteRepositoryItem properties )
        {
            StandardOperators s = Common.MakeStaticFreeQuery(
                properties,
                typeof( magLokalizacja ),
                new LokalizacjaQueryPlusZero(),
                new string[] { "Nazwa", "Symbol" }, "Symbol", null );

            // When the user creates a location from the lookup, the typed string becomes the new
            // object's Nazwa. The cast relies on the created object being a magLokalizacja, the
            // type given to MakeStaticFreeQuery.
            properties.ExtraActionsOperator.Add( new SELTENIX.Core.Controls.AutoComplete.ExtraActions.AddNew()
            {
                OnPrepareObject = ( ob, str ) => ( (magLokalizacja)ob ).Nazwa = str
            } );
            

            // Applies the lookup settings group named "Small", the same group every method here
            // uses.
            Common.ApplyConfigurations( properties, "Small" );

            properties.ExtraActionsOperator.Add( new SelectInBrowser() );
            properties.ExtraActionsOperator.Add( new EditSelected() );
            properties.AcceptLookupText = false;
            properties.MakeActionButtons( ExtraActionButtons.SelectFromBrowser, false );
            properties.EmptyResultsOperator = new EmptyResultsViewOperator(  );   
            s.ResultsViewOperator.PopupSize = new System.Drawing.Size( 400, 100 );
        }


        /// <summary>
        /// Works like the first overload, but the given permission action name goes both to the
        /// query and to the browser action. That way the list and the browser are scoped by the
        /// same action.
        /// </summary>
        public static void MakeStandardConfiguration( AutoCompleteRepositoryItem properties, string permissionActionName )
        {
            LokalizacjaQueryPlusZero lokPermZero = new LokalizacjaQueryPlusZero(  );
            lokPermZero.PermissionActionName = permissionActionName;
            StandardOperators s = Common.MakeStaticFreeQuery(
                properties,
                typeof( magLokalizacja ),
                lokPermZero,
                new string[] { "Nazwa", "Symbol" }, "Symbol", null );

            properties.ExtraActionsOperator.Add( new SELTENIX.Core.Controls.AutoComplete.ExtraActions.AddNew()
            {
                OnPrepareObject = ( ob, str ) => ( (magLokalizacja)ob ).Nazwa = str
            } );
            

            Common.ApplyConfigurations( properties, "Small" );

            properties.ExtraActionsOperator.Add( new SelectInBrowser() { PermissionActionName = permissionActionName } );
            properties.ExtraActionsOperator.Add( new EditSelected() );
            properties.AcceptLookupText = false;
            properties.MakeActionButtons( ExtraActionButtons.SelectFromBrowser, false );
            properties.EmptyResultsOperator = new EmptyResultsViewOperator(  );   
            s.ResultsViewOperator.PopupSize = new System.Drawing.Size( 400, 100 );
        }


        /// <summary>
        /// Uses LokalizacjaQuery instead of LokalizacjaQueryPlusZero. All other steps match the
        /// first overload.
        /// </summary>
        public static void MakeStandardConfigurationWithoutZero( AutoCompleteRepositoryItem properties )
        {
            StandardOperators s = Common.MakeStaticFreeQuery(
                properties,
                typeof( magLokalizacja ),
                new LokalizacjaQuery(),
                new string[] { "Nazwa", "Symbol" }, "Symbol", null );

            properties.ExtraActionsOperator.Add( new SELTENIX.Core.Controls.AutoComplete.ExtraActions.AddNew()
            {
                OnPrepareObject = ( ob, str ) => ( (magLokalizacja)ob ).Nazwa = str
            } );
            

            Common.ApplyConfigurations( properties, "Small" );

            properties.ExtraActionsOperator.Add( new SelectInBrowser() );
            properties.ExtraActionsOperator.Add( new EditSelected() );
            properties.AcceptLookupText = false;
            properties.MakeActionButtons( ExtraActionButtons.SelectFromBrowser, false );
            properties.EmptyResultsOperator = new EmptyResultsViewOperator();
            s.ResultsViewOperator.PopupSize = new System.Drawing.Size(400, 100);
        }


        /// <summary>
        /// Uses LokalizacjaPobierzMagazynyQuery and shows Nazwa rather than Symbol as the editor
        /// text.
        /// </summary>
        public static void PobierzMagazynyConfiguration( AutoCompleteRepositoryItem properties )
        {
            StandardOperators s = Common.MakeStaticFreeQuery(
                properties,
                typeof( magLokalizacja ),
                new LokalizacjaPobierzMagazynyQuery(),
                new string[] { "Nazwa", "Symbol" }, "Nazwa", null );

            // Creating new locations is offered only in the Fakir application outside its Web
            // variant. The browse and edit actions below are added in every case.
            if ( SELTENIX.Core.Interfaces.Ops.VersionInfo.Application == ApplicationEnum.Fakir && SELTENIX.Core.Interfaces.Ops.VersionInfo.ApplicationVariant != AppVariantEnum.Web )
            {
                properties.ExtraActionsOperator.Add( new SELTENIX.Core.Controls.AutoComplete.ExtraActions.AddNew()
                {
                    OnPrepareObject = ( ob, str ) => ( (magLokalizacja)ob ).Nazwa = str
                } );
            }
            Common.ApplyConfigurations( properties, "Small" );

            properties.ExtraActionsOperator.Add( new SelectInBrowser() );
            properties.ExtraActionsOperator.Add( new EditSelected() );
            properties.AcceptLookupText = false;
            properties.MakeActionButtons( ExtraActionButtons.SelectFromBrowser, false );
            properties.EmptyResultsOperator = new EmptyResultsViewOperator();
            s.ResultsViewOperator.PopupSize = new System.Drawing.Size(400, 100);
        }

        /// <summary>
        /// The caller supplies the query settings, so the rows listed depend entirely on that
        /// object. Nazwa is the editor text.
        /// </summary>
        public static void PobierzMagazynyDocelowyConfiguration( AutoCompleteRepositoryItem properties, FullTextQuerySettings settings )
        {
            StandardOperators s = Common.MakeStaticFreeQuery(
                properties,
                typeof( magLokalizacja ),
                settings,
                new string[] { "Nazwa", "Symbol" }, "Nazwa", null );

            properties.ExtraActionsOperator.Add( new SELTENIX.Core.Controls.AutoComplete.ExtraActions.AddNew()
            {
                OnPrepareObject = ( ob, str ) => ( (magLokalizacja)ob ).Nazwa = str
            } );
            Common.ApplyConfigurations( properties, "Small" );

            // The browser action is always scoped by the fixed permission action name
            // "DocelowyDlaMM", whatever query was passed in.
            properties.ExtraActionsOperator.Add( new SelectInBrowser() {PermissionActionName = "DocelowyDlaMM" });
            properties.ExtraActionsOperator.Add( new EditSelected() );
            properties.AcceptLookupText = false;
            properties.MakeActionButtons( ExtraActionButtons.SelectFromBrowser, false );
            properties.EmptyResultsOperator = new EmptyResultsViewOperator();
            s.ResultsViewOperator.PopupSize = new System.Drawing.Size(400, 100);
        }
    }
}
