/*
 * Configures autocomplete lookups over document lines. Two FullTextQuerySettings subclasses hold
 * the SQL, the fixed filter, the searched columns and the ordering. Two configuration methods take
 * such settings from the caller, wrap them in a StandardLookupAdapter<hanDodatkowyKoszt>, define
 * the result columns and the popup, and add an AddNew action. The column lists must therefore
 * match the aliases selected by whichever settings class is passed in. Both settings classes read
 * the session id when they are constructed and hide lines of documents whose semaphore is held by
 * another session.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;

using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Controls;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    static class ListaKosztowLookupConfiguration
    {
        /// <summary>
        /// Lists lines of commercial documents flagged as cost lines; the inner join on wspDokument
        /// drops lines without such a row, while the header, currency and unit come from left joins
        /// and may be null.
        /// </summary>
        public class PozycjeKosztoweSeettings : FullTextQuerySettings
        {
            public PozycjeKosztoweSeettings()
                : base()
            {
                // Base-currency values multiply the document-currency amount by the header's
                // KursDoDochodowego, e.g. net 100 at a rate of 4.3 gives WartoscNettoBazowa 430;
                // with no matching header the product is null.
                MainSelectString =
@"  select p.IdDokumentu, p.IdPozycji,p.LP,p.Nazwa,p.Indeks,pjdm.Nazwa NazwaJednostkiMiary,p.Ilosc,p.WartoscNetto*h.KursDoDochodowego WartoscNettoBazowa,p.WartoscBrutto*h.KursDoDochodowego WartoscBruttoBazowa,h.Numer,h.NumerObcy,h.DataWystawienia,p.WartoscStawkiVat
        ,w.Symbol SymbolWaluty,p.WartoscNetto WartoscNetto,p.WartoscBrutto WartoscBrutto
    from [dbo].[hanPozycjaDokumentuHandlowego] p
    inner join [dbo].[wspDokument] d on p.IdDokumentu=d.IdDokumentu
    left join [dbo].[hanDokumentHandlowy] h on h.IdDokumentu=p.IdDokumentu
    left join [dbo].[finWaluta] w on w.IdWaluty=h.IdWaluty
    left join dbo.towVwJednostkaMiary pjdm on pjdm.IdJednostkiMiary=p.IdJednostkiMiary
";
                // A line is shown only when its document has no session semaphore or the semaphore
                // equals this session's id, which is read from Ops.CurrentSession when the
                // settings object is constructed, so an instance kept past a session change still
                // filters by the old id.
                StaticWhere = "p.CzyPozycjaKosztowa=1 and (d.UIDSesjiZakladaSemafor is null OR d.UIDSesjiZakladaSemafor = '" + Ops.CurrentSession.SessionId.ToString() + "')";
                // Typed text is matched against the document number, the foreign number and the
                // line name.
                WhereColumnNames = new[] { "h.Numer", "h.NumerObcy", "p.Nazwa" };
                AfterWhere = "order by h.DataWystawienia";
            }
        }

        /// <summary>
        /// Lists warehouse-document lines and reaches the linked commercial line and its document
        /// through left joins, so lines without such a link still appear, with null commercial
        /// columns.
        /// </summary>
        public class PozycjeZakupuSeettings : FullTextQuerySettings
        {
            public PozycjeZakupuSeettings()
                : base()
            {
                // The rate falls back to the warehouse document's KursWaluty when no commercial
                // document is linked, e.g. net 200 with a null KursDoDochodowego and KursWaluty
                // 4.5 gives 900. Indeks comes from towTowar rather than from the line, Numer is
                // the warehouse number, and the commercial number is aliased
                // NumerDokumentuHandlowego.
                MainSelectString =
@"  select dm.IdDokumentu, p.IdPozycji,p.LP,p.Nazwa,t.Indeks,pjdm.Nazwa NazwaJednostkiMiary,p.Ilosc,p.WartoscNetto*isnull(h.KursDoDochodowego,dm.KursWaluty) WartoscNettoBazowa,p.WartoscBrutto*isnull(h.KursDoDochodowego,dm.KursWaluty) WartoscBruttoBazowa,dm.Numer,dm.DataWystawienia,h.Numer NumerDokumentuHandlowego,h.NumerObcy,p.WartoscStawkiVat
        ,w.Symbol SymbolWaluty,p.WartoscNetto WartoscNetto,p.WartoscBrutto WartoscBrutto
    from dbo.magPozycjaDokumentuMagazynowego p
    inner join dbo.magDokumentMagazynowy dm on dm.IdDokumentu=p.IdDokumentuMagazynowego
    left join [dbo].[wspDokument] d on d.IdDokumentu=p.IdDokumentuMagazynowego
    left join [dbo].[hanPozycjaDokumentuHandlowego] ph on ph.IdPozycji = p.IdPozycjiDokumentuHandlowego
    left join [dbo].[hanDokumentHandlowy] h on h.IdDokumentu=ph.IdDokumentu
    left join [dbo].[finWaluta] w on w.IdWaluty=dm.IdWaluty
    left join [dbo].[towTowar] t on t.IdTowaru=p.IdTowaru
    left join dbo.towVwJednostkaMiary pjdm on pjdm.IdJednostkiMiary=p.IdJednostkiMiary
";
                // Restricted to document type ids 1 and 31; because wspDokument is left-joined
                // here, a line without such a row has a null semaphore and passes the session
                // check.
                StaticWhere = "dm.IdTypuDokumentu IN (1,31) and (d.UIDSesjiZakladaSemafor is null OR d.UIDSesjiZakladaSemafor = '" + Ops.CurrentSession.SessionId.ToString() + "')";
                WhereColumnNames = new[] { "dm.Numer", "h.Numer", "h.NumerObcy", "p.Nazwa" };
                // Sorting by date, then number, then LP keeps each document's lines together and
                // in line order.
                AfterWhere = "order by dm.DataWystawienia,dm.Numer,p.LP";
            }
        }

        /// <summary>
        /// Shows no NumerDokumentuHandlowego column, so it fits settings such as
        /// PozycjeKosztoweSeettings whose query selects no such alias.
        /// </summary>
        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem autoCompleteRI, FullTextQuerySettings settings)
        {
            StandardLookupAdapter<hanDodatkowyKoszt> adapter = new StandardLookupAdapter<hanDodatkowyKoszt>();
            adapter.QuerySettings = settings;

            // Each Name must equal a column alias from the settings' SELECT; WartoscBrutto is the
            // gross value in the document currency, not the base-currency value also selected.
            adapter.ResultViewColumns =new List<ColumnSettings>
			{
                    new ColumnSettings 
                    { 
                        Name = "LP",
                        FormatType = "html",
                        Width=30                                                 
                    },
			        new ColumnSettings 
                    { 
                        Name = "Nazwa",
                        FormatType = "html",
                         Width=200                       
                    },
                    new ColumnSettings 
                    { 
                        Name = "WartoscBrutto",
                        Format = "n",
                        Width=80
                    },
                    new ColumnSettings 
                    { 
                        Name = "Numer",
                        FormatType = "html",
                        Width=120                                                    
                    },
                    new ColumnSettings 
                    { 
                        Name = "DataWystawienia",
                        FormatType = "html",
                        Width=90                                                    
                    },
                    new ColumnSettings 
                    { 
                        Name = "NumerObcy",
                        FormatType = "html",
                        Width=120                                                      
                    },
                    new ColumnSettings 
                    { 
                        Name = "SymbolWaluty",                        
                        Format = "html",
                        Width=30 
                    }
			};
			adapter.TextColumnName = "Nazwa";

            // Make attaches the adapter to the repository item and returns the options whose
            // results view operator gets the popup size at the end.
            var opts = adapter.Make(autoCompleteRI);
            autoCompleteRI.QueryDelay = 500;

            // When the user adds a new object from the editor, the text typed so far becomes its
            // Numer.
            autoCompleteRI.ExtraActionsOperator.Add(new SELTENIX.Core.Controls.AutoComplete.ExtraActions.AddNew()
            {
                OnPrepareObject = (ob, str) => {
                    ((hanRozrachunek)ob).Numer = str;
                }
            });
            Common.ApplyConfigurations(autoCompleteRI, "Small");
            autoCompleteRI.AcceptLookupText = true;

            // Only the width is set; the height keeps the Size default of 0.
            opts.ResultsViewOperator.PopupSize = new Size
            {
                Width=800
            };
        }



        #region PozycjeZakupu
        

        /// <summary>
        /// Same setup as MakeStandardConfiguration plus a NumerDokumentuHandlowego column between
        /// DataWystawienia and NumerObcy. That alias is selected only by PozycjeZakupuSeettings,
        /// where Numer is the warehouse-document number.
        /// </summary>
        public static void MakePozycjeZakupuConfiguration(AutoCompleteRepositoryItem autoCompleteRI, FullTextQuerySettings settings)
        {
            StandardLookupAdapter<hanDodatkowyKoszt> adapter = new StandardLookupAdapter<hanDodatkowyKoszt>();
            adapter.QuerySettings = settings;

            adapter.ResultViewColumns = new List<ColumnSettings>
			{
                    new ColumnSettings 
                    { 
                        Name = "LP",
                        FormatType = "html",
                        Width=30                                                 
                    },
			        new ColumnSettings 
                    { 
                        Name = "Nazwa",
                        FormatType = "html",
                         Width=200                       
                    },
                    new ColumnSettings 
                    { 
                        Name = "WartoscBrutto",
                        Format = "n",
                        Width=80
                    },
                    new ColumnSettings 
                    { 
                        Name = "Numer",
                        FormatType = "html",
                        Width=120                                                    
                    },
                    new ColumnSettings 
                    { 
                        Name = "DataWystawienia",
                        FormatType = "html",
                        Width=90                                                    
                    },
                    new ColumnSettings 
                    { 
                        Name = "NumerDokumentuHandlowego",
                        FormatType = "html",
                        Width=120                                                    
                    },                    
                    new ColumnSettings 
                    { 
                        Name = "NumerObcy",
                        FormatType = "html",
                        Width=120                                                      
                    },
                    new ColumnSettings 
                    { 
                        Name = "SymbolWaluty",                        
                        Format = "html",
                        Width=30 
                    }
			};
            adapter.TextColumnName = "Nazwa";

            var opts = adapter.Make(autoCompleteRI);
            autoCompleteRI.QueryDelay = 500;

            autoCompleteRI.ExtraActionsOperator.Add(new SELTENIX.Core.Controls.AutoComplete.ExtraActions.AddNew()
            {
                OnPrepareObject = (ob, str) =>
                {
                    ((hanRozrachunek)ob).Numer = str;
                }
            });
            Common.ApplyConfigurations(autoCompleteRI, "Small");
            autoCompleteRI.AcceptLookupText = true;

            opts.ResultsViewOperator.PopupSize = new Size
            {
                Width = 800
            };
        }

        #endregion    
    }
}
