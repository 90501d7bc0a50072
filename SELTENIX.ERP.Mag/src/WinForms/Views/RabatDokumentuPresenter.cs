/*
 * Presenter for a document discount dialog. BeforeShow reads a RabatDokumentu object from the
 * scope's Elements, binds it to the view and passes the document's amount to pay to the view's
 * validation. AfterShow sets the first focus, and cmdZatwierdz finishes and closes the scope.
 * RabatDokumentu keeps the discount rate, the discount amount and the amount to pay consistent.
 * Editing any one of them recomputes the other two from DoZaplatyDokumentu, with results rounded
 * to two decimals, midpoints away from zero.
 */
using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using Csla;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Controls.AutoComplete;

namespace SELTENIX.ERP.Mag.Winforms.Views
{
	public class RabatDokumentuPresenter : IPresenter, IDisposable, IBreakPlaceContainer
	{
		private RabatDokumentuControl _view;
		private SELTENIX.Core.Client.Interfaces.ViewScope cnb;

		public RabatDokumentuPresenter(IView view)
		{
			// The cast fails for any view that is not RabatDokumentuControl; the View setter does
			// the same.
			_view = (RabatDokumentuControl)view;
		}

		public IView View
		{
			get
			{
				return _view;
			}
			set
			{
				_view = (RabatDokumentuControl)value;
			}
		}

		public SELTENIX.Core.Client.Interfaces.ViewScope Scope
		{
			get
			{
				return cnb;
			}
			set
			{
				cnb = value;
			}
		}

		public void Created()
		{		
		}

		public void BeforeShow()
		{
			// The opener must place a RabatDokumentu under the key "RabatDokumentu". A missing key
			// or another type fails here before anything is bound.
			RabatDokumentu rd = (RabatDokumentu)((SELTENIX.Core.Client.Interfaces.Scope)Scope).Elements["RabatDokumentu"];
			_view.BindingSource.DataSource = rd;
            _view.UstawWalidacja(rd.DoZaplatyDokumentu);
		}

		public void AfterShow()
		{
			_view.SetInitialFocus();
		}

		public void Dispose()
		{
		}

        /// <summary>
        /// CSLA business object with four registered decimal properties. DoZaplatyDokumentu is the
        /// base that every calculation reads but never changes.
        /// </summary>
        public class RabatDokumentu : BusinessBase<RabatDokumentu>
        {
            public static PropertyInfo<decimal> DoZaplatyDokumentuProperty = RegisterProperty<decimal>(typeof(RabatDokumentu), new PropertyInfo<decimal>("DoZaplatyDokumentu"));
            public decimal DoZaplatyDokumentu
            {
                get { return GetProperty<decimal>(DoZaplatyDokumentuProperty); }
                set { SetProperty<decimal>(DoZaplatyDokumentuProperty, value); }
            }

            public static PropertyInfo<decimal> RabatProperty = RegisterProperty<decimal>(typeof(RabatDokumentu), new PropertyInfo<decimal>("Rabat"));
            public decimal Rabat
            {
                get { return GetProperty<decimal>(RabatProperty); }
                set { SetProperty<decimal>(RabatProperty, value); }
            }

            public static PropertyInfo<decimal> KwotaRabatuProperty = RegisterProperty<decimal>(typeof(RabatDokumentu), new PropertyInfo<decimal>("KwotaRabatu"));
            public decimal KwotaRabatu
            {
                get { return GetProperty<decimal>(KwotaRabatuProperty); }
                set { SetProperty<decimal>(KwotaRabatuProperty, value); }
            }

            public static PropertyInfo<decimal> DoZaplatyProperty = RegisterProperty<decimal>(typeof(RabatDokumentu), new PropertyInfo<decimal>("DoZaplaty"));
            public decimal DoZaplaty
            {
                get { return GetProperty<decimal>(DoZaplatyProperty); }
                set { SetProperty<decimal>(DoZaplatyProperty, value); }
            }

            /// <summary>
            /// Reentrancy guard. Setting the derived properties below raises OnPropertyChanged
            /// again, and the flag makes those nested calls stop after the base notification.
            /// Without it, Rabat and KwotaRabatu would keep recomputing each other.
            /// </summary>
            bool obliczenie = false;
            protected override void OnPropertyChanged(string propertyName)
            {
                base.OnPropertyChanged(propertyName);
                if (obliczenie) return;
                obliczenie = true;
                if (propertyName == "Rabat")
                {
                    // For example, DoZaplatyDokumentu 200 and Rabat 7.5 give KwotaRabatu 15.00 and
                    // DoZaplaty 185.00. A computed 0.125 would round to 0.13.
                    KwotaRabatu = Math.Round(((DoZaplatyDokumentu * Rabat) / 100), 2, MidpointRounding.AwayFromZero);
                    DoZaplaty = DoZaplatyDokumentu - KwotaRabatu;
                }
                else
                    if (propertyName == "KwotaRabatu")
                    {
                        // A zero document amount gives a 0% rate here and in the DoZaplaty branch.
                        Rabat = DoZaplatyDokumentu == 0 ? 0 : Math.Round(((KwotaRabatu / DoZaplatyDokumentu) * 100), 2, MidpointRounding.AwayFromZero);
                        // The amount keeps the value typed and only the rate is rounded. For
                        // example, KwotaRabatu 15 of 200 gives Rabat 7.5 and DoZaplaty 185.
                        DoZaplaty = DoZaplatyDokumentu - KwotaRabatu;
                    }
                    else
                        if (propertyName == "DoZaplaty")
                        {
                            // The discount amount is taken as the difference. For example,
                            // DoZaplaty 185 of 200 gives KwotaRabatu 15 and Rabat 7.5.
                            KwotaRabatu = DoZaplatyDokumentu - DoZaplaty;
                            Rabat = DoZaplatyDokumentu == 0 ? 0 : Math.Round(((KwotaRabatu / DoZaplatyDokumentu) * 100), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                            if (propertyName == "WartoscDokumentu")
                            {
                                // Recomputes from the current rate, keeping Rabat fixed, as in the
                                // Rabat branch.
                                KwotaRabatu = Math.Round(((DoZaplatyDokumentu * Rabat) / 100), 2, MidpointRounding.AwayFromZero);
                                DoZaplaty = DoZaplatyDokumentu - KwotaRabatu;
                            }
                obliczenie = false;
            }
        }
		public void BreakPlace()
		{
        }

		[GinaCommand]
		public void cmdZatwierdz(CommandExecutionContext cec)
		{
			cec.FinishAndCloseScope();
		}
	}
}
