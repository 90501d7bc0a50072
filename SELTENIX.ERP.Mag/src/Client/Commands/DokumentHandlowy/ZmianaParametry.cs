/*
 * Holds, as CSLA-registered properties, the values chosen for a change of document line
 * parameters: prices, discount, description, weight and VAT settings, plus two flags about the
 * description. OnPropertyChanged keeps those flags mutually exclusive. Turning one on turns the
 * other off, and turning on clearing also sets Opis to null. A private guard field stops the
 * property changes that this logic makes from running the same logic again.
 */
using System;
using Csla;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
	[Serializable]	
	public class ZmianaParametry : BusinessBase<ZmianaParametry>
	{
		/// <summary>
		/// Plain public field rather than a registered property, so setting it raises no property
		/// change notification.
		/// </summary>
		public Type TypBo;

		/// <summary>
		/// Re-entrancy guard, true only while OnPropertyChanged is assigning the flags itself, so
		/// the change events raised by those assignments skip the sync block.
		/// </summary>
		bool ustaw = false;

		public static PropertyInfo<decimal?> CenaProperty = RegisterProperty<decimal?>(typeof(ZmianaParametry), new PropertyInfo<decimal?>("Cena"));
		public decimal? Cena
		{
			get { return GetProperty(CenaProperty); }
			set { SetProperty(CenaProperty, value); }
		}

		public static PropertyInfo<decimal?> CenaProcentProperty = RegisterProperty<decimal?>(typeof(ZmianaParametry), new PropertyInfo<decimal?>("CenaProcent"));
		public decimal? CenaProcent
		{
			get { return GetProperty(CenaProcentProperty); }
			set { SetProperty(CenaProcentProperty, value); }
		}

		public static PropertyInfo<decimal?> RabatProperty = RegisterProperty<decimal?>(typeof(ZmianaParametry), new PropertyInfo<decimal?>("Rabat"));
		public decimal? Rabat
		{
			get { return GetProperty(RabatProperty); }
			set { SetProperty(RabatProperty, value); }
		}

		public static PropertyInfo<string> OpisProperty = RegisterProperty<string>(typeof(ZmianaParametry), new PropertyInfo<string>("Opis"));
		public string Opis
		{
			get { return GetProperty(OpisProperty); }
			set { SetProperty(OpisProperty, value); }
		}

		public static PropertyInfo<decimal?> WagaProperty = RegisterProperty<decimal?>(typeof(ZmianaParametry), new PropertyInfo<decimal?>("Waga"));
		public decimal? Waga
		{
			get { return GetProperty(WagaProperty); }
			set { SetProperty(WagaProperty, value); }
		}

		public static PropertyInfo<hanPozycjaDokumentuHandlowegoDataVAT> DataVATProperty = RegisterProperty<hanPozycjaDokumentuHandlowegoDataVAT>(typeof(ZmianaParametry), new PropertyInfo<hanPozycjaDokumentuHandlowegoDataVAT>("DataVAT"));
		public hanPozycjaDokumentuHandlowegoDataVAT DataVAT
		{
			get { return GetProperty(DataVATProperty); }
			set { SetProperty(DataVATProperty, value); }
		}

		public static PropertyInfo<int?> IdStawkiVatProperty = RegisterProperty<int?>(typeof(ZmianaParametry), new PropertyInfo<int?>("IdStawkiVat"));
		public int? IdStawkiVat
		{
			get { return GetProperty(IdStawkiVatProperty); }
			set { SetProperty(IdStawkiVatProperty, value); }
		}

		public static PropertyInfo<string> NazwaStawkiVatProperty = RegisterProperty<string>(typeof(ZmianaParametry), new PropertyInfo<string>("NazwaStawkiVat"));
		public string NazwaStawkiVat
		{
			get { return GetProperty(NazwaStawkiVatProperty); }
			set { SetProperty(NazwaStawkiVatProperty, value); }
		}

		/// <summary>
		/// Kept mutually exclusive with WyczyscOpis by OnPropertyChanged.
		/// </summary>
		public static PropertyInfo<bool> WstawOpisProperty = RegisterProperty<bool>(typeof(ZmianaParametry), new PropertyInfo<bool>("WstawOpis"));
		public bool WstawOpis
		{
			get { return GetProperty(WstawOpisProperty); }
			set { SetProperty(WstawOpisProperty, value); }
		}

		public static PropertyInfo<bool> WyczyscOpisProperty = RegisterProperty<bool>(typeof(ZmianaParametry), new PropertyInfo<bool>("WyczyscOpis"));
		public bool WyczyscOpis
		{
			get { return GetProperty(WyczyscOpisProperty); }
			set { SetProperty(WyczyscOpisProperty, value); }
		}

		/// <summary>
		/// Unlike the other numeric values this one is not nullable, so it starts at 0 rather than
		/// null.
		/// </summary>
		public static PropertyInfo<decimal> WartoscStawkiVatProperty = RegisterProperty<decimal>(typeof(ZmianaParametry), new PropertyInfo<decimal>("WartoscStawkiVat"));
		public decimal WartoscStawkiVat
		{
			get { return GetProperty(WartoscStawkiVatProperty); }
			set { SetProperty(WartoscStawkiVatProperty, value); }
		}

		protected override void OnPropertyChanged(string propertyName)
		{
			// Only the two description flags and Opis enter the guarded block; every other
			// property goes straight to the base notification.
			if (propertyName == WstawOpisProperty.Name || propertyName == WyczyscOpisProperty.Name || propertyName == OpisProperty.Name)
				if (!ustaw)
				{
					ustaw = true;
					// Example: WyczyscOpis is true and WstawOpis is ticked; WyczyscOpis becomes
					// false, and its own nested change event finds ustaw set and does nothing
					// more. Opis is kept.
					if (propertyName == WstawOpisProperty.Name && WstawOpis)
						WyczyscOpis = false;
					// Ticking WyczyscOpis unticks WstawOpis and drops any typed Opis to null.
					// Unticking either flag changes nothing else.
					if (propertyName == WyczyscOpisProperty.Name && WyczyscOpis)
					{
						WstawOpis = false;
						Opis = null;
					}
					// Reset so that later edits by the user are synchronised again.
					ustaw = false;
				}
			// Reached for the nested calls too, so each change still raises its notification.
			base.OnPropertyChanged(propertyName);
		}
	}
}
