using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml;
using Csla;
using SELTENIX.ERP.Sys.BO;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Wczytuje do bazy migawkę XML danych (<see cref="SnapshotDataXmlCreatorCommand"/>, np. dane demonstracyjne):
	/// rekordy słowników, kartotek i dokumentów w kolejności pliku, każdy procedurą bazy
	/// dbo.Generated&lt;tabela&gt;SetXml, z postępem w zadaniu (sysZadanie) o podanym identyfikatorze.
	/// </summary>
	[Serializable]
	public class SnapshotDataXmlLoaderCommand : CommandBase
	{
		private readonly string _documentXMLText;

		public SnapshotDataXmlLoaderCommand(XmlDocument document, Guid idZadania)
		{
			_documentXMLText = document == null ? null : document.OuterXml;
			IdZadania = idZadania;
		}

		/// <summary>Zadanie, w którym zapisuje się postęp (Guid.Empty - bez postępu).</summary>
		public Guid IdZadania { get; private set; }

		/// <summary>
		/// Rekordy migawki w kolejności zapisu (tabela, XML rekordu): w Data/Slowniki i Data/Kartoteki elementy
		/// tabel (nazwa elementu to tabela) z rekordami, w Data/Dokumenty rekordy nazwane tabelą.
		/// </summary>
		public static List<KeyValuePair<string, string>> Rekordy(XmlDocument doc)
		{
			var wynik = new List<KeyValuePair<string, string>>();
			var data = doc == null || doc.DocumentElement == null ? null : doc.DocumentElement["Data"];
			if (data == null) return wynik;
			foreach (var sekcja in new[] { "Slowniki", "Kartoteki" })
				if (data[sekcja] != null)
					foreach (XmlElement tabela in data[sekcja].ChildNodes.OfType<XmlElement>())
						foreach (XmlElement rekord in tabela.ChildNodes.OfType<XmlElement>())
							wynik.Add(new KeyValuePair<string, string>(tabela.Name, rekord.OuterXml));
			if (data["Dokumenty"] != null)
				foreach (XmlElement rekord in data["Dokumenty"].ChildNodes.OfType<XmlElement>())
					wynik.Add(new KeyValuePair<string, string>(rekord.Name, rekord.OuterXml));
			return wynik;
		}

		protected override void DataPortal_Execute()
		{
			XmlDocument doc = null;
			if (!String.IsNullOrEmpty(_documentXMLText))
			{
				doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.LoadXml(_documentXMLText);
			}
			Wczytaj(doc, IdZadania);
		}

		/// <summary>Zapisuje rekordy migawki w bazie (na serwerze).</summary>
		internal static void Wczytaj(XmlDocument doc, Guid idZadania)
		{
			var rekordy = Rekordy(doc);
			if (idZadania != Guid.Empty)
				UtworzZadanie(idZadania, rekordy.Count);
			using (var cn = new SqlConnection(ConstantsBusinessEntities.ConnectionString))
			{
				cn.Open();
				int i = 0;
				foreach (var rekord in rekordy)
				{
					var cmd = new SqlCommand("dbo.Generated" + rekord.Key + "SetXml", cn) { CommandType = CommandType.StoredProcedure };
					cmd.Parameters.AddWithValue("@DaneXML", rekord.Value);
					cmd.Parameters.AddWithValue("@ZOffline", false);
					cmd.ExecuteNonQuery();
					i++;
					if (idZadania != Guid.Empty && (i % 10 == 0 || i == rekordy.Count))
						sysZadanie.DataPortal_UaktualnijPodstepZadania(idZadania, i, rekordy.Count, rekord.Key);
				}
			}
		}

		/// <summary>Zapis zadania, o którego postęp pyta okno postępu (gdy go jeszcze nie ma).</summary>
		private static void UtworzZadanie(Guid idZadania, int maxWartosc)
		{
			using (var ctx = SELTENIX.ERP.Sys.BO.ConstantsBusinessEntities.NewLinqDataContext())
			{
				if (ctx.sysZadanies.Any(z => z.IdZadania == idZadania)) return;
				ctx.sysZadanies.InsertOnSubmit(new SELTENIX.ERP.Sys.BO.DAL.sysZadanie
				{
					IdZadania = idZadania,
					DataUtworzenia = DateTime.Now,
					DataStartu = DateTime.Now,
					DataOstatniejModyfikacji = DateTime.Now,
					NazwaZadalnia = "Dane demonstracyjne",
					Wartosc = 0,
					MaxWartosc = maxWartosc,
					Rozpoczeto = true
				});
				ctx.SubmitChanges();
			}
		}
	}
}
