/*
 * Reads stored configuration resources from konfRepozytoriums for the current session user and
 * prepares new ones. Both ServerSideGetResources overloads build a SQL filter string from a module
 * list, the user ids -1, 0 and the session user, and a path prefix. They fetch the matching rows
 * and pass them to GetContainers, which reduces rows sharing a file name to one container whose
 * resource is already read. CreateRepositoryFile only prepares an unsaved record wrapped in a
 * container.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SELTENIX.Core.Interfaces.Configuration;
using SELTENIX.Core.Interfaces;
using System.IO;
using System.Collections;
using Csla;

namespace SELTENIX.ERP.Konfiguracje.BO.Infrastructure
{
	public class RepositoryAccess
	{
		/// <summary>
		/// Method to get object saved on server (Database)
		/// </summary>
		/// <param name="resourceGroup"></param>
		/// <param name="moduleNames"></param>
		/// <returns></returns>
		internal static IEnumerable<RepositoryItemContainer> ServerSideGetResources(string resourceGroup, string[] moduleNames = null)
		{
			string[] names = moduleNames;
			// A null module list means every name in Ops.BusinessModulesNames.
			if (names == null) names = Ops.BusinessModulesNames.ToArray();
			StringBuilder modulesName = new StringBuilder();
			foreach (string name in names)
			{
				if (modulesName.Length > 0) modulesName.Append(",");
				// Each name becomes a quoted SQL literal: names A and O'B give 'A','O''B'.
				modulesName.Append("'").Append(EscapeSql(name)).Append("'");
			}
			// The C# literal "\\%" is a backslash followed by %, so group Reports gives
			// PelnaSciezka like 'Reports\%', matching every path under that group. Rows with user
			// id -1 or 0 are returned to every user together with the session user's own rows.
			string criteriaFilter = "IdUzytkownika in (-1,0," + Ops.CurrentSession.UserId + ") and NazwaModulu in (" + modulesName.ToString() + ") and PelnaSciezka like '" + EscapeSql(resourceGroup) + "\\%'";
			konfRepozytoriums reps = konfRepozytoriums.Get(new SqlQueryCriteria(criteriaFilter));

			return GetContainers(reps);
		}


		/// <summary>
		/// Narrows the path pattern to names starting with nameStartsWith: group Reports and prefix
		/// Inv give like 'Reports\Inv%'.
		/// </summary>
		internal static IEnumerable<RepositoryItemContainer> ServerSideGetResources(string resourceGroup,string nameStartsWith, string[] moduleNames = null)
		{
			string[] names = moduleNames;
			if (names == null) names = Ops.BusinessModulesNames.ToArray();
			StringBuilder modulesName = new StringBuilder();
			foreach (string name in names)
			{
				if (modulesName.Length > 0) modulesName.Append(",");
				modulesName.Append("'").Append(EscapeSql(name)).Append("'");
			}
			string criteriaFilter = "IdUzytkownika in (-1,0," + Ops.CurrentSession.UserId + ") and NazwaModulu in (" + modulesName.ToString() + ") and PelnaSciezka like '" + EscapeSql(resourceGroup) + "\\" + EscapeSql(nameStartsWith) + "%'";
			konfRepozytoriums reps = konfRepozytoriums.Get(new SqlQueryCriteria(criteriaFilter));
			return GetContainers(reps);
		}

		private static string EscapeSql(string value)
		{
			// Doubles each single quote so the value stays inside its quoted SQL literal. Null
			// passes through unchanged, and StringBuilder appends it as nothing.
			return value == null ? value : value.Replace("'", "''");
		}

		/// <summary>
		/// Keys the results by file name without extension, so rows whose paths differ only in
		/// folder or extension compete for one slot. The row with the highest UserId wins: rows
		/// with ids -1, 0 and 7 leave the container built from the id-7 row. On equal ids the first
		/// row seen stays.
		/// </summary>
		internal static List<RepositoryItemContainer> GetContainers(konfRepozytoriums konfRepozytoriums)
		{
			ExtendedDictionary<string, RepositoryItemContainer> items = new ExtendedDictionary<string, RepositoryItemContainer>();

			RepositoryItemContainer ric;
			string key;
			RepositoryItemContainer existingItem;

			foreach (var reps in konfRepozytoriums)
			{
				key = Path.GetFileNameWithoutExtension(reps.Name);
				// A null result is treated as no entry for this key yet.
				existingItem = items.GetOrDefault(key);

				if (existingItem != null)
				{
					if (reps.ItemProps.UserId > ((IRepositoryItem) existingItem.File).ItemProps.UserId)
					{
						ric = new RepositoryItemContainer(reps);
						ric.Name = key;
						ric.Resource = ResourceReader.ReadResource(reps);
						items[key] = ric;
					}
				}
				else
				{
					ric = new RepositoryItemContainer(reps);
					ric.Name = key;
					ric.Resource = ResourceReader.ReadResource(reps);
					items[key] = ric;
				}

			}

			return items.Values.ToList();
		}

		/// <summary>
		/// Builds a record at resourceGroup\configurationName plus the extension ResourceReader
		/// gives for ob. For example, Reports, Monthly and a resource with extension .xml give
		/// Reports\Monthly.xml. Nothing is saved here.
		/// </summary>
		public RepositoryItemContainer CreateRepositoryFile(string module, string resourceGroup, string configurationName, object ob)
		{
			konfRepozytorium ric = konfRepozytorium.New();
			ric.NazwaModulu = module;
			ric.PelnaSciezka = resourceGroup + "\\" + configurationName + ResourceReader.GetResourceExtension(ob);
			// Id -1 is part of every user's filter in ServerSideGetResources.
			ric.IdUzytkownika = -1;
			ric.NazwaMaszyny = null;
			var cont = new RepositoryItemContainer(ric);
			return cont;
		}
	}
}
