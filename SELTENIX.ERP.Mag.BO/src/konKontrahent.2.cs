using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class konKontrahent
	{
		/// <summary>
		/// Adres główny kontrahenta (IdAdresu).
		/// </summary>
		public wspAdres wspAdres
		{
			get { return Related(wspAdresProperty, IdAdresu, () => wspAdres.GetChild(IdAdresu.Value)); }
			set { SetProperty(wspAdresProperty, value); IdAdresu = value == null || value.IsNew ? (long?)null : value.IdAdresu; }
		}
		public static BusinessPropertyInfo<wspAdres> wspAdresProperty = RegisterBusinessProperty<wspAdres>(typeof(konKontrahent), new BusinessPropertyInfo<wspAdres>("wspAdres"));

		/// <summary>
		/// A new counterparty comes with a new address to fill in.
		/// </summary>
		partial void OnCreate()
		{
			LoadProperty(wspAdresProperty, wspAdres.NewChild());
		}

		/// <summary>
		/// The address row is stored first, so the counterparty names it.
		/// </summary>
		partial void OnSaving(DAL.DaLinqDataContext ctx)
		{
			wspAdres adres = ReadProperty(wspAdresProperty);
			if (adres == null || !adres.IsDirty)
				return;
			adres.Save(ctx);
			LoadProperty(IdAdresuProperty, adres.IdAdresu);
		}
	}
}
