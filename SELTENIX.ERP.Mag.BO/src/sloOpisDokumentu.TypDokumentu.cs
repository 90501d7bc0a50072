using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class sloOpisDokumentu
	{
		/// <summary>Typ dokumentu opisu (wskazany przy dodawaniu opisu z listy typu).</summary>
		public wspTypDokumentu wspTypDokumentu
		{
			get { return GetProperty<wspTypDokumentu>(wspTypDokumentuProperty); }
			set { SetProperty<wspTypDokumentu>(wspTypDokumentuProperty, value); if (value != null) IdTypuDokumentu = value.IdTypuDokumentu; }
		}
		public static BusinessPropertyInfo<wspTypDokumentu> wspTypDokumentuProperty = RegisterBusinessProperty<wspTypDokumentu>(typeof(sloOpisDokumentu), new BusinessPropertyInfo<wspTypDokumentu>("wspTypDokumentu"));
	}
}
