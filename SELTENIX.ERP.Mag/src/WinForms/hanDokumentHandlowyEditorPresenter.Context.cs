namespace SELTENIX.ERP.Mag.WinForms
{
	internal partial class hanDokumentHandlowyEditorPresenter
	{
		/// <summary>The presenter's working context (its view scope's parameters).</summary>
		internal hanDokumentHandlowyEditorControl.Context Context
		{
			get { return new hanDokumentHandlowyEditorControl.Context(Scope); }
		}
	}
}
