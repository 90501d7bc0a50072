using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using LD = SELTENIX.ERP.Biblioteka.BO.DAL;

namespace SELTENIX.ERP.Biblioteka.BO
{
	public partial class bibPlik
	{
		/// <summary>
		/// Reads the file with its library element (name, date, type, description, group and the
		/// group's name) and the objects the element is attached to.
		/// </summary>
		private void DataPortal_Fetch_Custom(SingleCriteria<bibPlik, long> criteria, LD.DaLinqDataContext ctx)
		{
			var data = (from p in ctx.bibPliks
						join e in ctx.bibElements on p.IdPliku equals e.IdElementu
						join g in ctx.bibGrupas on e.IdGrupy equals g.IdGrupy into grupy
						from g in grupy.DefaultIfEmpty()
						where p.IdPliku == criteria.Value
						select new DalPlik { Plik = p, Element = e, Grupa = g }).FirstOrDefault();
			if (data == null)
				throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

			LoadProperty(IdPlikuProperty, data.Plik.IdPliku);
			LoadProperty(NazwaPlikuProperty, data.Plik.NazwaPliku);
			LoadProperty(SciezkaDoPlikuProperty, data.Plik.SciezkaDoPliku);
			if (data.Plik.Plik != null)
				LoadProperty(PlikProperty, data.Plik.Plik.ToArray());
			LoadProperty(RozmiarPlikuProperty, data.Plik.RozmiarPliku);
			LoadProperty(DataUtworzeniaPlikuProperty, data.Plik.DataUtworzeniaPliku);
			LoadProperty(DataOstatniejModyfikacjiProperty, data.Plik.DataOstatniejModyfikacji);
			LoadProperty(RozszerzenieProperty, data.Plik.Rozszerzenie);
			LoadProperty(NazwaProperty, data.Element.Nazwa);
			LoadProperty(DataUtworzeniaProperty, data.Element.DataUtworzenia);
			LoadProperty(TypElementuProperty, (TypElementuEnum)data.Element.IdTypuElementu);
			LoadProperty(OpisProperty, data.Element.Opis);
			LoadProperty(IdGrupyProperty, data.Element.IdGrupy);
			LoadProperty(NazwaGrupyProperty, data.Grupa == null ? null : data.Grupa.Nazwa);
			LoadProperty(ElementyPowiazaneProperty, bibInterElementObiekts.GetChild(new bibInterElementObiekts.bibElementCriteria(data.Plik.IdPliku), ctx));
		}
	}
}
