using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Lista kosztów dodatkowych: pozycje zakupu jednej pozycji kosztowej listy kosztów.
	/// </summary>
	[Serializable]
	public partial class hanDodatkowyKoszts : BLBase<hanDodatkowyKoszts, hanDodatkowyKoszt>
	{
		private hanDodatkowyKoszts()
		{
			AllowNew = true;
		}

		/// <summary>Pusta lista jako dziecko obiektu nadrzędnego.</summary>
		public static hanDodatkowyKoszts NewChild()
		{
			hanDodatkowyKoszts list = new hanDodatkowyKoszts();
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			hanDodatkowyKoszt item = hanDodatkowyKoszt.NewChild();
			Add(item);
			return item;
		}

		/// <summary>Usunięte koszty zapisane już w bazie.</summary>
		internal System.Collections.Generic.IEnumerable<hanDodatkowyKoszt> Usuniete
		{
			get { return DeletedList; }
		}
	}
}
