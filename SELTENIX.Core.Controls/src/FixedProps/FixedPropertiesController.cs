/*
 * Records the FixedProperties that a view reports for its controls, and later preserves or
 * reapplies them through an IFixedPropertiesOperator chosen by the control's runtime type.
 * ReadFixedProperties must run first to fill the per-control map. Preserve and AssignPreserved do
 * nothing for a control not in the map or one with no matching operator. Operators live in a
 * static map that is built on the first lookup and shared by every instance.
 */
using System;
using System.Linq;
using SELTENIX.Core.Interfaces;
using System.Windows.Forms;

namespace SELTENIX.Core.Controls.FixedProps
{
    public class FixedPropertiesController
    {
        /// <summary>
        /// Per-control FixedProperties, filled only by ReadFixedProperties.
        /// </summary>
        ExtendedDictionary<Control, FixedProperties> FixedControlProperties = new ExtendedDictionary<Control,FixedProperties>();

        public void ReadFixedProperties(Control viewControl)
        {
            // Views that do not implement IFixedPropertiesProvider add nothing; each returned
            // entry is keyed by its own Control.
            if((viewControl as IFixedPropertiesProvider)!=null)
                foreach (var p in (viewControl as IFixedPropertiesProvider).GetFixedProperties())
                {
                    FixedControlProperties.Add(p.Control, p);
                }
        }



        public void Preserve(Control control)
        {
            var fixedProperties = FixedControlProperties.GetOrDefault(control);
            if (fixedProperties != null)
            {
                Preserve(fixedProperties);
            }
        }

        public void AssignPreserved(Control control, bool fixedOnly)
        {
            var fixedProperties = FixedControlProperties.GetOrDefault(control);
            if (fixedProperties != null)
            {
                AssignPreserved(fixedProperties, fixedOnly);
            }
        }

        static ExtendedDictionary<Type, IFixedPropertiesOperator> operators;
                  
        static void MakeOperators()
        {
            operators = new ExtendedDictionary<Type, IFixedPropertiesOperator>();
            // Both grid types map to the same grid operator instance.
            operators.Add(typeof(DevExpress.XtraGrid.GridControl), GridControlPropertiesOperator.Operator);
            operators.Add(typeof(SELTENIX.Core.Controls.Controls.GinaGridControl), GridControlPropertiesOperator.Operator);
        }

        /// <summary>
        /// An exact runtime-type match wins. Otherwise, any type whose name contains "GridControl"
        /// (e.g. a class named ReportGridControl) falls back to the DevExpress GridControl
        /// operator; any other type yields null.
        /// </summary>
        public static IFixedPropertiesOperator OperatorSelector(FixedProperties fixedProperties)
        {
            if (operators == null)
                MakeOperators();

            var ct = fixedProperties.Control.GetType();
            var ret = operators.GetOrDefault(ct);
            if (ret == null)
            {
                if(ct.Name.Contains("GridControl"))
                    return operators.GetOrDefault(typeof(DevExpress.XtraGrid.GridControl));
            }
            return ret;
        }

        void Preserve(FixedProperties fixedProperties)
        {
            var po = OperatorSelector(fixedProperties);
            if(po!=null)
                po.PreserveProperties(fixedProperties);
        }

        void AssignPreserved(FixedProperties fixedProperties, bool fixedOnly)
        {
            var ao = OperatorSelector(fixedProperties);
            if(ao != null)
                ao.AssignProperties(fixedProperties, fixedOnly);
        }
    }
}
