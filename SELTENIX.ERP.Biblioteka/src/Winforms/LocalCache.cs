/*
 * Fetches element types and file types asynchronously into the shared registry cache as keyed
 * dictionaries, and exposes these and two table-name maps (not written here) as typed properties.
 * BeginLoad creates an executor, passes it the iterator from LoadCache, and calls the caller's
 * handler when the executor finishes, passing the first error's args or empty args.
 */
namespace SELTENIX.ERP.Biblioteka.Winforms
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	using Core.Interfaces;
	using Csla;

	using Biblioteka.BO;
	using Csla.Reflection;

	internal class LocalCache
	{
		System.Collections.Generic.IEnumerator<int> LoadCache(SELTENIX.Core.Interfaces.AsyncProcessingExecutor ape)
		{
			bibTypElementus.BeginGet(// Pobierz zawsze cache dla typów elementów
				(o, e) =>
				{
					if (e.Error == null)
						Cops.Registry.Cache["TypyElementowBiblioteki"] = e.Object.ToDictionary(t => t.IdTypu);
					
					// Runs even when the fetch fails, so each request reports its outcome to the
					// executor.
					ape.AssignResult(e);
				});

			bibTypPlikus.BeginGet((o, e) =>
				{
					if (e.Error == null)
						Cops.Registry.Cache["TypyPlikowBiblioteki"] = e.Object.ToDictionary(t => t.Rozszerzenie);

					ape.AssignResult(e);
				});

			// Yields 2, one for each request started above.
			yield return 2;
		}
		
		public void BeginLoad(EventHandler ended)
		{
			var ape = new SELTENIX.Core.Interfaces.AsyncProcessingExecutor("LocalCache.Load");
			ape.OnFinished += (o, e) => ended(this, ape.GetFirstErrorArgsOrEmpty());
			ape.BeginExec(LoadCache(ape));	
		}

		public Dictionary<int,bibTypElementu> TypyElementowBiblioteki
		{
			get { return (Dictionary<int, bibTypElementu>)Cops.Registry.Cache["TypyElementowBiblioteki"]; }
		}

		public Dictionary<string, bibTypPliku> TypyPlikowBiblioteki
		{
			get { return (Dictionary<string, bibTypPliku>)Cops.Registry.Cache["TypyPlikowBiblioteki"]; }
		}

		public Dictionary<int, string> SysNazwyTabel
		{
			get { return (Dictionary<int, string>)Cops.Registry.Cache["SysNazwyTabel"]; }
		}

		public Dictionary<string, int> SysIdTabel
		{
			get { return (Dictionary<string, int>)Cops.Registry.Cache["SysIdTabel"]; }
		}
	}
}
