using System;
using System.Data.SqlClient;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Kryteria pobrania dokumentu z założeniem semafora (blokady) sesji na wierszu wspDokument.
	/// </summary>
	[Serializable]
	public partial class SemaforCriteria : CriteriaBase
	{
		private System.Guid _SessionId;
		private String _Owner;
		private object _UID;
		private int _TimeOut;

		public System.Guid SessionId
		{
			get { return this._SessionId; }
			set { this._SessionId = value; }
		}
		public String Owner
		{
			get { return this._Owner; }
			set { this._Owner = value; }
		}
		/// <summary>Id dokumentu (IdDokumentu).</summary>
		public object UID
		{
			get { return this._UID; }
			set { this._UID = value; }
		}
		/// <summary>Czas ważności blokady w sekundach (0: bez wygaśnięcia).</summary>
		public int TimeOut
		{
			get { return this._TimeOut; }
			set { this._TimeOut = value; }
		}

		public SemaforCriteria()
			: base(typeof(SemaforCriteria))
		{
		}

		public static LocalizationKey lkDokumentZablokowany = new LocalizationKey("SELTENIX.ERP.Mag.BO") { PurposeEnum = LocalizationPurposeEnum.Message, Key = "DokumentZablokowanySemafor", PL = "Dokument jest edytowany przez użytkownika {0}." };

		/// <summary>
		/// Zakłada semafor sesji na dokumencie (wspDokument), gdy nie trzyma go inna sesja; blokada tej samej
		/// sesji jest odnawiana. Gdy dokument trzyma inna sesja, rzuca wyjątek z jej użytkownikiem.
		/// </summary>
		internal void ZalozSemaforDokumentu()
		{
			ZalozSemafor("wspDokument", "IdDokumentu");
		}

		/// <summary>Semafor sesji na wierszu <paramref name="tabela"/> o kluczu <paramref name="klucz"/> równym UID.</summary>
		private void ZalozSemafor(string tabela, string klucz)
		{
			long id = Convert.ToInt64(UID);
			using (var conn = new SqlConnection(ConstantsBusinessEntities.ConnectionString))
			using (var cmd = new SqlCommand(string.Format(@"declare @date datetime, @datetimeout datetime
set @date=getutcdate()
if @timeout>0
  set @datetimeout = dateadd(ss,@timeout,@date)
update {0} set UIDSesjiZakladaSemafor=@sesja,DataZakladaniaSemafor=@date,DataWygasnieciaSemafor=@datetimeout
where {1}=@id and (UIDSesjiZakladaSemafor is null or UIDSesjiZakladaSemafor=@sesja)
if @@rowcount=0
  select s.LoginUzytkownika from {0} o left join sysAktywnaSesja s on s.UIDSesji=o.UIDSesjiZakladaSemafor where o.{1}=@id", tabela, klucz), conn))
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
