/*
 * Gathers developer-facing facts about one Scope, which must be set in DescribedScope before use.
 * These cover its type, configuration names, view and presenter types, the view's attribute
 * descriptions, data set, data operator, sub-scopes and registered commands.
 * MakeCompositeInformations builds an HTML page anew on each call. Informations builds a
 * plain-text report once, caches it and fills the class paths that the clipboard commands copy.
 * The debug commands call Debug on the view or presenter when it implements IDebugable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Text;

namespace SELTENIX.Core.Developer.Commands
{
	public class ScopeInformationClass :ICommandsProvider,ILocalizable
	{
		public Scope DescribedScope { get;  set; }
		private string _informations;
		/// <summary>
		/// Filled only by MakeInformations and only for a ViewScope; otherwise it stays null.
		/// </summary>
		private string presenterClassPath;
		private string controlClassPath;
		/// <summary>
		/// Runs at most once per instance, guarded by the null checks on _informations. Later
		/// changes to the scope are not reflected, because the cached text is reused.
		/// </summary>
		private void MakeInformations()
		{
			var sb = new StringBuilder();
			sb.AppendFormat("scope is {0} &&",DescribedScope.GetType().FullName);
				sb.AppendFormat("{0}\r\n", DescribedScope.GetDeveloperData());
			sb.AppendFormat("ModuleName ==\"{0}\"\r\n", DescribedScope.ModuleName);

			sb.AppendFormat("RootConfigurationName ==\"{0}\"\r\n", DescribedScope.RootConfigurationName);
			sb.AppendFormat("ConfigurationName ==\"{0}\"\r\n", DescribedScope.ConfigurationName);
			sb.AppendFormat("ModuleName ==\"{0}\"\r\n", DescribedScope.ModuleName);

			// Only a ViewScope has a presenter and view to describe; other scopes go straight to
			// the command list.
			if (DescribedScope is ViewScope)
			{
				Type viewType = ((ViewScope)DescribedScope).Presenter.View.GetType();
				Type presenterType = ((ViewScope)DescribedScope).Presenter.GetType();
				sb.AppendFormat("Presenter is {0}\r\nView is {1}\r\n", presenterType, viewType);
				sb.AppendFormat("DataSet is {0}\r\n", DescribedScope.DataSet==null?"null": DescribedScope.DataSet.GetType().FullName);
				sb.AppendFormat("DataOperator is {0}\r\n", DescribedScope.DataOperator == null ? "null" : DescribedScope.DataOperator.GetType().FullName);
				if (DescribedScope.DataOperator != null)
					sb.AppendFormat("DataOperator informations:\r\n {0}", DescribedScope.DataOperator.GetInformations());
				sb.AppendLine();

				// Example: a presenter type Foo.Ui.OrderPresenter gives
				// <Namespace:Foo.Ui><Class:OrderPresenter>.
				presenterClassPath = string.Format("<Namespace:{0}><Class:{1}>", presenterType.Namespace, presenterType.Name);
				 controlClassPath = string.Format("<Namespace:{0}><Class:{1}>", viewType.Namespace, viewType.Name);
				sb.AppendLine(presenterClassPath);
				sb.AppendLine(controlClassPath);

				var controlAttribute=viewType.GetSingleAttribute<FormControlAttribute>();
				if (controlAttribute!=null)
				{
					sb.AppendFormat("\r\n---------- View description:\r\n{0}\r\n\r\n---------- View input elements:\r\n{1}\r\n",
						controlAttribute.Description, controlAttribute.InputElements);
				}

				// Without inherit, only attributes declared directly on the view class are listed.
				var inputParamAttributes = viewType.GetCustomAttributes(typeof (InputElementAttribute), false);
				if (inputParamAttributes!=null)
				{
					sb.AppendLine("\r\n---------- View input elements:");
					foreach (var o in inputParamAttributes)
					{
						var attr=o.Cast<InputElementAttribute>();
						sb.AppendFormat("    Name: {0}\r\n    Type: {1}\r\n    Description: {2}\r\n--\r\n",
							attr.Name, attr.Type.FullName, attr.Description);
					}
				}
				sb.AppendLine("=======================");

				// firstScope makes each sub-scope heading print once, and only when at least one
				// sub-scope exists.
				bool firstScope = true;
				if (((ViewScope)DescribedScope).SubScopes != null)
				foreach (var verticalScope in (((ViewScope)DescribedScope).SubScopes))
				{
					var vs = verticalScope;
					if (firstScope) { sb.AppendLine("SubScopes"); firstScope = false; }
					sb.AppendLine(string.Format("    {0}", vs.Presenter.View.GetType().FullName));
				}
				if (((ViewScope)DescribedScope).InputSubScopes != null)
				{
					firstScope = true;
					foreach (var verticalScope in (((ViewScope)DescribedScope).InputSubScopes))
					{
						var vs = verticalScope;
						if (firstScope) { sb.AppendLine("InputSubScopes"); firstScope = false; }
						sb.AppendLine(string.Format("    {0}", vs.Presenter.View.GetType().FullName));
					}
				}
			}

			sb.AppendLine("=======================");
			sb.AppendLine("CommandProviders:");
			// Commands are grouped by the object that handles them. Commands without one share the
			// string key "zero", so their group header shows String.
			var commandGroups = DescribedScope.Commands.Values.GroupBy(c => c.InvokedObject ?? "zero");

			foreach (var commandGroup in commandGroups)
			{
				string commandProviderName;string commandProviderPath;
				if (commandGroup.Key!=null)
				{
					commandProviderName = commandGroup.Key.GetType().Name;
					commandProviderPath = string.Format("<Namespace:{0}><Class:{1}>", commandGroup.Key.GetType().Namespace,commandGroup.Key.GetType().Name);
				}
				else
				{
					commandProviderName ="None";
					commandProviderPath = "None ";
				}
				sb.AppendFormat("\r\n[ {0} ]\r\n",commandProviderName);
				foreach (var command in commandGroup)
				{
					// A command without a method shows the provider name and command name instead
					// of a class path.
					if (command.Method!=null)
						sb.AppendLine(command.Name+": "+commandProviderPath+"<Method:"+command.Method.Name+">");
					else
						sb.AppendLine(command.Name + ": " + commandProviderName + " " + command.Name);
				}
			}

			_informations = sb.ToString();
		}



		/// <summary>
		/// The heading and item helpers return the same StringBuilder, so calls can be chained.
		/// </summary>
		private StringBuilder AppendH1(StringBuilder sb,string key)
		{ return sb.Append("<h1 style=\" background-color:#1aFF90\">").Append(key).Append("</h1>");	}

		private StringBuilder AppendH2(StringBuilder sb,string key)
		{ return sb.Append("<h2 style=\" background-color:#FF9aFF\">").Append(key).Append("</h2>");	}

		private StringBuilder AppendH3(StringBuilder sb, string key)
		{ return sb.Append("<h3 style=\" background-color:#c39aFF\">").Append(key).Append("</h3>"); }

		private StringBuilder AppendKV(StringBuilder sb, string key,string value)
		{ return sb.Append("<li><b>").Append(key).Append("</b>: ").AppendLine(value);}

		private StringBuilder AppendCode(StringBuilder sb, string header, string code)
		{
			return sb
				.Append("<li><b>")
				.Append(header)
				.Append(": </b><br/>")
				.Append("<font size=\"2\"><div style=\"font-family:courier ; background-color:#FFFF90\">")
				.Append(MakeBrs(code))
				.AppendLine("</div></font>");
		
		}

		/// <summary>
		/// Example: "a&lt;b\r\nc" becomes "a&amp;lt;b&lt;br/&gt;c", so angle brackets in code show
		/// as text in the HTML.
		/// </summary>
		private string MakeBrs(string code)
		{
			return code.Replace("<", "&lt;").Replace(">", "&gt;").Replace("\r\n", "<br/>");
		}

		/// <summary>
		/// Leaves the cached text and the class paths untouched; cmdShowScopeInformation passes the
		/// result to ShowObjects.
		/// </summary>
		public CompositeHtmlInformation MakeCompositeInformations()
		{
			var ci = new CompositeHtmlInformation();
			ci.LeftImageName = "developerfolder";
			ci.ImageName = "info";
			ci.Caption = "ScopeInformations";
			var sb = new StringBuilder();
			sb.AppendFormat("<font size=\"3\">");
			AppendH1(sb, "Scope Informations");

			AppendH2(sb, "Scope Object");
			sb.Append("<ul>");
			AppendKV(sb,
				"Type", DescribedScope.GetType().FullName);
			AppendKV(sb,
				"DistinctName", DescribedScope.DistinctName);
			AppendKV(sb,
				"ConfigurationName", DescribedScope.ConfigurationName);
			AppendKV(sb,
				"FullConfigurationName", DescribedScope.ConfigurationName);
			AppendCode(sb,
				"DeveloperData", DescribedScope.GetDeveloperData());
			// ScopedType is shown only for business scopes.
			if (DescribedScope is Client.Business.Interfaces.IBusinessScope)
			{
				AppendKV(sb,"ScopedType",(DescribedScope as Client.Business.Interfaces.IBusinessScope).ScopedType.FullName);
			}
			sb.Append("</ul>");

			if (DescribedScope is ViewScope)
			{
				Type viewType = ((ViewScope)DescribedScope).Presenter.View.GetType();
				Type presenterType = ((ViewScope)DescribedScope).Presenter.GetType();

				AppendH2(sb, "View");
				sb.Append("<ul>");
				AppendKV(sb,
					"Type", viewType.FullName);
				// The view is cast to a WinForms Control to read its Name, so here it must be a
				// Control.
				AppendKV(sb,
					"Name", ((Control)((ViewScope)DescribedScope).Presenter.View).Name);

				var controlAttribute = viewType.GetSingleAttribute<FormControlAttribute>();
				if (controlAttribute != null)
				{
					AppendKV(sb, "Description", controlAttribute.Description);
				}

				var inputParamAttributes = viewType.GetCustomAttributes(typeof(InputElementAttribute), false);
				if (inputParamAttributes != null)
				{
					AppendKV(sb, "InputElements","");
					sb.Append("<ul>");
					foreach (var o in inputParamAttributes)
					{
						var attr = o.Cast<InputElementAttribute>();
						AppendKV(sb,"Name", attr.Name);
						sb.Append("<ul>");
						AppendKV(sb, "Type", attr.Type.FullName);
						AppendKV(sb, "Description", attr.Description);
						sb.Append("</ul>");
					}
					sb.Append("</ul>");
				}
				sb.Append("</ul>");

				AppendH2(sb, "Presenter");
				sb.Append("<ul>");
				AppendKV(sb,
					"Type", presenterType.FullName);
				sb.Append("</ul>");
			}

			if (DescribedScope.DataSet != null)
			{
				AppendH2(sb, "DataSet");
				sb.Append("<ul>");

				AppendKV(sb, "Type", DescribedScope.DataSet.GetType().FullName);
				sb.Append("</ul>");
			}
			if (DescribedScope.DataOperator != null)
			{
				AppendH2(sb, "DataOperator");
				sb.Append("<ul>");

				AppendKV(sb, "Type", DescribedScope.DataOperator.GetType().FullName);
				// Each key/value pair from the data operator becomes its own code block.
				var doInfo = DescribedScope.DataOperator.GetInformations();
				if (doInfo!=null)
				{
					foreach (var pair in doInfo)
					{
						AppendCode(sb,pair.Key,pair.Value);
					}
				}


				sb.Append("</ul>");
			}

			sb.Append("</font>");

			ci.HtmlText = sb.ToString();
			return ci;
		}


		[BindAttribute(PropertyEditor = BindAttribute.Editor.HtmlEditor)]
		public string Informations
		{
			get
			{
				// Built on first read and cached from then on.
				if (_informations == null) MakeInformations();
				return _informations;
			}
		}


		/// <summary>
		/// In Query mode this only enables or disables the command, depending on whether the view
		/// implements IDebugable. In any other mode it breaks into an attached debugger and then
		/// calls the view's Debug.
		/// </summary>
		[GinaCommand(RootKey = "Debug")]
		public void cmdDebugControl(CommandExecutionContext cec,ExecMode execMode)
		{
			var debuggableView = ((ViewScope)DescribedScope).Presenter.View as IDebugable;
			switch (execMode)
			{
				case ExecMode.Query:
					cec.Command.SetEnabled(nameof(IDebugable), debuggableView != null);
					return;
			}
			if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
			debuggableView.Debug();
			cec.Finished();
		}

		/// <summary>
		/// Follows the same Query/enable pattern as cmdDebugControl, but for the presenter and
		/// without a debugger break.
		/// </summary>
		[GinaCommand(RootKey = "Debug")]
		public void cmdDebugPresenter(CommandExecutionContext cec, ExecMode execMode)
		{
			var debuggablePresenter = ((ViewScope)DescribedScope).Presenter as IDebugable;
			switch (execMode)
			{
				case ExecMode.Query:
					cec.Command.SetEnabled(nameof(IDebugable), debuggablePresenter != null);
					return;
			}
			debuggablePresenter.Debug();
			cec.Finished();
		}


		/// <summary>
		/// MakeInformations runs first because it is what fills controlClassPath. For a non-view
		/// scope the path stays null and the clipboard is left alone.
		/// </summary>
		[GinaCommand(RootKey = "ToClipboard")]
		public void cmdControlPathToClipboard()
		{
				if (_informations == null) MakeInformations();
				if (controlClassPath != null) Clipboard.SetText(controlClassPath);
		}


		[GinaCommand(RootKey = "ToClipboard")]
		public void cmdPresenterPathToClipboard()
		{
			if (_informations == null) MakeInformations();
			if (presenterClassPath != null) Clipboard.SetText(presenterClassPath);
		}



		/// <summary>
		/// As an ICommandsProvider this registers nothing extra: both lists are null and the
		/// callbacks do nothing.
		/// </summary>
		public System.Collections.Generic.ICollection<string> CommandNamesToRegister()
		{
			return null;
		}

		public System.Collections.Generic.ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
		{
			return null;
		}

		public void AfterCommandsRegistered()
		{
		
		}

		public void Evaluate(CommandObject command)
		{
		
		}

		public Scope Scope { get; set; }

		/// <summary>
		/// The caption comes from localizing the "ScopeInformation" key with an empty first
		/// argument.
		/// </summary>
		public string Localize()
		{
			return Cops.Localization.LocalizeString("", "ScopeInformation");	
		}
	}
}
