using System;
using System.Data.SqlClient;
using Csla;

namespace SELTENIX.ERP.Mag.BO.Procedures
{
    /// <summary>
    /// Zwalnia blokadę (semafor sesji) dokumentu w wspDokument.
    /// </summary>
    [Serializable]
    public partial class UsunSemaforDokumentu : CommandBase
    {
        private readonly long _IdDokumentu;

        public UsunSemaforDokumentu(long idDokumentu)
        {
            _IdDokumentu = idDokumentu;
        }

        protected override void DataPortal_Execute()
        {
            using (var conn = new SqlConnection(ConstantsBusinessEntities.ConnectionString))
            using (var cmd = new SqlCommand("update wspDokument set UIDSesjiZakladaSemafor=null,DataZakladaniaSemafor=null,DataWygasnieciaSemafor=null where IdDokumentu=@IdDokumentu", conn))
            {
                cmd.Parameters.AddWithValue("@IdDokumentu", _IdDokumentu);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
