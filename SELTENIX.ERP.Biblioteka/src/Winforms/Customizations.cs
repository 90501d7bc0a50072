/*
 * Applies the library module's client-side defaults and then reports completion. Library element
 * browsers disallow add and edit but allow delete. Each initiated browser scope over library
 * elements also has its Add, AddCopy and Update commands hidden from the UI. The local cache
 * starts loading in the background, and any load error is shown as a message.
 */
using System;
using SELTENIX.Core;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.ERP.Biblioteka.Winforms
{
	using Core.Client.Business.Interfaces;
	using Core.Client.UiTargets;

	internal static class Customizations
	{
		internal static void BeginMake(AsyncHandler finished)
		{
			#region Biblioteka
			var calibBiblioteka = Cops.Business.Defaults.BrowserDefaults.GetOrNew(typeof (BO.bibElement));
			calibBiblioteka.AllowAdd = false;
			calibBiblioteka.AllowEdit = false;
            calibBiblioteka.AllowDelete = true;
			#endregion Biblioteka

			Cops.Core.ScopeInitiated += delegate(object o, EventArgs e)
			                            	{
			                            		var browserScope = o as BrowserScope;
			                            		if (browserScope == null) return;
			                            		if (browserScope.ScopedType == typeof (SELTENIX.ERP.Biblioteka.BO.bibElement))
			                            		{
													var scope = (Scope)o;
			                            			scope.Commands["Add"].ShowInUi = false;
													scope.Commands["AddCopy"].ShowInUi = false;
													scope.Commands["Update"].ShowInUi = false;
			                            		}
			                            	};
			
			Cops.LocalCache.BeginLoad(delegate(object o, EventArgs e)
			                          	{
			                          		var exc = e.GetError();
			                          		if (exc != null) Cops.Ui.MsgException(exc);
			                          	});

			// finished is called straight away, without waiting for the cache load started above,
			// which completes on its own.
			finished(null,new AsyncArgs());
		}
	}
}
