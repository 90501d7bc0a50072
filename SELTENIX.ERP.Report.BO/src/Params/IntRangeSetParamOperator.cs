/*
 * Implements a report parameter whose value is an IntRangeSet. It converts the set to and from a
 * compact string, builds a readable ValueString, and emits a fixed-width argument list for SQL
 * filters. SerializeValue writes ranges as From<To joined by |, with the display text after a
 * colon, and DeserializeValue reads that form back. Setting Value recomputes ValueString, clears
 * MetaValue and marks the parameter dirty, while DeserializeValue assigns the fields directly and
 * raises no change.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Params;
using SELTENIX.ERP.Report.BO;


namespace SELTENIX.ERP.Report.BO.Params
{
    public class IntRangeSetParamOperator : ParamOperatorBase, ISqlFilterStringMaker, ISqlFilterMaker
    {
        public int Count { get { return count; } set { count = value; } }
        int count = 6;

        #region Implementation: ParamOperator
        /// <summary>
        /// Ranges 1–5 and 7–open with display text 1, 5, ... give 1&lt;5|7&lt;:1, 5, ...; an open
        /// end prints as empty because a null int? converts to an empty string. A null value gives
        /// an empty string with no colon.
        /// </summary>
        public override string SerializeValue()
        {
            StringBuilder sb = new StringBuilder();
            bool isFirst = true;
            if (value != null)
            {
                foreach (var range in ((IntRangeSet)value).List)
                {
                    if (isFirst) isFirst = false; else sb.Append("|");
                    sb.Append(range.From.ToString() + "<" + range.To.ToString());
                }
                sb.Append(":").Append(ValueString);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Only the first colon splits the ranges from the display text, so the display part may
        /// itself contain colons; input without a colon, as in the test values, is all ranges.
        /// Ranges are appended to an existing set instead of replacing it, and an empty To leaves
        /// the range open-ended.
        /// </summary>
        public override void DeserializeValue(string serializedValue)
        {
            int index = serializedValue.IndexOf(':');

            if (index > -1)
            {
                ValueString = serializedValue.Substring(index + 1);
                serializedValue = serializedValue.Substring(0, index);
            }

            if (serializedValue.Length == 0) return;
            string[] ranges = serializedValue.Split('|');
            int len = ranges.Length;

            for (int i = 0; i < len; i++)
            {
                string[] tab = ranges[i].Split('<');
                if (value == null) value = new IntRangeSet();
                int? to = null;
                if (!tab[1].IsNullOrEmpty()) to = int.Parse(tab[1]);
                ((IntRangeSet)value).List.Add(new SELTENIX.Core.Interfaces.Params.IntRange() { From = int.Parse(tab[0]), To = to });
            }
        }

        public override object Value
        {
            get
            {
                // When MetaValue is set, the getter invokes the function stored under it in
                // ParamsOps.MetaValues and returns that result instead of the stored set.
                if (MetaValue != null)
                {
                    return ParamsOps.MetaValues[MetaValue]();
                }
                return value;
            }
            set
            {
                MetaValue = null;
                this.value = value;
                if (value == null) ValueString = null;
                else
                {
                    // The display text shows the first range's From and To and, for later ranges,
                    // only To, or ... when a range is open. Ranges 1–5 and 5–10 give 1, 5, 10, and
                    // a single range open from 3 gives 3...
                    StringBuilder sb = new StringBuilder();
                    bool first = true;
                    var list = ((IntRangeSet)value).List;
                    foreach (var range in list)
                    {
                        if (first)
                        {
                            first = false;
                            if (range.From.HasValue) sb.Append(range.From.ToString());
                            if (range.To.HasValue) sb.Append(", " + range.To.ToString());
                        }
                        else
                        {
                            if (!range.To.HasValue) sb.Append(", ...");
                            else sb.Append(", " + range.To.ToString());
                        }
                    }
                    if (list.Count == 1 && !list[0].To.HasValue) sb.Append("...");
                    ValueString = sb.ToString();
                }

                IsDirty = true;
                TriggerValueChanged();
            }
        }

        #region Implementation: ISqlFilterStringMaker

        /// <summary>
        /// Always emits exactly six From, To pairs, writing null for open ends and missing pairs
        /// and dropping ranges past the sixth; one range 1–5 yields 1, 5 followed by five null,
        /// null pairs. It reads the stored field rather than Value, and it returns an empty string
        /// when no IntRangeSet is stored.
        /// </summary>
        public string MakeFilterString(string fieldName,string modifier)
        {
            IntRangeSet intSet = value as IntRangeSet;
            StringBuilder sb = new StringBuilder();
            if (intSet != null)
            {
                bool isFirst = true;
                for (int i = 0; i < 6; i++)
                {
                    if (!isFirst)
                        sb.Append(", ");
                    else
                        isFirst = false;

                    if (i < intSet.List.Count)
                    {
                        if (!intSet.List[i].From.HasValue)
                            sb.Append("null");
                        else
                            sb.Append(intSet.List[i].From.ToString());

                        if (!intSet.List[i].To.HasValue)
                            sb.Append(", null");
                        else
                            sb.Append(", " + intSet.List[i].To.ToString());
                    }
                    else
                        sb.Append("null, null");
                }
            }

            return sb.ToString();
        }

        public string FieldName { get; set; }

        #endregion


        /// <summary>
        /// Gives sample values in the serialized form, without the display part after a colon.
        /// </summary>
        public override List<string> GetSerializedTestValues()
        {
            return new List<string>() { "0<1", "1<2", "2<3|4<5" };
        }
        #endregion
    }
}
