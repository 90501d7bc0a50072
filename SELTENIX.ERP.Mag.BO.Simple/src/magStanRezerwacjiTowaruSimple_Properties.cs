/*
 * Adds public fields for the two GUID keys and the related location and product objects; each
 * stays null until a constructor sets it.
 */
namespace SELTENIX.ERP.Mag.BO.Simple
{
	using System;
	public partial class magStanRezerwacjiTowaruSimple
	{
		#region Public properties.
		#region IdLokalizacjiUID
		public Guid? IdLokalizacjiUID;
		#endregion
		#region magLokalizacja
		public magLokalizacjaSimple magLokalizacja;
		#endregion
		#region IdTowaruUID
		public Guid? IdTowaruUID;
		#endregion
		#region towTowar
		public towTowarSimple towTowar;
		#endregion
		#endregion
	}
}
