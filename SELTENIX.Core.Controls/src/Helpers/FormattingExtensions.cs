namespace SELTENIX.Core.Controls.Helpers
{
    /// <summary>
    /// FormattingHelper's and ValueLimitHelper's settings called on the value itself
    /// ("n2".ApplyFormat(controls), 0.ApplyMinValue(controls), 0m.ApplyMinMaxValue(100m, controls)).
    /// </summary>
    public static class FormattingExtensions
    {
        public static void ApplyFormat(this string format, params object[] objectsToBeFormatted)
        {
            FormattingHelper.ApplyFormat(null, format, objectsToBeFormatted);
        }

        public static void ApplyMinValue(this int minValue, params object[] objectsToBeFormatted)
        {
            ValueLimitHelper.ApplyMinValue(minValue, objectsToBeFormatted);
        }

        public static void ApplyMinMaxValue(this decimal minValue, decimal maxValue, params object[] objectsToBeFormatted)
        {
            ValueLimitHelper.ApplyMinMaxValue(minValue, maxValue, objectsToBeFormatted);
        }
    }
}
