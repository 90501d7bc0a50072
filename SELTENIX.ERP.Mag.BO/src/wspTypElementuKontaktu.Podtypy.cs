using System;
using System.Linq;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class wspTypElementuKontaktu
	{
		/// <summary>Podtypy tego typu elementu kontaktu (wspPodtypElementuKontaktu.IdTypu).</summary>
		public wspPodtypElementuKontaktus wspPodtypElementuKontaktus
		{
			get { return ChildList(wspPodtypElementuKontaktusProperty, wspPodtypElementuKontaktus.NewChild, ctx => wspPodtypElementuKontaktus.GetChild(ctx.wspPodtypElementuKontaktus.Where(p => p.IdTypu == IdTypu))); }
		}
		public static BusinessPropertyInfo<wspPodtypElementuKontaktus> wspPodtypElementuKontaktusProperty = RegisterBusinessProperty<wspPodtypElementuKontaktus>(typeof(wspTypElementuKontaktu), new BusinessPropertyInfo<wspPodtypElementuKontaktus>("wspPodtypElementuKontaktus"));
	}
}
