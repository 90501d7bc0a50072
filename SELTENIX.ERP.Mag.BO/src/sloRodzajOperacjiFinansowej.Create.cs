using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class sloRodzajOperacjiFinansowej
	{
		/// <summary>
		/// Tworzy nowy obiekt sloRodzajOperacjiFinansowej.
		/// </summary>
		public static sloRodzajOperacjiFinansowej New()
		{
			sloRodzajOperacjiFinansowej obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new sloRodzajOperacjiFinansowej();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<sloRodzajOperacjiFinansowej>();
			return obj;
		}

		protected override void DataPortal_Create()
		{
			ValidationRules.CheckRules();
		}
	}
}
