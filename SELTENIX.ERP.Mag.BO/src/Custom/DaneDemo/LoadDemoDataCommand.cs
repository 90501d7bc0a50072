using System;
using System.IO;
using System.Xml;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Zip;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Wczytuje dane demonstracyjne programu do (pustej) bazy: plik DemoSELTENIX.Faktura.xml (program Faktura) albo
	/// DemoSELTENIX.Biznes.xml z archiwum Demo.zip obok programu (albo z katalogu z ustawienia deweloperskiego
	/// DemoPath), wczytany jak migawka <see cref="SnapshotDataXmlLoaderCommand"/>, z postępem w podanym zadaniu.
	/// </summary>
	[Serializable]
	public class LoadDemoDataCommand : CommandBase
	{
		public LoadDemoDataCommand(Guid idZadania)
		{
			IdZadania = idZadania;
		}

		/// <summary>Zadanie, w którym zapisuje się postęp (Guid.Empty - bez postępu).</summary>
		public Guid IdZadania { get; private set; }

		protected override void DataPortal_Execute()
		{
			SnapshotDataXmlLoaderCommand.Wczytaj(PlikDemo(), IdZadania);
		}

		/// <summary>Plik danych demonstracyjnych programu.</summary>
		private XmlDocument PlikDemo()
		{
			var nazwa = Ops.VersionInfo.Application == ApplicationEnum.Faktura ? "DemoSELTENIX.Faktura.xml" : "DemoSELTENIX.Biznes.xml";
			var demoPath = Ops.DevSettings.GetKeyValue("SELTENIX.ERP.Mag", "DemoPath");
			IFileStructure fs = demoPath == null
				? (IFileStructure)new ZipRep(Path.Combine(Path.GetDirectoryName(GetType().Assembly.Location), "Demo.zip"))
				: new FileRep { RootPath = demoPath };
			foreach (IFileStructureFileItem item in fs.GetFiles(""))
			{
				if (Path.GetFileName(item.RepositoryPath) != nazwa) continue;
				var doc = new XmlDocument();
				doc.XmlResolver = null;
				using (var str = fs.GetFileReadStream(item.RepositoryPath))
					doc.Load(str);
				return doc;
			}
			throw new FileNotFoundException(nazwa);
		}
	}
}
