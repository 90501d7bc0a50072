using Google.GData.Calendar;

namespace SELTENIX.ERP.CRM.Client.Google
{
	/// <summary>
	/// Wraps a Google calendar feed; the feed passed in is kept as given and returned unchanged.
	/// </summary>
	public class CustomCalendar
	{
		private CalendarFeed calendarFeed;
		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="calendarFeed">Kalendarz.</param>
		public CustomCalendar(CalendarFeed calendarFeed)
		{
			this.calendarFeed = calendarFeed;
		}

		/// <summary>
		/// Zwraca kalendarz.
		/// </summary>
		public CalendarFeed CalendarFeed
		{
			get { return calendarFeed; }
		}
	}
}
