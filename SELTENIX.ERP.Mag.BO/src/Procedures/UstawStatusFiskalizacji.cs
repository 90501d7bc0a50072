using System;
using System.Data.SqlClient;
using Csla;

namespace SELTENIX.ERP.Mag.BO.Procedures
{
    /// <summary>
    /// Zapisuje status fiskalizacji dokumentu handlowego.
    /// </summary>
    [Serializable]
    public partial class UstawStatusFiskalizacji : CommandBase
    {
        private readonly long _IdDokumentu;
        private readonly byte _Status;

        public UstawStatusFiskalizacji(long idDokumentu, byte status)
        {
            _IdDokumentu = idDokumentu;
            _Status = status;
        }

        protected override void DataPortal_Execute()
        {
            using (var conn = new SqlConnection(ConstantsBusinessEntities.ConnectionString))
            using (var cmd = new SqlCommand("update hanDokumentHandlowy set StatusFiskalizacji=@Status where IdDokumentu=@IdDokumentu", conn))
            {
                cmd.Parameters.AddWithValue("@Status", _Status);
                cmd.Parameters.AddWithValue("@IdDokumentu", _IdDokumentu);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
