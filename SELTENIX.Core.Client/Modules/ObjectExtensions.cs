using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public static partial class ObjectExtensions
    {
        /// <summary>Wartość publicznej właściwości obiektu o podanej nazwie (null, gdy jej nie ma).</summary>
        public static object GetPropertyValue(this object target, string propertyName)
        {
            var spo = target as SELTENIX.Core.Interfaces.SimplePropertyObject;
            if (spo != null) return spo.GetValue(propertyName);
            var property = target.GetType().GetProperty(propertyName);
            return property == null ? null : property.GetValue(target, null);
        }

        /// <summary>Włącza albo wyłącza polecenie z danej przyczyny.</summary>
        public static void SetEnabled(this CommandObject command, string cause, bool enabled)
        {
            command.SetStatus(cause, enabled ? GinaCommandStatus.Enabled : GinaCommandStatus.Disabled);
        }
    }
}
