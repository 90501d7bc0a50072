/*
 * Applies a lookup result to the current business element. OnApplyData passes a TSelected or null
 * straight to ApplyObject. Any other result (DataRowView, DataRow or another object) is turned
 * into a DataRow and offered to ApplyDataRow, which can veto it. If not vetoed, the full TSelected
 * is fetched asynchronously by its uid and then handed to ApplyObject. MakeOnApplyHandler wires
 * this flow to a BusinessBindingOperator's OnApplyData event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Interfaces;
using System.Data;

namespace SELTENIX.Core.Controls.AutoComplete
{
    public class CurrentApplier<TCurrent, TSelected>
        where TCurrent : IBusinessElement
        where TSelected : IBusinessElement
    {

        public Func<TCurrent> GetCurrent;
        public Action<TCurrent, TSelected> ApplyObject;
        public Func<TCurrent, DataRow, bool> ApplyDataRow;

        public void OnApplyData(object ob)
        {
            // A null result also takes this branch, so ApplyObject is called with null together
            // with the current element.
            if (ob is TSelected || ob == null)
            {
                if (ApplyObject != null)
                    ApplyObject(GetCurrent(), (TSelected)ob);
            }
            else
            {
                var bf = Cops.Business.Factories.Get<TSelected>();
                TCurrent current = GetCurrent();

                if (ob is DataRowView)
                    ob = ((DataRowView)ob).Row;

                bool apply = true;
                object uid=null;
                // The uid is read before any conversion. An IUid supplies its Uid; otherwise ob is
                // treated as a DataRow and its first column is used.
                uid = (ob is IUid) ? (ob as IUid).Uid : (ob as DataRow)[0];

                if (!(ob is DataRow))
                {
                    // Objects that are not rows become a one-row table, so ApplyDataRow always
                    // sees a DataRow.
                    ob = MakeDataRow(ob);
                }

                if (ob is DataRow)
                    if (ApplyDataRow != null)
                        apply = ApplyDataRow(current, ob as DataRow);

                if (apply)
                    if (ApplyObject != null)
                    {
                        // The callback unfreezes the UI first. It then applies the fetched object,
                        // or shows the error and leaves the current element as it was.
                        bf.BeginFetch(uid, (o,e) => {
                            Cops.Ui.UnFreeze();
                            if (e.Error == null)
                            {
                                ApplyObject(current, (TSelected)e.Object);
                            }
                            else
                                e.WhenErrorThenShow();

                        });
                        // With FreezeUi set (the default), the UI shows the loading message until
                        // the fetch callback unfreezes it.
                        if (FreezeUi) Cops.Ui.Freeze(lkPobieranieDanych);
                    }
                       
            }
        }

        /// <summary>
        /// Builds a table named "result" with one column per property of ob, each typed by the
        /// property's type. It then adds a single row of the current values in the same order as
        /// the columns.
        /// </summary>
        private object MakeDataRow(object ob)
        {
            DataTable dt = new DataTable("result");
            DataRow dr = null;

            var values = new List<object>();
            PropertyAccessor access = ob.GetPropertyValueAccessor();
            foreach (var prop in access.Properties)
            {
                DataColumn dc = dt.Columns.Add();
                dc.ColumnName = prop.Name;
                dc.DataType = prop.PropertyType;

                values.Add(access[prop.Name]);
            }

            dr = dt.Rows.Add(values.ToArray());

            return dr;
        }

        public void MakeOnApplyHandler(BusinessBindingOperator bbo)
        {
            bbo.OnApplyData += (o, e) =>
            {
                OnApplyData(e.FoundObject);
            };
        }

        public bool FreezeUi = true;

        public static LocalizationKey lkPobieranieDanych = new LocalizationKey("SELTENIX.Core.Client")   //nie może być autokompletem
        {
            PurposeEnum = LocalizationPurposeEnum.ViewUiText,
            Key = "PobieranieDanych",
            PL = "Trwa pobieranie danych"
        };

    }
}
