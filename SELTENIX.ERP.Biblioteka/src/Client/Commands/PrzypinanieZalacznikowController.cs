/*
 * Attaches library elements to an object's attachment list and skips those already on it. The
 * form-scope overload checks the form, then reads the current list and the table and object ids.
 * It passes them to the second overload, which runs an iterator through an asynchronous executor
 * while the UI is frozen. For each id, the iterator either assigns a result at once or fetches the
 * element and appends a row with its type name, thumbnail and description. When the executor
 * finishes, the UI is unfrozen and the caller's callback runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.ERP.Biblioteka.BO;
using SELTENIX.Core.Client.Interfaces;
using System.Linq.Expressions;
using SELTENIX.Core.Interfaces;
using static SELTENIX.ERP.Biblioteka.Winforms.Cops;

namespace SELTENIX.ERP.Biblioteka.Client.Commands
{
    public static class PrzypinanieZalacznikowController
    {
        public static LocalizationKey lkTrwaPrzypinanieZalacznikowBiblioteki = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Button, Key = "TrwaPrzypinanieZalacznikowBiblioteki", PL = "Trwa przypinanie załączników biblioteki" };
        public static void BeginDodajElementyBibliotekiDoListy(Scope scope, List<long> listaIdNowych, AsyncHandler finished)
        {
            // Any other scope, or another form, still gets its callback right away, with empty
            // arguments and no change to the data.
            if (!(scope is FormScope) || (((FormScope)scope).Name != "UstawElementyBibliotekiControl"))
            {
                finished(null, AsyncArgs.Empty);
                return;
            }


             var lista = scope.DataSet.Current as bibInterElementObiekts;
            // These are unboxing casts, so they throw if the stored values are not longs.
            var tableId = (long)scope.Elements["TableId"];
            var id = (long) scope.Elements["Id"];

            BeginDodajElementyBibliotekiDoListy(lista, tableId, id, listaIdNowych, finished);
           
        }
        public static void BeginDodajElementyBibliotekiDoListy(bibInterElementObiekts lista, long tableId, long idObiektu, List<long> listaIdNowych, AsyncHandler finished)
        {
            var ape = new AsyncProcessingExecutor("PrzypinanieZalacznikowController.BeginDodajElementyBibliotekiDoListy");
           
            ape.OnFinished += (o,e)=> 
                {
                    Ui.UnFreeze();
                    finished(o, AsyncArgs.Empty);
                };

            // The ids are copied to an array, so changes made later to the caller's list do not
            // change which ids are processed.
            ape.BeginExec(DodajZalacznikiDoListyAsyncEnum(ape, lista, listaIdNowych.ToArray(), idObiektu, tableId));
            Ui.Freeze(lkTrwaPrzypinanieZalacznikowBiblioteki);
        }
        static IEnumerable<int> DodajZalacznikiDoListyAsyncEnum(
            AsyncProcessingExecutor ape, 
            bibInterElementObiekts lista,  
            long[] idElementow,
            long id,
            long tableId)
        {
                // Each id yields once, either after assigning a result directly or after starting
                // a fetch whose callback assigns the result later.
                foreach (var idElem in idElementow)
                {
                    if(CzyElementJestPowiazany(lista, idElem))
                    {
                        ape.AssignResult(EventArgs.Empty);
                    }
                    else 
                    bibElement.BeginGetChild(idElem, (o,e)=>
                        {
                            // On a failed fetch, no row is added and the error is passed on as the
                            // result.
                            if(e.Error != null)
                            {
                                ape.AssignResult(new AsyncArgs{Argument = e, Error = e.Error});
                            }
                            else
                            {
                                var el = lista.AddNew();
                                el.Id = id;
                                el.TableId = tableId;
                                el.IdElementu = idElem;

                                var bo = e.Object;
                                el.Element = bo;
                                // The type lookup uses the cache indexer, so an element whose type
                                // id is not cached throws here.
                                var typElementu = LocalCache.TypyElementowBiblioteki[e.Object.IdTypuElementu];
                                el.TypZalacznika = typElementu.Nazwa;
                                el.Miniatura = PrzypinanieZalacznikowController.PobierzMiniatureCache(bo, typElementu);
                                el.Opis = bo.Opis;
                                ape.AssignResult(e);
                            }
                        });
                    yield return 1;
                }
        }

        public static byte[] PobierzMiniatureCache(bibElement element, bibTypElementu typ)
        {
            // A thumbnail cached for the file extension takes priority. Otherwise, an element with
            // type id 2 keeps its own thumbnail and every other element gets its type's thumbnail.
            if(!string.IsNullOrEmpty(element.RozszerzeniePliku))
                if (LocalCache.TypyPlikowBiblioteki.ContainsKey(element.RozszerzeniePliku)) return LocalCache.TypyPlikowBiblioteki[element.RozszerzeniePliku].Miniatura;
            if (element.IdTypuElementu == 2) return element.Miniatura; else return typ.Miniatura;
        }

        public static bool CzyElementJestPowiazany(bibInterElementObiekts lista, long id)
        {
            // A linear scan, so checking n ids against m rows costs n·m comparisons.
            foreach (var el in lista)
            {
                if (el.IdElementu == id) return true;
            }

            return false;
        }
    }
}
