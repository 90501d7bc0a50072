using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class prdZlecenie
	{
		/// <summary>Typ dokumentu zlecenia produkcyjnego.</summary>
		public int IdTypuDokumentu
		{
			get { return GetProperty<int>(IdTypuDokumentuProperty); }
			set { SetProperty<int>(IdTypuDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<int> IdTypuDokumentuProperty = RegisterBusinessProperty<int>(typeof(prdZlecenie), new BusinessPropertyInfo<int>("IdTypuDokumentu"));

		partial void OnFetched(DAL.prdZlecenie data)
		{
			LoadProperty<int>(IdTypuDokumentuProperty, data.IdTypuDokumentu);
			WczytajKolumny(data);
		}
	}
}
