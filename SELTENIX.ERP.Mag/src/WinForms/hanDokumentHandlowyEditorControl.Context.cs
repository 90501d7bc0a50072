using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms
{
	public partial class hanDokumentHandlowyEditorControl
	{
		/// <summary>
		/// The presenter's working context: the parameters of its view scope, from which the editor's user, with
		/// the language the editor's texts are shown in, is made.
		/// </summary>
		internal sealed class Context
		{
			internal Context(Scope scope)
			{
				Params = new ContextParams(scope);
			}

			public ContextParams Params { get; private set; }
		}

		internal sealed class ContextParams
		{
			private readonly Scope scope;

			internal ContextParams(Scope scope)
			{
				this.scope = scope;
			}

			/// <summary>The user working in the scope, with the language of the scope's texts.</summary>
			public ContextPrincipal CreatePrincipal()
			{
				return new ContextPrincipal(new ContextLanguage(scope == null ? null : scope.ConfigurationName));
			}
		}

		internal sealed class ContextPrincipal
		{
			internal ContextPrincipal(ContextLanguage language)
			{
				Language = language;
			}

			public ContextLanguage Language { get; private set; }
		}

		/// <summary>Texts in the user's language: a text shown in the editor, translated (the text itself when no translation is kept).</summary>
		internal sealed class ContextLanguage
		{
			private readonly string group;

			internal ContextLanguage(string group)
			{
				this.group = group;
			}

			public string this[string text]
			{
				get { return Ops.Localizator.LocalizeStringOrNull("InformationText", group, text) ?? Ops.Localizator.LocalizeString("InformationText", "", text); }
			}
		}
	}
}
