// Stands in for DevExpress XtraScheduler (v14.1): the texts of the scheduler extensions
// (recurrence and appointment forms); Active can be replaced by a translated localizer.
namespace DevExpress.XtraScheduler.Localization
{
    public enum SchedulerExtensionsStringId { Caption_AppointmentForm, Caption_RecurrenceForm }

    public partial class SchedulerExtensionsLocalizer
    {
        static SchedulerExtensionsLocalizer active = new SchedulerExtensionsLocalizer();
        public static SchedulerExtensionsLocalizer Active { get { return active; } set { active = value ?? new SchedulerExtensionsLocalizer(); } }
        public virtual string GetLocalizedString(SchedulerExtensionsStringId id) { return id.ToString(); }
    }
}
