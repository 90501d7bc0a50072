namespace SELTENIX.ERP.Tag.BO.DAL
{
	using System;
	using Csla;

	[Serializable]
	[System.Reflection.Obfuscation(Exclude = true)]
	public class  prKalkSprzedazSredniaWazona3mTables : Csla.ReadOnlyListBase<prKalkSprzedazSredniaWazona3mTables, prKalkSprzedazSredniaWazona3mTable>
	{
		#region Constructor

		public prKalkSprzedazSredniaWazona3mTables()
		{
			base.IsReadOnly = false;
		}
			
		#endregion Constructor
	}
}
