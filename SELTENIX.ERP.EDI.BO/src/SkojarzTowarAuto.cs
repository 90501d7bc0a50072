/*
 * Links a document position to goods by its barcode: it reads the position's barcode, looks up a
 * goods id for that barcode, then writes that id into every position without goods that has the
 * same barcode and belongs to a document with status 0. Table names come from the type given to
 * the constructor. IdPozycji must be set before the command runs, and CzuUdaloSieSkojarzyc reports
 * whether the update was sent.
 */
using System;
using System.Linq;
using Csla;
using SELTENIX.ERP.EDI.BO.DAL;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.EDI.BO
{
    [Serializable]
    public class SkojarzTowarAuto : CommandBase
    {
        private Type _typDokumentu;

        public long IdPozycji { get; set; }

        public bool CzuUdaloSieSkojarzyc { get; private set; }




        private string _tabelaDokument
        {
            // Replace removes every occurrence of "Pozycja"; for example, the position table
            // ediZamowieniePozycja gives the document table ediZamowienie.
            get { return _tabelaPozycja.Replace("Pozycja", string.Empty); }
        }

        private string _tabelaPozycja
        {
            get
            {
                string pomoc = _typDokumentu.ToString();
                // Keeps the text after the last dot of the full type name; a name without a dot
                // gives -1 + 1 = 0, so the whole name is kept.
                return pomoc.Substring(pomoc.LastIndexOf(".") + 1);
            }
        }

        public SkojarzTowarAuto(Type typ)
        {
            _typDokumentu = typ;
        }

        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                string kodKreskowy =
                    ctx.ExecuteQuery<string>("select KodKreskowy from dbo." + _tabelaPozycja + " where IdPozycji = {0}", IdPozycji).SingleOrDefault();
                // A missing position row or an empty barcode ends the command with the flag still
                // false.
                if (string.IsNullOrEmpty(kodKreskowy))
                    return;

                var idTowaru =
                    ctx.ExecuteQuery<long>("select IdTowaru from dbo.towKodKreskowy where KodKreskowy = {0}", kodKreskowy).FirstOrDefault();
                // FirstOrDefault yields 0 when no goods match, so 0 means not found; if several
                // match, the first row returned is used.
                if (idTowaru == 0)
                    return;
                string zapytanie =
                    @"update p set p.IdTowaru = {{0}} 
from dbo.{0} as p 
     left join dbo.{1} as d on (p.IdDokumentu = d.IdDokumentu)
where d.Status = 0 and p.IdTowaru is null and p.KodKreskowy = {{1}}";
                // The doubled braces survive this Format as {0} and {1}, which ExecuteCommand then
                // binds as the parameters idTowaru and kodKreskowy; only the table names are
                // inserted as text.
                zapytanie = string.Format(zapytanie, _tabelaPozycja, _tabelaDokument);
                ctx.ExecuteCommand(zapytanie, idTowaru, kodKreskowy);
                // Set as soon as the update is sent, without checking how many rows it changed.
                CzuUdaloSieSkojarzyc = true;
            }
        }

        public void BeginExecute(EventHandler<DataPortalResult<SkojarzTowarAuto>> finished)
        {
            DataPortal.BeginExecute(this, finished);
        }
    }
}
