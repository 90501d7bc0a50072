/*
 * Produces a text description of a record from a data source.
 */
using System;

namespace SELTENIX.ERP.Konwertery.Engine
{
    public interface IRecordDescriptionReaderProvider
    {
		string ReadRecordDescription(Object dataSource);
    }
}
