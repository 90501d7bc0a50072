using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Biblioteka.BO.DAL;

namespace SELTENIX.ERP.Biblioteka.BO
{
    public partial class bibNotatka
    {
        /// <summary>
        /// Reads the note with its library element (name, date, type, description, group and the
        /// group's name) and the objects the element is attached to.
        /// </summary>
        private void DataPortal_Fetch_Custom(SingleCriteria<bibNotatka, long> criteria, DaLinqDataContext ctx)
        {
            var data = (from n in ctx.bibNotatkas
                        join e in ctx.bibElements on n.IdNotatki equals e.IdElementu
                        join g in ctx.bibGrupas on e.IdGrupy equals g.IdGrupy into grupy
                        from g in grupy.DefaultIfEmpty()
                        where n.IdNotatki == criteria.Value
                        select new DalNotatka { Notatka = n, Element = e, Grupa = g }).FirstOrDefault();
            if (data == null)
                throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

            LoadProperty(IdNotatkiProperty, data.Notatka.IdNotatki);
            LoadProperty(NotatkaProperty, data.Notatka.Notatka);
            LoadProperty(NazwaProperty, data.Element.Nazwa);
            LoadProperty(DataUtworzeniaProperty, data.Element.DataUtworzenia);
            LoadProperty(TypElementuProperty, (TypElementuEnum)data.Element.IdTypuElementu);
            LoadProperty(OpisProperty, data.Element.Opis);
            LoadProperty(IdGrupyProperty, data.Element.IdGrupy);
            LoadProperty(NazwaGrupyProperty, data.Grupa == null ? null : data.Grupa.Nazwa);
            LoadProperty(ElementyPowiazaneProperty, bibInterElementObiekts.GetChild(new bibInterElementObiekts.bibElementCriteria(data.Notatka.IdNotatki), ctx));
        }
    }
}
