/*
 * Given parent uids, asynchronously returns the uids to check in the OperatedType view, matched on
 * the column named by ColumnNameToSelect.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.Client
{
    public interface IAutoChecker
    {
        Type OperatedType { get; }
        string ColumnNameToSelect { get; }
        void GetUidsToCheck(List<object> parentUids, EventHandler<AsyncArgs<List<object>>> handler);
    }
}
