using System;

namespace SELTENIX.ERP.Biblioteka.BO
{
    /// <summary>
    /// Formats a size in bytes given with the "fs" format as a readable file size (B, KB, MB, GB, TB);
    /// other formats and values are formatted as usual.
    /// </summary>
    public class FileSizeFormatProvider : IFormatProvider, ICustomFormatter
    {
        private static readonly string[] Units = { "B", "KB", "MB", "GB", "TB" };

        public object GetFormat(Type formatType)
        {
            return formatType == typeof(ICustomFormatter) ? this : null;
        }

        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            if (format != "fs" || arg == null || !(arg is IConvertible) || arg is string)
                return arg is IFormattable ? ((IFormattable)arg).ToString(format, null) : Convert.ToString(arg);

            decimal size = Convert.ToDecimal(arg);
            int unit = 0;
            while (Math.Abs(size) >= 1024 && unit < Units.Length - 1)
            {
                size /= 1024;
                unit++;
            }
            return String.Format(unit == 0 ? "{0:0} {1}" : "{0:0.##} {1}", size, Units[unit]);
        }
    }
}
