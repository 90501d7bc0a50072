using System;
using System.Data.SqlClient;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class konKontrahent
	{
		/// <summary>
		/// Tworzy asynchronicznie nowy obiekt konKontrahent (bez kryteriów).
		/// </summary>
		public static void BeginNew(EventHandler<DataPortalResult<konKontrahent>> handlercompleted)
		{
			DataPortal.BeginCreate<konKontrahent>(handlercompleted);
		}

		public static LocalizationKey lkKontrahentZablokowany = new LocalizationKey("SELTENIX.ERP.Mag.BO") { PurposeEnum = LocalizationPurposeEnum.Message, Key = "KontrahentZablokowanySemafor", PL = "Kontrahent jest edytowany przez użytkownika {0}." };

		/// <summary>
		/// Pobiera asynchronicznie kontrahenta, zakładając na nim semafor sesji z kryteriów.
		/// </summary>
		public static void BeginGet(SemaforCriteria criteria, EventHandler<DataPortalResult<konKontrahent>> handlercompleted)
		{
			DataPortal.BeginFetch<konKontrahent>(criteria, handlercompleted);
		}

		/// <summary>
		/// Zakłada semafor sesji na kontrahencie (wiersz wspPodmiot), jak SemaforCriteria na dokumencie: blokada tej
		/// samej sesji jest odnawiana, a gdy kontrahenta trzyma inna sesja, rzuca wyjątek z jej użytkownikiem.
		/// </summary>
		private void DataPortal_Fetch(SemaforCriteria criteria)
		{
			long id = Convert.ToInt64(criteria.UID);
			using (var conn = new SqlConnection(ConstantsBusinessEntities.ConnectionString))
			using (var cmd = new SqlCommand(@"declare @date datetime, @datetimeout datetime
set @date=getutcdate()
if @timeout>0
  set @datetimeout = dateadd(ss,@timeout,@date)
update wspPodmiot set UIDSesjiZakladaSemafor=@sesja,DataZakladaniaSemafor=@date,DataWygasnieciaSemafor=@datetimeout
where IdPodmiotu=@id and (UIDSesjiZakladaSemafor is null or UIDSesjiZakladaSemafor=@sesja)
if @@rowcount=0
  select s.LoginUzytkownika from wspPodmiot o left join sysAktywnaSesja s on s.UIDSesji=o.UIDSesjiZakladaSemafor where o.IdPodmiotu=@id", conn))
			{
				cmd.Parameters.AddWithValue("@timeout", criteria.TimeOut);
				cmd.Parameters.AddWithValue("@sesja", criteria.SessionId);
				cmd.Parameters.AddWithValue("@id", id);
				conn.Open();
				using (var reader = cmd.ExecuteReader())
				{
					if (reader.Read())
						throw new BussinesException(lkKontrahentZablokowany.Localize(reader.IsDBNull(0) ? criteria.Owner : reader.GetString(0)));
				}
			}
			DataPortal_Fetch(new SingleCriteria<konKontrahent, long>(id));
		}

		/// <summary>
		/// Zapisuje obiekt <paramref name="obj"/> jako tekst XML (NetDataContractSerializer, formater XML obiektów CSLA).
		/// </summary>
		public string SerializeObject(object obj)
		{
			using (StringWriter writer = new StringWriter())
			{
				using (XmlWriter xml = XmlWriter.Create(writer))
					new NetDataContractSerializer().WriteObject(xml, obj);
				return writer.ToString();
			}
		}
	}
}
