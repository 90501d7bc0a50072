/*
 * Presenter for a dialog that edits ParametryDokumentu. BeforeShow fills three binding sources: a
 * fixed list of two price calculation modes, the price types from scope element "towTypCenys", and
 * the parameters object from "DS". OK finishes the command and closes the scope.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

using SELTENIX.Core.Client.Forms;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client.Interfaces;

using Csla;
using Csla.Validation;

using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.ERP.Mag.Client.Editors;

using SELTENIX.ERP.Mag.BO.Simple;

using SELTENIX.Core.Controls.AutoComplete;

namespace SELTENIX.ERP.Mag.WinForms {
	/// <summary>
	/// Kontroler dla UstawParametryDokumentu
	/// </summary>
	class UstawParametryDokumentuPresenter : IPresenter {
		
		private UstawParametryDokumentuControl _view;

		/// <summary>
		/// Konstruktor kontrolera dla UstawParametryDokumentu
		/// </summary>
		/// <param name="view">Interfejs widoku</param>
		public UstawParametryDokumentuPresenter(IView view) {
			_view = (UstawParametryDokumentuControl)view;
		}

		#region IPresenter Members

		/// <summary>
		/// Interfejs widoku UstawParametryDokumentu
		/// </summary>
		public IView View {
			get { return _view; }
			set { _view = (UstawParametryDokumentuControl)value; }
		}

		ViewScope _scope;
		public ViewScope Scope {
			get { return _scope; }
			set { _scope = value; }
		}

		#region IPresenter Members

		public void Created() {
		}

		public void BeforeShow() {
			// A fixed list with two entries, net and gross, each pairing an enum value with its
			// display name.
			var sposobyLiczeniaCen = new List<SposobLiczeniaCen>();
			sposobyLiczeniaCen.Add(new SposobLiczeniaCen() {SposobLiczeniaCenEnum = SposobLiczeniaCenEnum.OdCenyNetto , Nazwa = "Od ceny netto" });
			sposobyLiczeniaCen.Add(new SposobLiczeniaCen() { SposobLiczeniaCenEnum = SposobLiczeniaCenEnum.OdCenyBrutto , Nazwa = "Od ceny brutto" });
			_view.sposobLiczeniaCenBindingSource.DataSource = sposobyLiczeniaCen;

			// "as" yields null, and so an empty data source, when the element holds some other
			// type.
			var typyCen = Scope.Elements["towTypCenys"] as towTypCenys;
			_view.towTypCenyBindingSource.DataSource = typyCen;
			var prametryDokumentu = Scope.Elements["DS"] as ParametryDokumentu;
			_view.BindingSource.DataSource = prametryDokumentu;
		}

		public void AfterShow() {
		}

		#endregion

		#endregion

		#region IDisposable Members

		public void Dispose() {
			
		}

		#endregion

		#region Commands

		[GinaCommand]
		public void cmdOK(CommandExecutionContext cec) {
			// Finishes the command and closes the scope.
			cec.FinishAndCloseScope();
		}

		#endregion
	}
}
