/*
 * Wraps a DataTable so it can be passed where an ICollection is expected; Count and enumeration
 * both read the table's Rows collection at call time, so Table must be set before either is used.
 */
using System;
using System.Collections;
using System.Data;

namespace SELTENIX.Core.Controls.AutoComplete
{
    public class DataTableAsICollection : ICollection
    {
        public DataTable Table;
        
        public void CopyTo(Array array, int index)
        {
            
        }

        public int Count
        {
            get { return Table.Rows.Count; }
        }

        public bool IsSynchronized
        {
            get { return true; }
        }

        public object SyncRoot
        {
            get { throw new NotImplementedException(); }
        }

        public IEnumerator GetEnumerator()
        {
            return Table.Rows.GetEnumerator();
        }
    }
}
