/*
 * Builds the table of field providers on the first read of DataCollFieldProvider, keyed by each
 * provider's Name, and returns that same dictionary on every later read.
 */
using System.Collections.Generic;

namespace SELTENIX.ERP.PDC.Interfaces.Custom
{
    public static class Registry
    {
        private static Dictionary<string, IDataCollectorFieldProvider> _dataCollFieldProvider;

        public static Dictionary<string, IDataCollectorFieldProvider> DataCollFieldProvider
        {
            get
            {
                // The dictionary is built and filled only while the backing field is null. The
                // field is assigned before the AddFieldProvider calls because that method writes
                // straight into it.
                if (_dataCollFieldProvider == null)
                {
                    _dataCollFieldProvider = new Dictionary<string, IDataCollectorFieldProvider>();

                    AddFieldProvider(new FieldBarcodeProvider());
                    AddFieldProvider(new FieldQuantityProvider());
                    AddFieldProvider(new FieldQuantityAppProvider());
                    AddFieldProvider(new FieldProductNameProvider());
                    AddFieldProvider(new FieldPriceNetProvider());
                    AddFieldProvider(new FieldPriceGrossProvider());
                    AddFieldProvider(new FieldPriceBaseProvider());
                    AddFieldProvider(new FieldIdProvider());
                    AddFieldProvider(new FieldIndexProvider());
                    AddFieldProvider(new FieldVatPurchaseProvider());
                    AddFieldProvider(new FieldVatSaleProvider());
                    AddFieldProvider(new FieldPkwiuProvider());
                    AddFieldProvider(new FieldSwwProvider());
                }

                return _dataCollFieldProvider;
            }
        }

        private static void AddFieldProvider(IDataCollectorFieldProvider op)
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so two providers sharing
            // a Name would make the first read of DataCollFieldProvider fail.
            _dataCollFieldProvider.Add(op.Name, op);
        }

        public static int QtyDefFields = 10;
    }
}
