// Stands in for DevExpress XtraScheduler (v14.1): the appointment exchange with Microsoft Outlook
// (import and export synchronizers, their events, the calendar folder list). Outlook's interop
// (its calendar item and reaching Outlook, OutlookHost) is the stand-in stubs/Outlook: Outlook does
// not run here, so the folder list and every synchronization end in its COM error.
using System;
using System.Runtime.InteropServices;
using DevExpress.XtraScheduler.Exchange;
using DevExpress.XtraScheduler.Outlook;
using DevExpress.XtraScheduler.Outlook.Interop;

namespace DevExpress.XtraScheduler
{
    public enum SynchronizeOperation { Create = 0, Replace = 1, Delete = 2 }

    public partial class AppointmentSynchronizingEventArgs : System.ComponentModel.CancelEventArgs
    {
        public AppointmentSynchronizingEventArgs(Appointment appointment, SynchronizeOperation operation)
        {
            Appointment = appointment;
            Operation = operation;
        }
        public Appointment Appointment { get; private set; }
        public SynchronizeOperation Operation { get; set; }
    }

    public delegate void AppointmentSynchronizingEventHandler(object sender, AppointmentSynchronizingEventArgs e);

    public partial class ExchangeExceptionEventArgs : EventArgs
    {
        public ExchangeExceptionEventArgs(Exception originalException) { OriginalException = originalException; }
        public Exception OriginalException { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void ExchangeExceptionEventHandler(object sender, ExchangeExceptionEventArgs e);

    public partial class SchedulerStorage
    {
        public AppointmentImportSynchronizer CreateOutlookImportSynchronizer()
        {
            return new OutlookImportSynchronizer(this);
        }

        public AppointmentExportSynchronizer CreateOutlookExportSynchronizer()
        {
            return new OutlookExportSynchronizer(this);
        }
    }
}

namespace DevExpress.XtraScheduler.Exchange
{
    public abstract partial class AppointmentExchanger
    {
        protected AppointmentExchanger(SchedulerStorage storage) { Storage = storage; }

        public SchedulerStorage Storage { get; private set; }
        public bool IsTerminated { get; private set; }

        public event ExchangeExceptionEventHandler OnException;

        /// <summary>Stops the exchange before the next appointment.</summary>
        public void Terminate() { IsTerminated = true; }

        /// <summary>Hands an error met on one appointment to OnException; unhandled, it is thrown.</summary>
        protected void RaiseException(ExchangeExceptionEventArgs e)
        {
            var h = OnException;
            if (h != null) h(this, e);
            if (!e.Handled) throw e.OriginalException;
        }
    }

    public abstract partial class AppointmentSynchronizer : AppointmentExchanger
    {
        protected AppointmentSynchronizer(SchedulerStorage storage) : base(storage) { }

        /// <summary>The custom field of the scheduler's appointments that holds the other side's id.</summary>
        public string ForeignIdFieldName { get; set; }

        public event AppointmentSynchronizingEventHandler AppointmentSynchronizing;

        protected void RaiseAppointmentSynchronizing(AppointmentSynchronizingEventArgs e)
        {
            var h = AppointmentSynchronizing;
            if (h != null) h(this, e);
        }

        public abstract void Synchronize();
    }

    public abstract partial class AppointmentImportSynchronizer : AppointmentSynchronizer
    {
        protected AppointmentImportSynchronizer(SchedulerStorage storage) : base(storage) { }
    }

    public abstract partial class AppointmentExportSynchronizer : AppointmentSynchronizer
    {
        protected AppointmentExportSynchronizer(SchedulerStorage storage) : base(storage) { }
    }
}

namespace DevExpress.XtraScheduler.Outlook
{
    public interface ISupportCalendarFolders
    {
        string CalendarFolderName { get; set; }
    }

    public partial class OutlookExchangeExceptionEventArgs : ExchangeExceptionEventArgs
    {
        public OutlookExchangeExceptionEventArgs(Exception originalException, _AppointmentItem outlookAppointment)
            : base(originalException)
        {
            OutlookAppointment = outlookAppointment;
        }
        public _AppointmentItem OutlookAppointment { get; private set; }
    }

    public partial class OutlookAppointmentSynchronizingEventArgs : AppointmentSynchronizingEventArgs
    {
        public OutlookAppointmentSynchronizingEventArgs(Appointment appointment, SynchronizeOperation operation, _AppointmentItem outlookAppointment)
            : base(appointment, operation)
        {
            OutlookAppointment = outlookAppointment;
        }
        public _AppointmentItem OutlookAppointment { get; private set; }
    }

    public static partial class OutlookExchangeHelper
    {
        /// <summary>The paths of Outlook's calendar folders.</summary>
        public static string[] GetOutlookCalendarPaths()
        {
            OutlookHost.Connect();
            throw new COMException("Microsoft Outlook's folders cannot be read through late binding here.");
        }
    }

    internal class OutlookImportSynchronizer : AppointmentImportSynchronizer, ISupportCalendarFolders
    {
        public OutlookImportSynchronizer(SchedulerStorage storage) : base(storage) { }
        public string CalendarFolderName { get; set; }

        public override void Synchronize()
        {
            OutlookHost.Connect();
            throw new COMException("Microsoft Outlook's calendar '" + CalendarFolderName + "' cannot be read through late binding here.");
        }
    }

    internal class OutlookExportSynchronizer : AppointmentExportSynchronizer, ISupportCalendarFolders
    {
        public OutlookExportSynchronizer(SchedulerStorage storage) : base(storage) { }
        public string CalendarFolderName { get; set; }

        public override void Synchronize()
        {
            OutlookHost.Connect();
            throw new COMException("Microsoft Outlook's calendar '" + CalendarFolderName + "' cannot be written through late binding here.");
        }
    }
}
