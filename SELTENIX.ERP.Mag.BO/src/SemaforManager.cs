using System;
using System.Data.SqlClient;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Blokady (semafory sesji w wspDokument) dokumentów wybieranych do innego dokumentu: założenie
	/// blokady bieżącej sesji i jej zwolnienie.
	/// </summary>
	public static class SemaforManager
	{
		/// <summary>
		/// Stan blokady dokumentu po próbie jej założenia.
		/// </summary>
		[Serializable]
		public class InformacjaOSemaforze
		{
			/// <summary>Czy blokada należy do bieżącej sesji (założona albo odnowiona).</summary>
			public bool IsOwn { get; set; }
			/// <summary>Użytkownik sesji, która trzyma blokadę.</summary>
			public string Owner { get; set; }
		}

		/// <summary>
		/// Zakłada na dokumencie blokadę bieżącej sesji, gdy nie trzyma go inna sesja (blokada tej samej
		/// sesji jest odnawiana). Gdy trzyma go inna sesja, SemaphoreInfo podaje jej użytkownika.
		/// </summary>
		[Serializable]
		public class ZablokujDokument : CommandBase
		{
			private readonly long _IdDokumentu;
			private readonly Guid _SessionId;
			private readonly string _Owner;

			public InformacjaOSemaforze SemaphoreInfo { get; private set; }

			public ZablokujDokument(long idDokumentu)
			{
				_IdDokumentu = idDokumentu;
				if (Sessions.Current != null)
				{
					_SessionId = Sessions.Current.SessionId;
					_Owner = Sessions.Current.User == null ? null : Sessions.Current.User.UserLogin;
				}
			}

			protected override void DataPortal_Execute()
			{
				using (var conn = new SqlConnection(ConstantsBusinessEntities.ConnectionString))
				using (var cmd = new SqlCommand(@"update wspDokument set UIDSesjiZakladaSemafor=@sesja,DataZakladaniaSemafor=getutcdate()
where IdDokumentu=@id and (UIDSesjiZakladaSemafor is null or UIDSesjiZakladaSemafor=@sesja)
if @@rowcount=0
  select s.LoginUzytkownika from wspDokument o left join sysAktywnaSesja s on s.UIDSesji=o.UIDSesjiZakladaSemafor where o.IdDokumentu=@id", conn))
				{
					cmd.Parameters.AddWithValue("@sesja", _SessionId);
					cmd.Parameters.AddWithValue("@id", _IdDokumentu);
					conn.Open();
					using (var reader = cmd.ExecuteReader())
					{
						if (reader.Read())
							SemaphoreInfo = new InformacjaOSemaforze { IsOwn = false, Owner = reader.IsDBNull(0) ? null : reader.GetString(0) };
						else
							SemaphoreInfo = new InformacjaOSemaforze { IsOwn = true, Owner = _Owner };
					}
				}
			}
		}

		/// <summary>
		/// Zwalnia asynchronicznie blokadę dokumentu (Procedures.UsunSemaforDokumentu).
		/// </summary>
		public static void OblokujDokument(long idDokumentu, AsyncHandler handler)
		{
			DataPortal.BeginExecute(new Procedures.UsunSemaforDokumentu(idDokumentu), (o, e) =>
			{
				handler(o, new AsyncArgs { Error = e.Error });
			});
		}
	}
}
