/*
 * Configures autocomplete editors for choosing a contractor (konKontrahent). Each editor gets a
 * query, action buttons for adding, selecting and editing, the shared "Big" settings, and popup
 * layout. The standard variant queries through StandardLookupAdapter and loads a chosen record
 * asynchronously by its id. The older variant builds a static free query, offers selection in a
 * browser, and uses a narrower popup.
 */
using System;
using System.Linq;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using System.Drawing;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.Core.Interfaces;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
  /// <summary>
  /// Klasa z kontrahentami
  /// </summary>
  public static class KontrahentLookupConfiguration
  {



    public static void MakeStandardConfiguration(AutoCompleteRepositoryItem kontrahentRI, Scope scope)
    {
      // Search results show name, NIP, town and street, and the name column supplies the editor
      // text.
      var adapter = new StandardLookupAdapter<konKontrahent>
      {
        QuerySettings = new KontrahentQuery(),
        SelectByIdQuerySettings = StandardQuerySettings.konKontrahentByUidQuery,
        ResultViewColumnNames = new[] { "Nazwa", "Nip", "Miejscowosc", "UlicaLokal" },
        TextColumnName = "Nazwa",
      };
      // The returned object is kept so its result view can be sized in the layout step below.
      var so = adapter.Make(kontrahentRI);


      kontrahentRI.MakeActionButtons(ExtraActionButtons.All, true);



      #region New

      // Text typed in the editor is copied into NazwaKrotka of the newly created contractor.
      kontrahentRI.ExtraActionsOperator.Add(new AddNew()
      {
        OnPrepareObject = (o, s) => ((konKontrahent)o).NazwaKrotka = s,
      });
      #endregion

      #region Select

      // The selected key is cast to long and fetched with DokumentHandlowyCriteria. The callback
      // passes on either the error or the loaded object as Key, with a null sender.
      kontrahentRI.ExtraActionsOperator.Add(new KontrahentSelect()
      {
        ParentScope = scope,
        CustomBeginFetchAction = (o, handler) =>
            konKontrahent.BeginGet(new konKontrahent.DokumentHandlowyCriteria((long)o),
              (o2, e2) =>
              {
                if (e2.Error != null)
                  handler(null, new AsyncArgs<IBusinessElement> { Error = e2.Error });
                else
                  handler(null, new AsyncArgs<IBusinessElement> { Key = e2.Object });
              }),

      });

      #endregion


      #region Edit

      kontrahentRI.ExtraActionsOperator.Add(new EditSelected());

      #endregion

      // This is applied after all actions are registered, so it sees the complete action list.
      Common.ApplyConfigurations(kontrahentRI, "Big");



      #region Layout
      so.ResultsViewOperator.PopupSize = new Size { Width = 800 };
      // The popup is 800 wide, and the first result column gets 200 of that.
      so.ResultsViewOperator.ColumnSettings[0].Width = 200;
      kontrahentRI.AcceptLookupText = true;



      #endregion

      kontrahentRI.EmptyResultsOperator = new EmptyResultsViewOperator();
    }

    /// <summary>
    /// The older setup searches only by name and NIP. New contractors get the typed text in Nazwa
    /// rather than NazwaKrotka, and the popup is 400 wide.
    /// </summary>
    public static void MakeStandardConfigurationOld(AutoCompleteRepositoryItem kontrahentRI)
    {
      #region Konfiguracja RepositoryItem


      var so = Common.MakeStaticFreeQuery(kontrahentRI, typeof(konKontrahent), new KontrahentQuery(),
        new[] { "Nazwa", "Nip" },
        "Nazwa", null);


      kontrahentRI.MakeActionButtons(ExtraActionButtons.All, true);



      #region New

      kontrahentRI.ExtraActionsOperator.Add(new AddNew()
      {
        OnPrepareObject = (o, s) => ((konKontrahent)o).Nazwa = s,
      });
      #endregion

      #region BrowseInSelect

      kontrahentRI.ExtraActionsOperator.Add(new SelectInBrowser());


      #endregion

      #region Edit

      kontrahentRI.ExtraActionsOperator.Add(new EditSelected());

      #endregion

      Common.ApplyConfigurations(kontrahentRI, "Big");



      #region Layout
      so.ResultsViewOperator.PopupSize = new Size { Width = 400 };
      kontrahentRI.EmptyResultsOperator = new EmptyResultsViewOperator();
      #endregion
      #endregion
    }
  }
}
