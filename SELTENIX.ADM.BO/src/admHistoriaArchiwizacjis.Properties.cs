/*
 * Exposes the list's parent, child flag and asynchronous save through the SELTENIX.Core interfaces
 * by forwarding each one to the base class.
 */
using System;
using Csla;
using Csla.Data;
using System.Data.SqlClient;
using Csla.Validation;
using SmartAssembly.Attributes;
using SELTENIX.ADM.BO;
using SELTENIX.ADM.Interfaces;
using SELTENIX.ADM.BO.DAL;

namespace SELTENIX.ADM.BO
{
	public partial class admHistoriaArchiwizacjis
	{

        #region Interfaces Implementations
		public object GetParent()
		{
			return this.Parent;
		}

		/// <summary>
		/// Hides base.IsChild with a public member that returns it unchanged, so the interface
		/// reports true once MarkAsChild has run.
		/// </summary>
		public bool IsChild
		{
			get { return base.IsChild; }
		}

	    void SELTENIX.Core.Interfaces.ISavableExtended.BeginSave(EventHandler<Csla.Core.SavedEventArgs> handler)
	    {
	        base.BeginSave(handler);
	    }
	    #endregion


	}
}
