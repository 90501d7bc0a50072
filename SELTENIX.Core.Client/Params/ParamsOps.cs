using System;
using System.Collections.Generic;
using System.Globalization;

namespace SELTENIX.Core.Interfaces.Params
{
    /// <summary>
    /// Meta values: named values computed when read (date ranges relative to today, the system's
    /// current date range), which a parameter may follow instead of a fixed value.
    /// </summary>
    public static partial class ParamsOps
    {
        internal const string MetaPrefix = "meta:";

        /// <summary>The configuration key of the system's current date range.</summary>
        public const string SystemCurrentDateRangeKey = "SELTENIX.Core.Interfaces.SystemCurrentDateRange";

        public static readonly ExtendedDictionary<string, Func<object>> MetaValues = new ExtendedDictionary<string, Func<object>>
        {
            { "CurrentDayRange", () => Range(DateTime.Today, DateTime.Today) },
            { "PreviousDayRange", () => Range(DateTime.Today.AddDays(-1), DateTime.Today.AddDays(-1)) },
            { "CurrentWeekRange", () => Range(WeekStart(), WeekStart().AddDays(6)) },
            { "PreviousWeekRange", () => Range(WeekStart().AddDays(-7), WeekStart().AddDays(-1)) },
            { "CurrentMonthRange", () => Range(MonthStart(), MonthStart().AddMonths(1).AddDays(-1)) },
            { "PreviousMonthRange", () => Range(MonthStart().AddMonths(-1), MonthStart().AddDays(-1)) },
            { "CurrentYearRange", () => Range(new DateTime(DateTime.Today.Year, 1, 1), new DateTime(DateTime.Today.Year, 12, 31)) },
            { "FullDateRange", () => new DateRange() },
            { "SystemCurrentDateRange", () => Ops.Configurations[SystemCurrentDateRangeKey] as DateRange },
        };

        /// <summary>The value the meta name gives now (KeyNotFoundException for an unknown name).</summary>
        public static object GetValueFromMeta(string metaName)
        {
            return MetaValues[metaName]();
        }

        static DateRange Range(DateTime from, DateTime to)
        {
            return new DateRange { From = from, To = to };
        }

