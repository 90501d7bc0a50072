/*
 * Fills a new contractor object with starting settings: all three payment methods are allowed,
 * credit blocking is off, no overdue allowance, no discount, and the merchant credit limit and
 * price type are read from configuration.
 */
using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Konwertery.Engine
{
	public class DefaultValuesSetterKontrah : IDefaultValuesSetter
	{
		#region IDefaultValuesSetter Members

		public void SetValues(object objectToSet)
		{
			// The argument must be a konKontrahentSimple, or this cast throws
			// InvalidCastException.
			var cust = (SELTENIX.ERP.Mag.BO.Simple.konKontrahentSimple) objectToSet;
			cust.PlatnoscGotowka = true;
			cust.PlatnoscKarta = true;
			cust.PlatnoscOdroczona = true;
			cust.PlatnoscDomyslna = 1;
			cust.KredytBlokada = 0;
			// Unboxing casts: the configuration entries must hold a Decimal (or null) and an
			// Int32, or these lines throw.
			cust.KredytKupiecki = (Decimal?)Ops.Configurations["Kontrahenci.Nowy.KredytKupieckiKwota"];
			cust.KredytDlaPrzeterminowanych = 0;
			cust.IdTypuCeny = (Int32)Ops.Configurations["Kontrahenci.Nowy.DomyslnaCena"];
			cust.DomyslnyRabat = 0;
		}

		#endregion
	}
}
