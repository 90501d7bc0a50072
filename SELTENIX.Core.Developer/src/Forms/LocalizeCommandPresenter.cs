/*
 * Presenter for the form that edits a command's localization texts. BeforeShow binds a
 * BindingSourceDataSet of LocalizeCommandDataClass to the view. It then reads the command name
 * from the scope's "CommandName" element and loads four texts. cmdSave writes them back under the
 * same keys and name. Scope must be set before BeforeShow.
 */
using System;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Developer.Forms
{
	internal class LocalizeCommandPresenter : IPresenter, IDisposable, IBreakPlaceContainer
	{
		/// <summary>
		/// The cast throws InvalidCastException for any view that is not a LocalizeCommandControl.
		/// </summary>
		public LocalizeCommandPresenter(IView view)
		{
			_view = (LocalizeCommandControl)view;
		}

		private LocalizeCommandControl _view;

		LocalizeCommandDataClass dataObject;

		public IView View { get { return _view; } set { _view = (LocalizeCommandControl)value; } }

		private ViewScope _scope;

		public ViewScope Scope
		{
			get { return _scope; }
			set { _scope = value; }
		}

		public void Created()
		{
			
		}

		public void BeforeShow()
		{
			var bsSet = new BindingSourceDataSet(Scope,_view.BindingSource);
			bsSet.DataType = typeof (LocalizeCommandDataClass);
			Scope.DataSet = bsSet;
			// The data set is wrapped around the view's binding source before that binding source
			// receives its data object.
			SetDataSource();
		}

		private void SetDataSource()
		{
			dataObject = new LocalizeCommandDataClass(Scope.Elements["CommandName"].ToString());
			// Each text is looked up by category key and command name, the same pairs cmdSave
			// writes.
			dataObject.DisplayName = Cops.Localization.LocalizeStringOrNull("CommandDisplayName","",dataObject.Name);
			dataObject.Synonyms = Cops.Localization.LocalizeStringOrNull("CommandSynonyms", "", dataObject.Name);
			dataObject.Tip = Cops.Localization.LocalizeStringOrNull("CommandTip", "", dataObject.Name);
			dataObject.ShortDisplayName = Cops.Localization.LocalizeStringOrNull("CommandShortDisplayName", "", dataObject.Name);
			_view.BindingSource.DataSource = dataObject;
		}

		/// <summary>
		/// Relies on SetDataSource having created dataObject; form edits reach it through the
		/// binding source.
		/// </summary>
		[GinaCommand]
		public void cmdSave()
		{
			Cops.Localization.SetLocalizationValue("CommandDisplayName", dataObject.Name, dataObject.DisplayName);
			Cops.Localization.SetLocalizationValue("CommandSynonyms", dataObject.Name, dataObject.Synonyms);
			Cops.Localization.SetLocalizationValue("CommandTip", dataObject.Name, dataObject.Tip);
			Cops.Localization.SetLocalizationValue("CommandShortDisplayName", dataObject.Name, dataObject.ShortDisplayName);
		}

		public void AfterShow()
		{

		}

		public void Dispose()
		{
			
		}

		public void BreakPlace()
		{
		
		}
	}
}