        /// <summary>Monday of this week.</summary>
        static DateTime WeekStart()
        {
            return DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7));
        }

        static DateTime MonthStart()
        {
            return new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        }
    }

    /// <summary>
    /// The stored text form and the display text of one value type.
    /// </summary>
    public partial interface IParamValueSerializator
    {
        string Serialize(object value);
        object Deserialize(string serializedValue);
        string GetDisplayText(object value);

        /// <summary>The text an editor shows for the operator's value (the meta name's text when it follows one).</summary>
        string GetDisplayTextForConfigurationInUi(IParamOperator oper);
    }

    /// <summary>
    /// The serializators of the value types the default operators take; texts are culture-invariant.
    /// </summary>
    public static partial class DefaultServicers
    {
        static readonly CultureInfo inv = CultureInfo.InvariantCulture;
        const string DateFormat = "yyyy-MM-ddTHH:mm:ss";

        static readonly Dictionary<Type, IParamValueSerializator> serializators = new Dictionary<Type, IParamValueSerializator>
        {
            { typeof(string), new Serializator<string>(v => v, s => s, v => v) },
            { typeof(int), new Serializator<int>(v => v.ToString(inv), s => int.Parse(s, inv), v => v.ToString()) },
            { typeof(long), new Serializator<long>(v => v.ToString(inv), s => long.Parse(s, inv), v => v.ToString()) },
            { typeof(double), new Serializator<double>(v => v.ToString(inv), s => double.Parse(s, inv), v => v.ToString()) },
            { typeof(decimal), new Serializator<decimal>(v => v.ToString(inv), s => decimal.Parse(s, inv), v => v.ToString()) },
            { typeof(bool), new Serializator<bool>(v => v ? "true" : "false", s => bool.Parse(s), v => v.ToString()) },
            { typeof(DateTime), new Serializator<DateTime>(v => v.ToString(DateFormat, inv), s => DateTime.ParseExact(s, DateFormat, inv), v => v.ToShortDateString()) },
            { typeof(TimeSpan), new Serializator<TimeSpan>(v => v.Ticks.ToString(inv), s => new TimeSpan(long.Parse(s, inv)), TimeSpanParamOperator.GetStrForTimeSpan) },
            { typeof(DateRange), new Serializator<DateRange>(
                v => Pair(v.From, v.To, d => d.ToString(DateFormat, inv)),
                s => { var p = s.Split(';'); return new DateRange { From = Part(p[0], x => DateTime.ParseExact(x, DateFormat, inv)), To = Part(p[1], x => DateTime.ParseExact(x, DateFormat, inv)) }; },
                v => Display(v.From, v.To, d => d.ToShortDateString())) },
            { typeof(DecimalRange), new Serializator<DecimalRange>(
                v => Pair(v.From, v.To, d => d.ToString(inv)),
                s => { var p = s.Split(';'); return new DecimalRange { From = Part(p[0], x => decimal.Parse(x, inv)), To = Part(p[1], x => decimal.Parse(x, inv)) }; },
                v => Display(v.From, v.To, d => d.ToString())) },
            { typeof(IntRange), new Serializator<IntRange>(
                v => Pair(v.From, v.To, d => d.ToString(inv)),
                s => { var p = s.Split(';'); return new IntRange { From = Part(p[0], x => int.Parse(x, inv)), To = Part(p[1], x => int.Parse(x, inv)) }; },
                v => Display(v.From, v.To, d => d.ToString())) },
            { typeof(List<int>), new Serializator<List<int>>(v => string.Join(",", v), s => s.Length == 0 ? new List<int>() : new List<int>(Array.ConvertAll(s.Split(','), x => int.Parse(x, inv))), v => string.Join(", ", v)) },
            { typeof(List<string>), new Serializator<List<string>>(v => string.Join(",", v), s => s.Length == 0 ? new List<string>() : new List<string>(s.Split(',')), v => string.Join(", ", v)) },
        };

        public static IParamValueSerializator GetSerializator<T>()
        {
            return GetSerializator(typeof(T));
        }

        /// <summary>The serializator of the type (KeyNotFoundException for a type without one).</summary>
        public static IParamValueSerializator GetSerializator(Type type)
        {
            return serializators[type];
        }

        static string Pair<T>(T? from, T? to, Func<T, string> f) where T : struct
        {
            return (from.HasValue ? f(from.Value) : "") + ";" + (to.HasValue ? f(to.Value) : "");
        }

        static T? Part<T>(string s, Func<string, T> f) where T : struct
        {
            return s.Length == 0 ? (T?)null : f(s);
        }

        /// <summary>"from - to", an open end shown as "...".</summary>
        static string Display<T>(T? from, T? to, Func<T, string> f) where T : struct
        {
            return (from.HasValue ? f(from.Value) : "...") + " - " + (to.HasValue ? f(to.Value) : "...");
        }

        partial class Serializator<T> : IParamValueSerializator
        {
            readonly Func<T, string> serialize;
            readonly Func<string, T> deserialize;
            readonly Func<T, string> display;

            public Serializator(Func<T, string> serialize, Func<string, T> deserialize, Func<T, string> display)
            {
                this.serialize = serialize;
                this.deserialize = deserialize;
                this.display = display;
            }

            public string Serialize(object value) { return serialize((T)value); }
            public object Deserialize(string serializedValue) { return deserialize(serializedValue); }
            public string GetDisplayText(object value) { return value == null ? null : display((T)value); }

            public string GetDisplayTextForConfigurationInUi(IParamOperator oper)
            {
                if (oper.MetaValue != null)
                    return Ops.Localizator.LocalizeString("InformationText", "DateRangeText", oper.MetaValue);
                return GetDisplayText(oper.Value);
            }
        }
    }
}
