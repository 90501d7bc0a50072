/*
 * Developer test view presenter whose lifecycle, dispose and break-place members do nothing.
 * cmdInit takes a control from the view and attaches a konKontrahent lookup to it, searching the
 * Nazwa column and resolving an id through kidQs, then calls SetUid(1) on the view.
 * cmdEditControlLayout passes straight to the view.
 */
using System;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.WinForms.Developer
{
	class QuatenoMagTryViewPresenter : IPresenter, IDisposable, IBreakPlaceContainer
	{
        private QuatenoMagTryViewControl _view;

		public QuatenoMagTryViewPresenter(IView view)
		{
            // The cast throws InvalidCastException for any view that is not
            // QuatenoMagTryViewControl; the View setter behaves the same way.
            _view = (QuatenoMagTryViewControl)view;
		}

		#region IPresenter Members

		public IView View
		{
			get
			{
				return _view;
			}
			set
			{
				_view = (QuatenoMagTryViewControl)value;
			}
		}

        private SELTENIX.Core.Client.Interfaces.ViewScope cnc;
        public SELTENIX.Core.Client.Interfaces.ViewScope Scope
        {
            get
            {
                return cnc;
            }
            set
            {
                cnc = value;
            }
        }

		public void Created()
		{		
		}

		public void BeforeShow()
		{
		}

		public void AfterShow()
		{
		}

		#endregion

		#region IDisposable Members

		public void Dispose()
		{
		}

		#endregion

        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {
        }

        #endregion

        /// <summary>
        /// The {0} slot in this query takes the idKontrahenta value to look up.
        /// </summary>
        SelectByIdQuerySettings kidQs = new SelectByIdQuerySettings { SelectString = "select IdKontrahenta, Nazwa from konKontrahent where idKontrahenta = {0}" };
        [GinaCommand]
        public void cmdInit()
        {
            // The lookup shows and searches only the Nazwa column, while the queries also return
            // IdKontrahenta.
            var x = _view.GetRi();
            new SELTENIX.Core.Controls.Helpers.LookupHelper 
            { 
                BusinessType = typeof(konKontrahent), 
                QuerySettings = new myQs(), 
                SelectByIdQuerySettings = kidQs,
                ResultViewColumnNames = new[] { "Nazwa" },
                TextColumnName = "Nazwa" 
            }.Make(x);

            _view.SetUid(1);
        }

        /// <summary>
        /// Full-text settings for the lookup, declaring the select permission on konKontrahent.
        /// Typed text is matched against Nazwa only.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusiness(BoType = typeof(konKontrahent), ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Select)]
        class myQs : FullTextQuerySettings
        {
            public myQs()
            {
                MainSelectString = "select IdKontrahenta, Nazwa from konKontrahent";
                WhereColumnNames = new[] { "Nazwa" };
            }
        }
        [GinaCommand]
        public void cmdEditControlLayout()
        {
            _view.EditControlLayout();
        }

    }
}
