/*
 * Presenter for the promotion-fund editor view. It holds the view cast to its concrete control
 * type and a scope, and it reads the current record from the scope's data set. On the first
 * current-record change, it finds a business controller by the scope's type and initializes it
 * with that scope. It also fills the calculation-method lookup with two fixed keyed entries whose
 * captions come from the static localization keys. The show hooks, Dispose and BreakPlace do
 * nothing.
 */
#region Using
using SELTENIX.Core.Client.Interfaces;
using System.Collections.Generic;

#endregion

namespace SELTENIX.ERP.Mag.WinForms
{
    internal class sloFunduszPromocjiEditorPresenter : IPresenter, System.IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, SELTENIX.Core.Interfaces.IBreakPlaceContainer
    {

		#region Constructors

        public sloFunduszPromocjiEditorPresenter(IView view)
        {
            // The cast throws InvalidCastException unless the view is a
            // sloFunduszPromocjiEditorControl.
            _view = (sloFunduszPromocjiEditorControl)view;
        }

		#endregion

        #region Properties

        private sloFunduszPromocjiEditorControl _view;
        public IView View
        {
            get { return _view; }
            // Same cast as the constructor, so assigning any other IView throws.
            set { _view = (sloFunduszPromocjiEditorControl)value; }
        }

        ViewScope _scope;
        public ViewScope Scope
        {
            get { return _scope; }
            set { _scope = value; }
        }

        #endregion

        #region IPresenter Members

        public void Created()
        {
        }

        public void BeforeShow()
        {
        }

        public void AfterShow()
        {
        }



        private SELTENIX.ERP.Mag.BO.sloFunduszPromocji sloFunduszPromocjiCurrent
        {
            get
            {
                // A null current record yields null. A record of another type throws on the cast.
                return (SELTENIX.ERP.Mag.BO.sloFunduszPromocji)this.Scope.DataSet.Current;
            }
        }

        #endregion







        public void Dispose()
        {
        }

        public List<SELTENIX.Core.Client.Interfaces.ViewScope> GetSubScopes()
        {
            // Reports no sub-scopes by returning null, not an empty list.
            return null;
        }

        public void CurrentChanged(bool firstTime)
        {
            // Only the first change initializes the controller. Later record changes do nothing
            // here.
            if (firstTime)
            {
                var sbvs = Scope as SELTENIX.Core.Client.Business.Scopes.SingleBusinessViewScope;
                // Controllers are looked up by the scope's scoped type. A null result skips
                // initialization.
                var bc = SELTENIX.ERP.Mag.Client.Cops.Business.Controllers[sbvs.ScopedType];
                if (bc != null)
                    bc.Init(sbvs);
            }
        }

        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {
        }

        #endregion

        internal void InitLookupSposobNaliczania(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem lookupItem)
        {
            lookupItem.CustomValidationFirst = true;
            lookupItem.ActLikePopupLink = true;
            // The two options are identified by keys 0 (percentage) and 1 (amount), in that order.
            SELTENIX.Core.Controls.AutoComplete.LookupConfigurator.MakeSelectFromIdsWithNames(lookupItem,
                new List<SELTENIX.Core.Interfaces.IdWithName>()
                { new SELTENIX.Core.Interfaces.IdWithName() { Key=0, Value=lkSposobNaliczaniaProcentowo.Localize()}, 
			 	  new SELTENIX.Core.Interfaces.IdWithName() { Key=1, Value=lkSposobNaliczaniaKwotowo.Localize()}});

        }


        /// <summary>
        /// The captions are localized each time InitLookupSposobNaliczania runs.
        /// </summary>
        public static SELTENIX.Core.Interfaces.LocalizationKey lkSposobNaliczaniaProcentowo = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Mag")
        { PurposeEnum = Core.Interfaces.LocalizationPurposeEnum.CaptionListItem, Key = "SposobNaliczaniaProcentowo", PL = "Procentowo od obrotu netto" };
        public static SELTENIX.Core.Interfaces.LocalizationKey lkSposobNaliczaniaKwotowo = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Mag")
        { PurposeEnum = Core.Interfaces.LocalizationPurposeEnum.CaptionListItem, Key = "SposobNaliczaniaKwotowo", PL = "Kwotowo za podstawową j.m." };
    }
}
