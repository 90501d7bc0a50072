/*
 * Presenter for the batch editor view. It keeps the view and scope, and on the first current
 * change it initialises the business controller for the scope's type. When the "Parametry"
 * functionality is activated, two chained asynchronous fetches load the category and parameters of
 * the current batch before the view is asked to show them. The first fetch uses the goods'
 * category and the second the batch's own category. The goods category is kept in a field for the
 * parameter-exclusion pass. A barcode lookup writes the code and barcode into the current batch,
 * and a further fetch adds category and parameters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.ERP.Mag.WinForms.Views;

namespace SELTENIX.ERP.Mag.WinForms
{
	/// <summary>
	/// Presenter dla edytora partii
	/// </summary>
	internal class magPartiaEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, SELTENIX.Core.Interfaces.IBreakPlaceContainer
	{
		/// <summary>
		/// CurrentChanged loads parameters only when this functionality's effective status is
		/// Activated.
		/// </summary>
		public static StaticFunctionalityRef sParametryFunctionalityRef = new StaticFunctionalityRef("Parametry");
		/// <summary>
		/// Table id for the goods-level category lookup. The batch-level lookups use 47 instead.
		/// </summary>
		public static int IDTABELI = 2;
		/// <summary>
		/// Assigned through a cast in the constructor and in the setter, so a view of another type
		/// throws InvalidCastException.
		/// </summary>
		private magPartiaEditorControl _view;
		/// <summary>
		/// Set by the first fetch in CurrentChanged and read by WykluczParametrowTowaru. It stays
		/// null until that fetch succeeds, and the exclusion pass would then fail on it.
		/// </summary>
		private SELTENIX.ERP.Par.BO.parKategoria KategoriaTowaru;

		/// <summary>
		/// Inicjalizacja obiektu.
		/// </summary>
		/// <param name="view">Widok.</param>
		public magPartiaEditorPresenter(IView view) : base()
		{
			_view = (magPartiaEditorControl)view;

		}

		/// <summary>
		/// Widok.
		/// </summary>
		public IView View
		{
			get
			{
				return _view;
			}

			set
			{
				_view = (magPartiaEditorControl)value;
			}
		}

		#region IPresenter Members
		private SELTENIX.Core.Client.Interfaces.ViewScope _scope;
		public SELTENIX.Core.Client.Interfaces.ViewScope Scope
		{
			get { return _scope; }
			set { _scope = value; }
		}
		#endregion

		public void Created()
		{
		}


		/// <summary>
		/// Węzeł z kategoriami towarów
		/// </summary>
		public SELTENIX.ERP.Par.BO.parKategorias parKategorias
		{
			get
			{
				// Reads the "Kategorie" entry from the registry cache, which must be an
				// ExtendedDictionary for the cast to succeed.
				return (SELTENIX.ERP.Par.BO.parKategorias)((SELTENIX.Core.Interfaces.ExtendedDictionary<string, object>)Mag.Client.Cops.Registry.Cache)["Kategorie"];
			}
		}

		public void BeforeShow()
		{
		}

		public void AfterShow()
		{
		}

		/// <summary>
		/// Get current rigt item from dataset.
		/// </summary>
		private SELTENIX.ERP.Mag.BO.magPartia magPartia
		{
			// Re-read on every access, so code running in a callback sees whatever record is
			// current at that moment, not the one current when the work began.
			get { return (SELTENIX.ERP.Mag.BO.magPartia)((SELTENIX.Core.Client.Interfaces.Scope)Scope).DataSet.Current; }
		}

		#region IDisposable Members

		public void Dispose()
		{

		}

		#endregion

		#region ISubScopesProvider Members

		public List<SELTENIX.Core.Client.Interfaces.ViewScope> GetSubScopes()
		{
			// The editor exposes no sub-scopes.
			return null;
		}

		#endregion

		#region ICurrentChangedSubscriber Members

		public void CurrentChanged(bool firstTime)
		{
			if (firstTime)
			{
				// Assumes the scope is a SingleBusinessViewScope. With any other scope, s is null
				// and reading ScopedType throws.
				SingleBusinessViewScope s = Scope as SingleBusinessViewScope;
				IBusinessController controller = Mag.Client.Cops.Business.Controllers[s.ScopedType];
				if (controller != null)
					controller.Init(s);
			}

			if(sParametryFunctionalityRef.Value.Effective == FunctionalityStatus.Activated)
			{			
				
				// The category is fetched only when the batch has none. A batch that already has
				// one is shown directly.
				if(magPartia.parKategoria == null)
				{
					// The batch is captured so both callbacks update the record that was current
					// when fetching began, even if the user moves on.
					SELTENIX.ERP.Mag.BO.magPartia partia = magPartia;
					// IdTowaru.Value throws when the batch has no goods id.
					SELTENIX.ERP.Par.BO.parKategoria.IdRekorduCriteria criteria = new SELTENIX.ERP.Par.BO.parKategoria.IdRekorduCriteria(IDTABELI, partia.IdTowaru.Value);
                    SELTENIX.ERP.Par.BO.parKategoria.BeginGet(criteria, delegate(object o, Csla.DataPortalResult<SELTENIX.ERP.Par.BO.parKategoria> e)
                    {

                        if (e.Error != null)
                        {
                            e.Error.ShowIt();
                            return;
                        }
                        long id = (long)((SELTENIX.Core.Client.Interfaces.Scope)Scope).DataSet.CurrentId;
                        //Bo obiekt ktory nalezy wykorzystac
                        SELTENIX.ERP.Par.BO.parKategoria k = null;

                        // A positive category id means the goods have their own category.
                        // Otherwise a clone of the first cached category serves as the default.
                        if (e.Object.IdKategorii > 0)
                        {
                            k = e.Object;
                        }else
                            k = parKategorias[0].Clone();

                        KategoriaTowaru = k;
                        SELTENIX.ERP.Par.BO.parKategoria.BeginGet(new SELTENIX.ERP.Par.BO.parKategoria.IdRekorduCriteria(47, partia.IdPartii)
                            , delegate (object op, Csla.DataPortalResult<SELTENIX.ERP.Par.BO.parKategoria> ep)
                            {
                                if (ep.Error != null)
                                {
                                    ep.Error.ShowIt();
                                    return;
                                }

                                // Id 0 means the batch has no stored category, so it gets a clone
                                // of the goods category and does not share the instance held in
                                // KategoriaTowaru. Otherwise the stored category and its
                                // parameters are loaded.
                                if (ep.Object.IdKategorii == 0)
                                {
                                    k = k.Clone();
                                    SELTENIX.ERP.Mag.BO.magPartia.parKategoriaProperty.Load(partia, k);
                                }
                                else
                                {
                                    SELTENIX.ERP.Mag.BO.magPartia.parKategoriaProperty.Load(partia, ep.Object);
                                    SELTENIX.ERP.Mag.BO.magPartia.ParametryProperty.Load(partia, ep.Object.PobierzParametry());
                                }
                                // The view is refreshed only if the captured batch is still the
                                // current record, so parameters of a batch the user has left are
                                // not shown.
                                if (ReferenceEquals(partia, magPartia))
                                    _view.UstawParametry(partia);
                            }
                            );
                      
                    });
				}
				else
				{
					_view.UstawParametry(magPartia);
				}
			}
		}

		internal void WykluczParametrowTowaru(SELTENIX.ERP.Mag.BO.magPartia sp)
		{
			// Nothing to exclude when the batch has no category. Otherwise KategoriaTowaru must
			// already be set by CurrentChanged.
			if (sp.parKategoria == null)
				return;

			//Pobiera kategorię towaru
			Dictionary<long, SELTENIX.ERP.Par.BO.parParametr> parametryDict = new Dictionary<long,SELTENIX.ERP.Par.BO.parParametr>();
			//Ładuje parametry do Dictionary
			SELTENIX.ERP.Par.BO.parKategoria k = KategoriaTowaru;
			// Both the inherited and the own parameters of the goods category are passed to
			// SprawdzParametry with the same dictionary, keyed by parameter id.
			magPozycjaDokumentuMagazynowegoEditorPresenter.SprawdzParametry(k.ParametryDziedziczone, parametryDict);
			magPozycjaDokumentuMagazynowegoEditorPresenter.SprawdzParametry(k.parParametrs, parametryDict);
			//Zaznacza parametry jako wykluczone
			WykluczParametrowTowaru(sp.parKategoria.ParametryDziedziczone , parametryDict);
			WykluczParametrowTowaru(sp.parKategoria.parParametrs, parametryDict);
		}

		private void WykluczParametrowTowaru(SELTENIX.ERP.Par.BO.parParametrs parametry, Dictionary<long, SELTENIX.ERP.Par.BO.parParametr> parametryDict)
		{
			foreach(var parametr in parametry)
			{
				// A batch parameter is marked excluded only when its id is in the dictionary and
				// that entry has Wyklucz set. The flag is only ever set here, never cleared.
				if (parametryDict.ContainsKey(parametr.IdParametru) && parametryDict[parametr.IdParametru].Wyklucz)
					SELTENIX.ERP.Par.BO.parParametr.WykluczProperty.Load(parametr, true);
			}
		}

		#endregion

		#region IBreakPlaceContainer Members

		public void BreakPlace()
		{

		}

		#endregion

        internal void InitLookupWariant(Core.Controls.AutoComplete.AutoCompleteRepositoryItem lookupItem)
        {
            // This settings object is shared by the lookup configuration and the before-query
            // handler, which narrows it to the current batch's goods.
            Mag.Client.Lookups.KodKreskowyQuery settings = new Mag.Client.Lookups.KodKreskowyQuery();

            towKodKreskowyLookupConfiguration.MakeStandardConfiguration(lookupItem, settings);
            lookupItem.QueryOperator.LocateEntryStringEngine = Core.Controls.AutoComplete.LookupConfigurator.MakeLocateEngine(typeof(towKodKreskowy), StandardQuerySettings.towKodKreskowyByUidQuery);
            lookupItem.ExtraActionsOperator.Add(new Core.Controls.AutoComplete.ExtraActions.ClearValue());
            lookupItem.MakeActionButtons(Core.Controls.AutoComplete.ExtraActionButtons.Clear, false);
            // Before every query, the lookup is restricted to the goods id of whichever batch is
            // current at that moment.
            lookupItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += delegate (object o, global::System.ComponentModel.CancelEventArgs e)
            {
                var sp = magPartia;
                var customEngine = lookupItem.QueryOperator.QueryEngine as Core.Controls.AutoComplete.FreeQueryEngine;
                var queryStringMaker = customEngine.QueryStringMaker as Core.Controls.AutoComplete.SqlQueryStringMaker;
                settings.FwIdProduktu.SetValuesAndUse(sp.IdTowaru);
            };
            lookupItem.BusinessBindingOperator.OnApplyData += delegate (object o, global::SELTENIX.Core.Controls.AutoComplete.ApplyDataArgs e) {
                // Clearing the lookup nulls only IdKodu; KodKreskowy keeps its previous value.
                if (e.FoundObject == null)
                {
                    magPartia.IdKodu = null;
                }
                else
                {
                    // The cast to long throws if the found object's IdKodu is null.
                    var IdKodu = (long)e.FoundObject.GetPropertyValue("IdKodu");

                    var sp = magPartia;
                    sp.IdKodu = IdKodu;
                    string value = (string)e.FoundObject.GetPropertyValue("KodKreskowy");
                    // The barcode is overwritten only when the found object supplies a non-null
                    // one.
                    if (value != null) sp.KodKreskowy = value;

                    // The criteria carry an empty barcode, with the selected id as IdWariantu, the
                    // warehouse document type name as scope, and document type 1.
                    BO.towKodKreskowy.KodKreskowyCriteria kcriteria = new towKodKreskowy.KodKreskowyCriteria("");
                    kcriteria.ScopeType = typeof(BO.magDokumentMagazynowy).ToString();
                    kcriteria.IdWariantu = IdKodu;
                    kcriteria.IdTypuDokumentu = 1;

                    BO.towKodKreskowy.BeginGet(kcriteria, delegate (object o2, Csla.DataPortalResult<BO.towKodKreskowy> e2) {
                        // Releases the freeze started by FreezeRaw after the call. It runs on both
                        // the error and the success path.
                        Mag.Client.Cops.Ui.UnFreeze();
                        if (e2.Error != null)
                            Mag.Client.Cops.Ui.MsgException(e2.Error);
                        else
                        {
                            if (e2.Object == null)
                                return;
                            var criteria = e2.Object.criteria as towKodKreskowy.KodKreskowyCriteria;

                            //Sprawdza czy istnieje słownik
                            if (criteria.parKategoria != null)
                            {
                                sp.parKategoria = criteria.parKategoria;
                                sp.parKategoria.IdTabeli = 47; //Zmienna musi być czymś wypełniona			
                                                               //Jeżeli wszystko jest dobrze to wypełnia parametry
                                sp.Parametry = criteria.parKategoria.PobierzParametry();
                                // Refreshes the view with the batch captured when the code was
                                // chosen.
                                _view.UstawParametry(sp);
                            }
                        }
                    });

                    Mag.Client.Cops.Ui.FreezeRaw("");
                }
            };
           
        }
    }
}
