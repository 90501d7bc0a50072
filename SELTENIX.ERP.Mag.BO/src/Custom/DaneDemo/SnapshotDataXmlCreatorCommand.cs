using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Tworzy migawkę XML danych bazy (np. plik danych demonstracyjnych, który wczytuje
	/// <see cref="SnapshotDataXmlLoaderCommand"/>): element SnapshotXmlData (uid) z SessionDetails (Name,
	/// Description, CreationTime, DataSource, DbName) i Data, w nim Slowniki i Kartoteki z elementem na tabelę
	/// (nazwa elementu to tabela) z jej rekordami oraz Dokumenty z rekordami dokumentów (element rekordu nazwany
	/// tabelą) w kolejności daty wystawienia. Rekord to XML funkcji bazy dbo.Generated&lt;tabela&gt;GetXml.
	/// </summary>
	[Serializable]
	public class SnapshotDataXmlCreatorCommand : CommandBase
	{
		/// <summary>Tabele słowników i kartotek migawki w kolejności zapisu: sekcja, tabela, klucz.</summary>
		internal static readonly string[][] Tabele =
		{
			new[] { "Slowniki", "sloJednostkaMiary", "IdJednostki" },
			new[] { "Slowniki", "finWaluta", "IdWaluty" },
			new[] { "Slowniki", "towTypCeny", "IdTypuCeny" },
			new[] { "Slowniki", "towGrupaTowaru", "IdGrupy" },
			new[] { "Slowniki", "konGrupaKontrahenta", "IdGrupy" },
			new[] { "Slowniki", "tagTag", "IdTagu" },
			new[] { "Kartoteki", "wspAdres", "IdAdresu" },
			new[] { "Kartoteki", "hanLokalizacja", "IdLokalizacji" },
			new[] { "Kartoteki", "hanKonfiguracjaLokalizacji", "IdKonfiguracji" },
			new[] { "Kartoteki", "magLokalizacja", "IdLokalizacji" },
			new[] { "Kartoteki", "finRachunekBankowy", "IdRachunku" },
			new[] { "Kartoteki", "finKasa", "IdKasy" },
			new[] { "Kartoteki", "praPracownik", "IdPracownika" },
			new[] { "Kartoteki", "konKontrahent", "IdKontrahenta" },
			new[] { "Kartoteki", "konKontakt", "IdKontaktu" },
			new[] { "Kartoteki", "towTowar", "IdTowaru" },
			new[] { "Kartoteki", "towJednostkaMiary", "IdJednostkiMiary" },
			new[] { "Kartoteki", "towCenaTowaru", "IdTowaru,IdTypuCeny" },
			new[] { "Kartoteki", "towKodKreskowy", "IdKodu" },
			new[] { "Kartoteki", "towCenaKoduKreskowego", "IdCenyKodu" },
		};

		/// <summary>Dokumenty: zamówienia, dokumenty handlowe oraz magazynowe i finansowe, które nie pochodzą z dokumentu handlowego.</summary>
		private const string DokumentySql = @"
select Xml from 
    (
        select IdZamowienia as Id, DataWystawienia, dbo.GeneratedhanZamowienieGetXml(IdZamowienia) as Xml
        from dbo.hanZamowienie with (nolock)
        union all
        select IdDokumentu, DataWystawienia, dbo.GeneratedhanDokumentHandlowyGetXml(IdDokumentu)
        from dbo.hanDokumentHandlowy with (nolock)
        union all
        select IdDokumentu, DataWystawienia, dbo.GeneratedmagDokumentMagazynowyGetXml(IdDokumentu)
        from dbo.magDokumentMagazynowy with (nolock) where IdDokumentuHandlowego is null
        union all
        select IdDokumentu, DataWystawienia, dbo.GeneratedhanDokumentFinansowyGetXml(IdDokumentu)
        from dbo.hanDokumentFinansowy with (nolock) where IdDokumentuHandlowego is null
    ) dok
order by DataWystawienia, Id";

		private readonly string _name;
		private readonly string _description;
		private string _documentXMLText;

		[NonSerialized]
		private XmlDocument _documentXML;

		public SnapshotDataXmlCreatorCommand()
			: this("Snapshot", null)
		{
		}

		public SnapshotDataXmlCreatorCommand(string name, string description)
		{
			_name = name;
			_description = description;
		}

		/// <summary>Migawka (po wykonaniu; null, gdy jej nie ma).</summary>
		public XmlDocument DocumentXML
		{
			get
			{
				if (_documentXML == null && !String.IsNullOrEmpty(_documentXMLText))
				{
					_documentXML = new XmlDocument();
					_documentXML.LoadXml(_documentXMLText);
				}
				return _documentXML;
			}
		}

		protected override void DataPortal_Execute()
		{
			var doc = new XmlDocument();
			doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
			var root = doc.CreateElement("SnapshotXmlData");
			root.SetAttribute("uid", Guid.NewGuid().ToString());
			doc.AppendChild(root);

			using (var cn = new SqlConnection(ConstantsBusinessEntities.ConnectionString))
			{
				cn.Open();
				var session = doc.CreateElement("SessionDetails");
				root.AppendChild(session);
				Dodaj(session, "Name", _name);
				if (!String.IsNullOrEmpty(_description))
					Dodaj(session, "Description", _description);
				Dodaj(session, "CreationTime", DateTime.Now.ToString());
				Dodaj(session, "DataSource", cn.DataSource);
				Dodaj(session, "DbName", cn.Database);

				var data = doc.CreateElement("Data");
				root.AppendChild(data);
				var sekcje = new Dictionary<string, XmlElement>();
				foreach (var s in new[] { "Slowniki", "Kartoteki", "Dokumenty" })
					data.AppendChild(sekcje[s] = doc.CreateElement(s));

				foreach (var t in Tabele)
				{
					var tabela = doc.CreateElement(t[1]);
					sekcje[t[0]].AppendChild(tabela);
					DodajRekordy(cn, String.Format("select dbo.Generated{0}GetXml({1}) from dbo.{0} with (nolock)", t[1], t[2]), tabela);
				}
				DodajRekordy(cn, DokumentySql, sekcje["Dokumenty"]);
			}
			_documentXML = doc;
			_documentXMLText = doc.OuterXml;
		}

		private static void Dodaj(XmlElement parent, string name, string text)
		{
			var e = parent.OwnerDocument.CreateElement(name);
			e.InnerText = text;
			parent.AppendChild(e);
		}

		private static void DodajRekordy(SqlConnection cn, string sql, XmlElement parent)
		{
			using (var cmd = new SqlCommand(sql, cn))
			using (var reader = cmd.ExecuteReader())
			{
				while (reader.Read())
				{
					if (reader.IsDBNull(0)) continue;
					var fragment = parent.OwnerDocument.CreateDocumentFragment();
					fragment.InnerXml = reader.GetSqlXml(0).Value;
					parent.AppendChild(fragment);
				}
			}
		}
	}
}
