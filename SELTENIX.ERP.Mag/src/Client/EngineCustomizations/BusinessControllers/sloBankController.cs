/*
 * Business controller for sloBank that enables IdBankuDoKursow only while CzyCentralaDoKursow is
 * false. The check is repeated whenever the current record changes and after every property
 * change.
 */
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.BO;
using System;

namespace SELTENIX.ERP.Mag.Client.EngineCustomizations.BusinessControllers
{
	class sloBankController : BusinessController<sloBank>
	{
		protected override void CurrentChanged()
		{
			UstawWlasciwosci();
			base.CurrentChanged();
		}
		protected override void PropertyChanged(string propertyName)
		{
			base.PropertyChanged(propertyName);
			UstawWlasciwosci();
		}
		void UstawWlasciwosci()
		{
			Boolean jestBazaDoKursow = ! Current.CzyCentralaDoKursow;
			ChangeBusinessEnabled(new[] { "IdBankuDoKursow" }, jestBazaDoKursow);
		}

	}
}
