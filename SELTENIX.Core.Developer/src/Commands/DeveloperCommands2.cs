/*
 * Developer commands offered in every scope, since FitsScope returns true. One command opens a
 * code-executor form. Another writes the scope's current data record to a file the user picks. A
 * third shows an HTML summary of the scope built by ScopeInformationClass and can break into the
 * debugger inside the presenter.
 */
using System.Runtime.Serialization.Formatters.Binary;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Developer;
using SELTENIX.Core.Developer.Forms;
using SELTENIX.Core.Interfaces;
using System.Windows.Forms;

namespace SELTENIX.Core.Developer.Commands
{
	/// <summary>
	/// Keeps its text in the inherited Value slot, and the Bind attribute asks for the XML editor.
	/// FreeQueryDeploymentCommands shows its XML through this Contents property.
	/// </summary>
	public class DeploymentDoc : Bindable
	{
		[Bind(PropertyEditor = BindAttribute.Editor.XmlEditor)]
		public string Contents
		{
			get { return (string)Value; }
			set { Value = value; }
		}
	}
	
	
	internal class AllScopesCommands : SELTENIX.Core.Client.Interfaces.RegisteredCommandsProvider
	{

		[GinaCommand(RootKey = "Developer",IsDeployment = true)]
		public void cmdExecuteCustomCode(CommandExecutionContext cec)
		{
			var frms = new FormScope(Scope, "CodeExecutor");
			// The completion handler is passed on, so the command completes when the form's run
			// ends, not when this method returns.
			frms.BeginRun(cec.CompletedAsyncHandler);
		}

		


		public void cmdSerializeCurrentToFile()
		{
			var current = Scope.DataSet.Current;
			// With no current record, no dialog opens and nothing is written.
			if (current != null)
			{
				SaveFileDialog saveFileDialog=DialogOps.CreateSaveFileDialog();
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					var bf = new BinaryFormatter();
					var stream = saveFileDialog.OpenFile();
					bf.Serialize(stream,current);
					stream.Dispose();
				}
			}
		}

		#region ScopeInformation

		[GinaCommand(RootKey = "Developer", IsDeployment = true, CategoryKey = "ScopeInformations", DescriptionKey = "InformationAboutCurrentScope")]
		public void cmdShowScopeInformation(CommandExecutionContext cec)
		{
			var scopeInformation = new ScopeInformationClass();
			scopeInformation.DescribedScope = Scope;

			string[] addFields = null;

			var viewScope = Scope as ViewScope;
			if (viewScope!=null)
			{
				var presenter = viewScope.Presenter;
				// The extra "BreakInPresenter" choice is offered only when a debugger is attached
				// and the presenter implements IBreakPlaceContainer.
				if (System.Diagnostics.Debugger.IsAttached && presenter!=null && presenter is IBreakPlaceContainer)
				{
					addFields = new[]{"BreakInPresenter"};
				}
			}

			var result = Cops.Ui.ShowObjects(ohs: new object[]{scopeInformation.MakeCompositeInformations()}, additionalFields: addFields) as string;
			// This value can only come back when addFields was set, and that needed a non-null
			// viewScope, so viewScope is usable here.
			if (result=="BreakInPresenter")
			{
				var breakContainer = viewScope.Presenter as IBreakPlaceContainer;
				// Breaking first means stepping on from here enters the presenter's BreakPlace.
				System.Diagnostics.Debugger.Break();
				breakContainer.BreakPlace();
			}
			cec.Finished();
		}

		#endregion

		public override bool FitsScope(Scope scope)
		{
			return true;
		}
	}
}
