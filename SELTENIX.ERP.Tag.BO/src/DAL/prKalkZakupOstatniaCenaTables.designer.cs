namespace SELTENIX.ERP.Tag.BO.DAL
{
	using System;
	using Csla;

	[Serializable]
	[System.Reflection.Obfuscation(Exclude = true)]
	public class  prKalkZakupOstatniaCenaTables : Csla.ReadOnlyListBase<prKalkZakupOstatniaCenaTables, prKalkZakupOstatniaCenaTable>
	{
		#region Constructor

		public prKalkZakupOstatniaCenaTables()
		{
			base.IsReadOnly = false;
		}
			
		#endregion Constructor
	}
}
