namespace SELTENIX.ERP.Tag.BO.DAL
{
	using System;
	using Csla;

	[Serializable]
	[System.Reflection.Obfuscation(Exclude = true)]
	public class  prKalkZakupMinCenaTables : Csla.ReadOnlyListBase<prKalkZakupMinCenaTables, prKalkZakupMinCenaTable>
	{
		#region Constructor

		public prKalkZakupMinCenaTables()
		{
			base.IsReadOnly = false;
		}
			
		#endregion Constructor
	}
}
