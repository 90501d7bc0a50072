namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>Status remanentu ([dbo].[magStatusRemanentu]): zawieszony edytuje się dalej, zatwierdzony już nie.</summary>
	public enum StatusRemanentuEnum
	{
		Nowy = 0,
		Zawieszony = 1,
		Zatwierdzony = 2,
	}
}
