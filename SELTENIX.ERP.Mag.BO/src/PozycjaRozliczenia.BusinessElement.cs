using System.Collections.Generic;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class PozycjaRozliczenia : IBusinessElement
	{
		/// <summary>Rozliczenie, do którego listy pozycji należy pozycja; null poza listą.</summary>
		public hanRozrachunekRozliczenie hanRozrachunekRozliczenie
		{
			get
			{
				Csla.Core.IParent lista = Parent;
				return lista == null ? null : lista.Parent as hanRozrachunekRozliczenie;
			}
		}

		object IBusinessElement.Uid
		{
			get { return IdRozrachunku; }
		}

		string IBusinessElement.LookupText
		{
			get { return NumerDokumentu; }
		}

		bool IBusinessElement.IsEntityDirty()
		{
			return IsDirty;
		}
	}

	public partial class PozycjeRozliczeniaList
	{
		/// <summary>Pozycje usunięte z listy (ich blokady trzeba jeszcze zwolnić).</summary>
		public new List<PozycjaRozliczenia> DeletedList()
		{
			return base.DeletedList;
		}
	}
}
