using System;
using System.Collections.Generic;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class RaportKasaBank
	{
		/// <summary>Dokumenty finansowe okresu raportu (wyliczone przez <see cref="WyliczRaportKasowy"/>).</summary>
		public List<hanDokumentFinansowy> PozycjeRaportu
		{
			get { return GetProperty<List<hanDokumentFinansowy>>(PozycjeRaportuProperty); }
			internal set { LoadProperty<List<hanDokumentFinansowy>>(PozycjeRaportuProperty, value); }
		}
		public static BusinessPropertyInfo<List<hanDokumentFinansowy>> PozycjeRaportuProperty = RegisterBusinessProperty<List<hanDokumentFinansowy>>(typeof(RaportKasaBank), new BusinessPropertyInfo<List<hanDokumentFinansowy>>("PozycjeRaportu"));

		/// <summary>Stany, wpłaty i wypłaty raportu w walutach.</summary>
		public List<PozycjaPodsumowaniaRaportuKasaBank> Podsumowanie
		{
			get { return GetProperty<List<PozycjaPodsumowaniaRaportuKasaBank>>(PodsumowanieProperty); }
			internal set { LoadProperty<List<PozycjaPodsumowaniaRaportuKasaBank>>(PodsumowanieProperty, value); }
		}
		public static BusinessPropertyInfo<List<PozycjaPodsumowaniaRaportuKasaBank>> PodsumowanieProperty = RegisterBusinessProperty<List<PozycjaPodsumowaniaRaportuKasaBank>>(typeof(RaportKasaBank), new BusinessPropertyInfo<List<PozycjaPodsumowaniaRaportuKasaBank>>("Podsumowanie"));
	}
}
