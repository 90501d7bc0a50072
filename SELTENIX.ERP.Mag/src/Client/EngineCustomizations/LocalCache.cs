/*
 * Loads four lists into the shared Cops.Registry.Cache under the keys TypyDokumentu, StawkiVat,
 * TypyTowaru and FunduszePromocji, and lets callers read three of them back as typed dictionaries.
 * BeginLoad wires the caller's handler to the executor's OnFinished and then runs LoadCache
 * through it. LoadCache starts all four BeginGet requests without waiting between them, and each
 * callback reports back to the same executor. The typed properties read the shared cache, so they
 * rely on the matching request having already stored its entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.ERP.Mag.BO;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.Client.EngineCustomizations
{
    internal class LocalCache
    {
        private IEnumerator<int> LoadCache(AsyncProcessingExecutor ape)
        {
            wspTypDokumentus.BeginGet(
                (o, e) =>
                {
                    // A failed request leaves the cache key untouched, so any value from an
                    // earlier load stays in place.
                    if (e.Error == null)
                    {
                        ((ExtendedDictionary<string, object>)Cops.Registry.Cache)["TypyDokumentu"] = e.Object.ToDictionary(t => t.IdTypuDokumentu);
                    }
                    // This runs on success and failure alike, so the executor receives all four
                    // results.
                    ape.AssignResult(e);
                }
                );
            sloStawkaVats.BeginGet(
                (o, e) =>
                {
                    if (e.Error == null)
                    {
                        ((ExtendedDictionary<string, object>)Cops.Registry.Cache)["StawkiVat"] = e.Object.ToDictionary(t => t.IdStawkiVat);
                    }
                    ape.AssignResult(e);
                }
                );
            towTypTowarus.BeginGet(
                (o, e) =>
                {
                    if (e.Error == null)
                    {
                        ((ExtendedDictionary<string, object>)Cops.Registry.Cache)["TypyTowaru"] = e.Object.ToDictionary(t => t.IdTypu);
                    }
                    ape.AssignResult(e);
                }
                );
            sloFunduszPromocjis.BeginGet(
                (o, e) =>
                {
                    if (e.Error == null)
                    {
                        ((ExtendedDictionary<string, object>)Cops.Registry.Cache)["FunduszePromocji"] = e.Object.ToDictionary(t => t.IdFunduszu);
                    }
                    ape.AssignResult(e);
                }
                );

            // This yields 4, the number of requests started above.
            yield return 4;
        }

        public void BeginLoad(EventHandler ended)
        {
            AsyncProcessingExecutor ape = new AsyncProcessingExecutor("LocalCache.Load");
            ape.OnFinished +=
                (o, e) =>
                {
                    // The handler gets the first error's args if any request failed, otherwise
                    // empty args.
                    ended(this, ape.GetFirstErrorArgsOrEmpty());
                }
                ;
            ape.BeginExec(LoadCache(ape));
        }


        public Dictionary<int, wspTypDokumentu> TypyDokumentu
        {
            get
            {
                // The cast assumes the entry holds a dictionary keyed by IdTypuDokumentu.
                return (Dictionary<int, wspTypDokumentu>)((ExtendedDictionary<string, object>)Cops.Registry.Cache)["TypyDokumentu"];
            }
        }

        public Dictionary<int, sloStawkaVat> StawkiVat
        {
            get
            {
                return (Dictionary<int, sloStawkaVat>)((ExtendedDictionary<string, object>)Cops.Registry.Cache)["StawkiVat"];
            }
        }

        public Dictionary<int, towTypTowaru> TypyTowaru
        {
            get
            {
                return (Dictionary<int, towTypTowaru>)((ExtendedDictionary<string, object>)Cops.Registry.Cache)["TypyTowaru"];
            }
        }
    }
}
