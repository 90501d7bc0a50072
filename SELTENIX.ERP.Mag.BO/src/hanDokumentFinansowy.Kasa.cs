using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentFinansowy
	{
		/// <summary>Kasa (rachunek, centrum kart) dokumentu (po IdKasy).</summary>
		public finKasa finKasa
		{
			get { return Related(finKasaProperty, IdKasy, () => finKasa.GetChild(IdKasy.Value)); }
			set { SetProperty(finKasaProperty, value); IdKasy = value == null ? (long?)null : value.IdKasy; }
		}
		public static BusinessPropertyInfo<finKasa> finKasaProperty = RegisterBusinessProperty<finKasa>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<finKasa>("finKasa"));
	}
}
