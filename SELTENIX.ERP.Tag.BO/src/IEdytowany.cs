/*
 * Declares a business element with a uid that can also take a list of child business elements.
 */
using System.Collections.Generic;
using System.Transactions;
using Csla;
using Csla.Core;
using Csla.Server;
using System.Collections;

namespace SELTENIX.ERP.Tag.BO
{
	public interface IEdytowany : SELTENIX.Core.Interfaces.IBusinessElement, SELTENIX.Core.Interfaces.IUid
	{
        void AddChilds(IList<SELTENIX.Core.Interfaces.IBusinessElement> items);
	}
}
