namespace SELTENIX.ERP.Tag.BO.DAL
{
	using System;
	using Csla;

	[Serializable]
	[System.Reflection.Obfuscation(Exclude = true)]
	public class  prKalkZakupMaksCenaTables : Csla.ReadOnlyListBase<prKalkZakupMaksCenaTables, prKalkZakupMaksCenaTable>
	{
		#region Constructor

		public prKalkZakupMaksCenaTables()
		{
			base.IsReadOnly = false;
		}
			
		#endregion Constructor
	}
}
