using System;
using System.Data.SqlClient;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class SemaforCriteria
	{
		/// <summary>
		/// Zakłada semafor sesji na podmiocie (wspPodmiot: kontrahent, pracownik, urząd), gdy nie trzyma go inna
		/// sesja; blokada tej samej sesji jest odnawiana. Gdy podmiot trzyma inna sesja, rzuca wyjątek z jej
		/// użytkownikiem.
		/// </summary>
		internal void ZalozSemaforPodmiotu()
		{
			long id = Convert.ToInt64(UID);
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
				cmd.Parameters.AddWithValue("@timeout", TimeOut);
				cmd.Parameters.AddWithValue("@sesja", SessionId);
				cmd.Parameters.AddWithValue("@id", id);
				conn.Open();
				using (var reader = cmd.ExecuteReader())
				{
					if (reader.Read())
						throw new BussinesException(lkDokumentZablokowany.Localize(reader.IsDBNull(0) ? Owner : reader.GetString(0)));
				}
			}
		}
	}
}
