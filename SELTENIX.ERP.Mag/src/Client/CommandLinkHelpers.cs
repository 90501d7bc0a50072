/*
 * Extension methods on IDataSet that fetch a record through the factory registered for its type
 * and open it for editing in an UpdateScope on the main modal target. Every path ends by calling
 * the finished handler exactly once: directly, or through the scope's BeginRun.
 */
using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client.Business.Scopes;

using System.Windows.Forms;

namespace SELTENIX.ERP.Mag.Client
{
	static class CommandLinkHelpers
	{
		/// <summary>
		/// With no current row, finished gets AsyncArgs.Empty at once. A fetch error is passed to
		/// finished with ds as sender. Otherwise the fetched object is edited under parentScope.
		/// </summary>
		public static void BeginUpdateCurrent(this IDataSet ds, AsyncHandler finished, Scope parentScope)
		{
			if (ds.Current != null)
				Cops.Business.Factories[ds.DataType].BeginFetch(ds.CurrentId, (o, e) => { if (e.Error == null) new UpdateScope(parentScope) { ScopedType = ds.DataType, ObjectToEdit = e.Object, DefaultUiTarget = ModalTarget.Main }.BeginRun(finished); else finished(ds, new AsyncArgs { Error = e.Error }); });
			else finished(ds, AsyncArgs.Empty);
		}
		/// <summary>
		/// The id comes from the named column of the current row and the factory is chosen by T,
		/// not by ds.DataType; parentScope is also assigned as ParentScope explicitly.
		/// </summary>
		public static void BeginUpdateChild<T>(this IDataSet ds, String childIdColumnName, AsyncHandler finished, Scope parentScope)
		{
			if (ds.Current != null)
				Cops.Business.Factories[typeof(T)].BeginFetch(ds.Current.GetPropertyValue(childIdColumnName), (o, e) => { if (e.Error == null) new UpdateScope(parentScope) { ParentScope = parentScope, ScopedType = typeof(T), ObjectToEdit = e.Object, DefaultUiTarget = ModalTarget.Main }.BeginRun(finished); else finished(ds, new AsyncArgs { Error = e.Error }); });
			else finished(ds, AsyncArgs.Empty);
		}
	}
}
