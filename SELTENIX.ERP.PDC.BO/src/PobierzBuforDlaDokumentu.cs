/*
 * Builds an in-memory document draft from a stored collector buffer by running as a CSLA data
 * portal command. The caller sets the public input properties, then calls BeginExecute.
 * DataPortal_Execute then reads the buffer header and rows by id and turns each realizable row
 * into a BuforPozycja in Bufor. It fills in product, unit, stock and price data for each row.
 * Product data is cached per product id in Towary for one run, so stock given to earlier rows
 * lowers what later rows of the same product can take. Three flags report rows with no product,
 * rows skipped for lack of stock, and rows only partly realized.
 */
namespace SELTENIX.ERP.PDC.BO 
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Csla;
    using SELTENIX.ERP.PDC.BO.DAL;
    using SELTENIX.ERP.Biblioteka.Interfaces;
    using SELTENIX.ERP.PDC.Interfaces.Custom;
    using SmartAssembly.Attributes;

    /// <summary>
    /// Klasa zwiera algorytm pobierania bufora kolektora danych 
    /// dla potrzeb załadowania danych do dokumentu sprzedażowego.
    /// </summary>
    [Serializable]
    public class PobierzBuforDlaDokumentu : CommandBase
    {
        /// <summary>
        /// Buffer id fixed by the constructor and read only by DataPortal_Execute.
        /// </summary>
        private long idBufora;

        /// <summary>
        /// Per-run cache of product data keyed by product id; it is not serialized and is recreated
        /// at the start of every DataPortal_Execute.
        /// </summary>
        [NonSerialized]
        private Dictionary<Int64, DaneTowaru> Towary;

        public long IdMagazynu { get; set; }
        /// <summary>
        /// When true, each row's quantity is limited by the running available stock of its product
        /// in IdMagazynu.
        /// </summary>
        public bool CzyKontrolaStanow { get; set; }
        /// <summary>
        /// Price type used for the product price lookup when CzyPobieracOstatniaCeneZakupu is
        /// false; 0 skips the lookup, leaving product prices at 0.
        /// </summary>
        public int IdTypuCeny { get; set; }
        public long IdKontrahenta { get; set; }
        public bool CzyPobieracOstatniaCeneZakupu { get; set; }
        /// <summary>
        /// Result of the command, built up row by row; it holds whatever rows were added before an
        /// early return.
        /// </summary>
        public BuforDokument Bufor {get;private set;}

        /// <summary>
        /// Set when a row has no product; the run stops at that row, so Bufor keeps only the rows
        /// before it.
        /// </summary>
        public bool CzySaNieskojarzonePozycje { get; private set; }
        /// <summary>
        /// Set when a row got zero quantity because its product had no available stock left.
        /// </summary>
        public bool CzyZostalyPominietePozycje { get; private set; }
        /// <summary>
        /// Set when a row got less than its full quantity to realize.
        /// </summary>
        public bool CzyRealizacjiPozycjiNieWCalosci { get; set; }

        /// <summary>
        /// Inicjalizuje nowy obiekt <see cref="PobierzBuforDlaDokumentu"/> class.
        /// </summary>
        /// <param name="idbuf">The idbuf.</param>
        public PobierzBuforDlaDokumentu(long idbuf)
        {
            this.idBufora = idbuf;
        }

        /// <summary>
        /// Wykonuje algorytm otwarcia bufora.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            // Reset so stock drawn down in an earlier run does not carry over.
            this.Towary = new Dictionary<long, DaneTowaru>();

            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                var buf = pdcBuforNaglowek.Get(this.idBufora, ctx); 
                // Bufor is created before the loop, so an early return still leaves a header with
                // the rows gathered so far.
                this.Bufor = new BuforDokument {IdNaglowka=buf.IdNaglowka};
                foreach (var poz in buf.pdcBuforPozycjas)
                {
                    // A row without a product (null or 0) aborts the whole load rather than being
                    // skipped.
                    if (poz.IdTowaru == null || poz.IdTowaru==0)
                    {
                        this.CzySaNieskojarzonePozycje = true;
                        return;
                    }
                    // Rows with nothing left to realize are left out of Bufor entirely.
                    if (poz.IloscDoRealizacji == null || poz.IloscDoRealizacji==0)
                        continue;

                    
                    // Returns the shared cached instance, so changes to its IloscDostepna are seen
                    // by later rows of the same product.
                    var towar = PobierzTowar(ctx, poz.IdTowaru.Value);
                    var jm = ctx.ExecuteQuery<DaneJm>("select Nazwa,Przelicznik,isnull(WagaBrutto,0) WagaBrutto from dbo.towVwJednostkaMiary where IdJednostkiMiary={0}", poz.IdJednostki).SingleOrDefault();
                    // WagaBrutto is the unit weight times the row quantity, and 0 when the
                    // quantity is null; for example, 2.5 × 4 gives 10.
                    var pozFak = new BuforPozycja()
                    {
                        IdPozycji = poz.IdPozycji,
                        IdTowaru = poz.IdTowaru.Value,
                        IdJednostkiMiary = (int)poz.IdJednostki.Value,
                        NazwaJednostkiMiary = jm.Nazwa,
                        Przelicznik = jm.Przelicznik,
                        WagaBrutto = jm.WagaBrutto * poz.Ilosc ?? 0,
                        IdJednostkiPodstawowej = towar.IdJednostkiPodstawowej,
                        CenaNetto = poz.CenaNetto ?? 0,
                        CenaBrutto = poz.CenaBrutto ?? 0,
                        Ilosc = poz.Ilosc ?? 0,
                        IloscDoRealizacji = poz.IloscDoRealizacji.Value,
                        StanMagazynu=towar.StanMagazynu,
                        NazwaTowaru = towar.Nazwa,
                        Indeks = towar.Indeks,
                        IdStawkiVatSprzedazy = towar.IdStawkiVatSprzedazy,
                        NazwaStawkiVatSprzedazy = towar.NazwaStawkiVatSprzedazy,
                        WartoscStawkiVatSprzedazy = towar.WartoscStawkiVatSprzedazy,
                        IdStawkiVatZakupu = towar.IdStawkiVatZakupu,
                        NazwaStawkiVatZakupu = towar.NazwaStawkiVatZakupu,
                        WartoscStawkiVatZakupu = towar.WartoscStawkiVatZakupu,
                        KontrolaStanow = (int)towar.Rodzaj,
                        IdMetodyWydawaniaTowaru = towar.IdMetodyWydawaniaTowaru,
                    };
                    // Allocation example: with 10 available and two rows needing 6 and 7, the
                    // first gets 6, leaving 4; the second gets 4, sets
                    // CzyRealizacjiPozycjiNieWCalosci and keeps 3 to realize. A third row would
                    // get 0 and set CzyZostalyPominietePozycje.
                    if (this.CzyKontrolaStanow)
                    {
                        if (towar.IloscDostepna >= poz.IloscDoRealizacji && poz.IloscDoRealizacji!=null)
                            pozFak.IloscNaDokument = poz.IloscDoRealizacji.Value;
                        else if (towar.IloscDostepna <= 0)
                            {
                                pozFak.IloscNaDokument = 0;
                                this.CzyZostalyPominietePozycje = true;
                            }
                            else
                            {
                                pozFak.IloscNaDokument = towar.IloscDostepna;
                                this.CzyRealizacjiPozycjiNieWCalosci = true;
                            }
                        // Drawing down the cached availability makes later rows of this product
                        // see only what remains.
                        towar.IloscDostepna -= pozFak.IloscNaDokument;
                        // After this, IloscDoRealizacji holds the part not placed on the document.
                        pozFak.IloscDoRealizacji -= pozFak.IloscNaDokument;
                    }
                    else
                    {
                        // Without stock control the whole remaining quantity goes on the document
                        // and IloscDoRealizacji is left unchanged.
                        pozFak.IloscNaDokument = pozFak.IloscDoRealizacji;
                    }
                    // A zero row net price is replaced by the product price scaled by the unit
                    // factor; for example, 5 per base unit with Przelicznik 12 gives 60. The gross
                    // price is overwritten too, even if the row had one.
                    if (pozFak.CenaNetto == 0)
                    {
                        pozFak.CenaNetto = towar.CenaNetto * jm.Przelicznik;
                        pozFak.CenaBrutto = towar.CenaBrutto * jm.Przelicznik;
                    }
                    this.Bufor.Pozycje.Add(pozFak);
                }
            }
        }

        /// <summary>
        /// Pobieras the towar.
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        /// <param name="idtowaru">The idtowaru.</param>
        /// <returns></returns>
        private DaneTowaru PobierzTowar(DaLinqDataContext ctx,long idtowaru)
        {
            // The product is queried and priced only on its first use in a run; later calls return
            // the cached object.
            if (!this.Towary.ContainsKey(idtowaru))
            {
                // Left joins keep the product row when a VAT rate record is missing.
                var sqlCommand = @"
select t.IdTowaru
      ,t.Nazwa
      ,t.Indeks
      ,t.Rodzaj
      ,t.IdJednostkiPodstawowej
      ,t.IdStawkiVatSprzedazy 
      ,vs.Nazwa                  as NazwaStawkiVatSprzedazy
      ,vs.Wartosc                as WartoscStawkiVatSprzedazy
      ,t.IdStawkiVatZakupu
      ,vz.Nazwa                  as NazwaStawkiVatZakupu
      ,vz.Wartosc                as WartoscStawkiVatZakupu
      ,t.IdMetodyWydawaniaTowaru
      --,t.IdGrupy
      --,gr.Nazwa                 as NazwaGrupy
from dbo.towTowar               t
left join dbo.sloStawkaVat      vs on (t.IdStawkiVatSprzedazy = vs.IdStawkiVat) 
left join dbo.sloStawkaVat      vz on (t.IdStawkiVatZakupu = vz.IdStawkiVat) 
--left join dbo.towGrupaTowaru    gr on (t.IdGrupy = gr.IdGrupy) 
where IdTowaru={0}
" ;
                var towar = ctx.ExecuteQuery<DaneTowaru>(sqlCommand, idtowaru).SingleOrDefault();
                // The same stock figure serves as the displayed stock and as the starting point of
                // the running availability drawn down in DataPortal_Execute.
                decimal stan = StanyMagazynoweController.PodajStaRezerwacjiTowaru(ctx, this.IdMagazynu, idtowaru);
                towar.StanMagazynu = stan;
                towar.IloscDostepna = stan;
                // The last purchase price for IdKontrahenta takes precedence, and IdTypuCeny is
                // then ignored.
                if (this.CzyPobieracOstatniaCeneZakupu)
                {
                    var ostCena = Mag.BO.OstatniaCenaZakupu.PodajOstatniaCeneZakupuServer(idtowaru, this.IdKontrahenta);
                    towar.CenaNetto = ostCena.CenaNetto;
                    towar.CenaBrutto = ostCena.CenaBrutto;
                }
                else
                {
                    if (this.IdTypuCeny != 0)
                    {
                        sqlCommand = "select CenaNetto,CenaBrutto from towCenaTowaru where IdTowaru={0} and IdTypuCeny={1}";
                        // When no price exists for this price type, the product prices stay 0, so
                        // rows with zero prices stay at zero.
                        var cena = ctx.ExecuteQuery<CenaTowaru>(sqlCommand, idtowaru,this.IdTypuCeny).FirstOrDefault();
                        if (cena != null)
                        {
                            towar.CenaNetto = cena.CenaNetto;
                            towar.CenaBrutto = cena.CenaBrutto;
                        }
                    }
                }
                this.Towary.Add(idtowaru, towar);
            }
            return this.Towary[idtowaru];
        }

        /// <summary>
        /// Begins the execute.
        /// </summary>
        /// <param name="finished">The finished.</param>
        public void BeginExecute(EventHandler<DataPortalResult<PobierzBuforDlaDokumentu>> finished)
        {
            // Runs the command asynchronously through the data portal and passes the outcome to
            // the finished handler.
            Csla.DataPortal.BeginExecute<PobierzBuforDlaDokumentu>(this, finished);
        }


        /// <summary>
        /// Towar, tymczasowa klasa na potrzeby PobierzBufor
        /// </summary>
        public class DaneTowaru
        {
            public long IdTowaru { get; set; }
            public string Nazwa { get; set; }
            public string Indeks { get; set; }
            public byte Rodzaj { get; set; }
            public int IdJednostkiPodstawowej { get; set; }
            public int IdStawkiVatZakupu { get; set; }
            public string NazwaStawkiVatZakupu { get; set; }
            public decimal WartoscStawkiVatZakupu { get; set; }
            public int IdStawkiVatSprzedazy { get; set; }
            public string NazwaStawkiVatSprzedazy { get; set; }
            public decimal WartoscStawkiVatSprzedazy { get; set; }
            public int IdMetodyWydawaniaTowaru { get; set; }
            public decimal StanMagazynu { get; set; }
            public decimal IloscDostepna { get; set; }
            public decimal CenaNetto { get; set; }
            public decimal CenaBrutto { get; set; }
        }

        /// <summary>
        /// Unit data for a row: name, conversion factor to the base unit, and gross weight (0 when
        /// null in the view).
        /// </summary>
        public class DaneJm 
        {
            public string Nazwa { get; set; }
            public decimal Przelicznik { get; set; }
            public decimal WagaBrutto { get; set; }
        }

        /// <summary>
        /// Price row read by the price type lookup; IdTypuCeny is not selected, so it stays 0.
        /// </summary>
        public class CenaTowaru
        {
            public int IdTypuCeny { get; set; }
            public decimal CenaNetto { get; set; }
            public decimal CenaBrutto { get; set; }
        }
    }
}
