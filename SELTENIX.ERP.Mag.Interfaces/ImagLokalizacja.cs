using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[magLokalizacja] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ImagLokalizacja : ImagLokalizacjaDal
	{
		IhanLokalizacja hanLokalizacja { get; set; }
		ImagLokalizacja magNadLokalizacja { get; set; }
		ImagStatusMagazynu magStatusMagazynu { get; set; }
		IwspAdres wspAdres { get; set; }
		IList<IhanDokumentHandlowy> hanDokumentHandlowys { get; set; }
		IList<IhanPozycjaDokumentuHandlowego> hanPozycjaDokumentuHandlowegos { get; set; }
		IList<IhanPozycjaZamowienia> hanPozycjaZamowienias { get; set; }
		IList<ImagDokumentMagazynowy> magDokumentMagazynowys { get; set; }
		IList<ImagDokumentMagazynowy> magDokumentMagazynowy1s { get; set; }
		IList<ImagDokumentMagazynowy> magDokumentMagazynowy2s { get; set; }
		IList<ImagLokalizacja> magLokalizacjas { get; set; }
		IList<ImagPozycjaRozliczeniaOpakowan> magPozycjaRozliczeniaOpakowans { get; set; }
		IList<ImagRemanent> magRemanents { get; set; }
		IList<ImagRozliczenieOpakowan> magRozliczenieOpakowans { get; set; }
		IList<ImagStanMagazynu> magStanMagazynowys { get; set; }
		IList<ImagStanRezerwacjiTowaru> magStanRezerwacjiTowarus { get; set; }
		IList<ImagTransakcja> magTransakcjas { get; set; }
		IList<ImagTransakcja> magTransakcja1s { get; set; }
		IList<ImagTransakcja> magTransakcja2s { get; set; }
		IList<IprdZlecenie> prdZlecenies { get; set; }
		IList<ItowRecepturaPozycja> towRecepturaPozycjas { get; set; }
		IList<ItowTowarMagazyn> towTowarMagazyns { get; set; }
		IList<IwspPozycjaDokumentuEdytowanego> wspPozycjaDokumentuEdytowanegos { get; set; }
	}
}
