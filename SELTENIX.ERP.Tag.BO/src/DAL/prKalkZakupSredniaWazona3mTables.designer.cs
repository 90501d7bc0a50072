namespace SELTENIX.ERP.Tag.BO.DAL
{
	using System;
	using Csla;

	[Serializable]
	[System.Reflection.Obfuscation(Exclude = true)]
	public class  prKalkZakupSredniaWazona3mTables : Csla.ReadOnlyListBase<prKalkZakupSredniaWazona3mTables, prKalkZakupSredniaWazona3mTable>
	{
		#region Constructor

		public prKalkZakupSredniaWazona3mTables()
		{
			base.IsReadOnly = false;
		}
			
		#endregion Constructor
	}
}
