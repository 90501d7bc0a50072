namespace SELTENIX.ERP.Tag.BO.DAL
{
	using System;
	using Csla;

	[Serializable]
	[System.Reflection.Obfuscation(Exclude = true)]
	public class  prKalkSprzedazOstatniaCenaTables : Csla.ReadOnlyListBase<prKalkSprzedazOstatniaCenaTables, prKalkSprzedazOstatniaCenaTable>
	{
		#region Constructor

		public prKalkSprzedazOstatniaCenaTables()
		{
			base.IsReadOnly = false;
		}
			
		#endregion Constructor
	}
}
