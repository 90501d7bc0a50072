/*
 * Command provider whose commands are offered only in a single-record business view scope whose
 * scoped type is hanDokumentHandlowy.
 */
using Microsoft.VisualBasic;
using SELTENIX.Core.Client.Interfaces;
using Csla;
using System.Windows.Forms;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy;
using SELTENIX.Core.Client.Business.Scopes;

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
	class GrupowaZmiana : RegisteredCommandsProvider
	{
		public override bool FitsScope(Scope scope)
		{
			// The && short-circuits, so the cast is reached only for a SingleBusinessViewScope;
			// any other scope, or null, returns false.
			return scope is SingleBusinessViewScope && ((IBusinessScope)scope).ScopedType == typeof(hanDokumentHandlowy);
		}
	}
}
