/*
 * Loads a konfStrukturaKonfiguracji's 17 fields on the server from one of four sources: a row
 * found by IdKonfiguracji, a row matched by an SQL condition, an IkonfStrukturaKonfiguracjiDal
 * instance, or a data reader at a column offset. Every source uses LoadProperty, so loading leaves
 * no dirty marks and raises no notifications; callers such as Get then call MarkOld. The Child_
 * methods are the entry points CSLA's child data portal calls by name, and they forward to the
 * same DataPortal_ methods used for root objects.
 */
#region using

using System;
using System.Data.SqlClient;
using System.Linq;
using Csla;
using SELTENIX.Core;
using SELTENIX.ERP.Konfiguracje.BO.Schemas;
using SELTENIX.ERP.Konfiguracje.BO.DAL;
using SELTENIX.ERP.Konfiguracje.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO;
using SmartAssembly.Attributes;



#endregion

namespace SELTENIX.ERP.Konfiguracje.BO
{
  partial class konfStrukturaKonfiguracji
  {
    #region "Data Access (server)"

    /// <summary>
    /// Fetch konfStrukturaKonfiguracji Data acces Portal Method.
    /// </summary>
    [DoNotObfuscate]
    private void DataPortal_Fetch(Csla.SingleCriteria<konfStrukturaKonfiguracji, long> criteria)
    {
      DataPortal_Fetch_Generated(criteria);
    }

    internal void DataPortal_Fetch_Generated(Csla.SingleCriteria<konfStrukturaKonfiguracji, long> criteria)
    {

        // A context already held by the object is reused, so the read runs in the caller's
        // context. Otherwise a short-lived context is opened and its connection is closed in
        // finally. Unlike insert, update and delete, this path does not assign _Ctx for its
        // duration.
        if (_Ctx != null)
        {
          DataPortal_Fetch_Generated(criteria, _Ctx);
          return;
        }
      
      // Get data
      using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
      {
        try
        {
          DataPortal_Fetch_Generated(criteria, ctx);
        }
        finally
        {
          if (ctx.Connection.State == System.Data.ConnectionState.Open)
          {
            ctx.Connection.Close();
          }
        }
      }

    }

    private void DataPortal_Fetch_Generated(Csla.SingleCriteria<konfStrukturaKonfiguracji, long> criteria, DaLinqDataContext ctx)
    {
        // FirstOrDefault returns null when no row has this key. That case becomes a
        // LocalizationKeyException with lkElementNotFound instead of an empty object.
        var rtp = (from p in ctx.konfStrukturaKonfiguracjis
                   where p.IdKonfiguracji == criteria.Value
                   select p).FirstOrDefault();
        
        if (rtp == null)
          throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

        // Load properties
            LoadProperty(IdKonfiguracjiProperty, rtp.IdKonfiguracji );
            LoadProperty(KluczProperty, rtp.Klucz );
            LoadProperty(FolderProperty, rtp.Folder );
            LoadProperty(ModulProperty, rtp.Modul );
            LoadProperty(CzyKontekstUzytkownikaProperty, rtp.CzyKontekstUzytkownika );
            LoadProperty(CzyKontekstMaszynyProperty, rtp.CzyKontekstMaszyny );
            LoadProperty(DomyslnaWartoscProperty, rtp.DomyslnaWartosc );
            LoadProperty(TypWartosciProperty, rtp.TypWartosci );
            LoadProperty(TypKontroleraProperty, rtp.TypKontrolera );
            LoadProperty(ParametryKontroleraProperty, rtp.ParametryKontrolera );
            LoadProperty(CzyPosiadaWartoscProperty, rtp.CzyPosiadaWartosc );
            LoadProperty(WartoscProperty, rtp.Wartosc );
            LoadProperty(IdNadkonfiguracjiProperty, rtp.IdNadkonfiguracji );
            LoadProperty(SciezkaDrzewkaProperty, rtp.SciezkaDrzewka );
            LoadProperty(CzyWidocznaWUIProperty, rtp.CzyWidocznaWUI );
            LoadProperty(SortowanieProperty, rtp.Sortowanie );
            LoadProperty(TagiProperty, rtp.Tagi );
      
    }

    /// <summary>
    /// Fetch konfStrukturaKonfiguracji from data object.
    /// </summary>
    [DoNotObfuscate]
    private void DataPortal_Fetch(IkonfStrukturaKonfiguracjiDal data)
    {
            LoadProperty(IdKonfiguracjiProperty, data.IdKonfiguracji );
            LoadProperty(KluczProperty, data.Klucz );
            LoadProperty(FolderProperty, data.Folder );
            LoadProperty(ModulProperty, data.Modul );
            LoadProperty(CzyKontekstUzytkownikaProperty, data.CzyKontekstUzytkownika );
            LoadProperty(CzyKontekstMaszynyProperty, data.CzyKontekstMaszyny );
            LoadProperty(DomyslnaWartoscProperty, data.DomyslnaWartosc );
            LoadProperty(TypWartosciProperty, data.TypWartosci );
            LoadProperty(TypKontroleraProperty, data.TypKontrolera );
            LoadProperty(ParametryKontroleraProperty, data.ParametryKontrolera );
            LoadProperty(CzyPosiadaWartoscProperty, data.CzyPosiadaWartosc );
            LoadProperty(WartoscProperty, data.Wartosc );
            LoadProperty(IdNadkonfiguracjiProperty, data.IdNadkonfiguracji );
            LoadProperty(SciezkaDrzewkaProperty, data.SciezkaDrzewka );
            LoadProperty(CzyWidocznaWUIProperty, data.CzyWidocznaWUI );
            LoadProperty(SortowanieProperty, data.Sortowanie );
            LoadProperty(TagiProperty, data.Tagi );
    }

    /// <summary>
    /// Fetch konfStrukturaKonfiguracji from data reader columns beginning at startindex.
    /// </summary>
    [DoNotObfuscate]
    private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
    {
            // Offsets follow FieldListSqlFormated's column order: with startindex 17,
            // IdKonfiguracji is column 17 and Tagi is column 33. Nullable columns map DBNull to
            // null. IdKonfiguracji, both context flags, CzyWidocznaWUI and Sortowanie are cast
            // directly, so a DBNull in any of them throws InvalidCastException.
            LoadProperty(IdKonfiguracjiProperty, (long)datareader[startindex]);
            LoadProperty(KluczProperty, datareader[1 + startindex] == DBNull.Value ? null : (string)datareader[1 + startindex]);
            LoadProperty(FolderProperty, datareader[2 + startindex] == DBNull.Value ? null : (string)datareader[2 + startindex]);
            LoadProperty(ModulProperty, datareader[3 + startindex] == DBNull.Value ? null : (string)datareader[3 + startindex]);
            LoadProperty(CzyKontekstUzytkownikaProperty, (bool)datareader[4 + startindex]);
            LoadProperty(CzyKontekstMaszynyProperty, (bool)datareader[5 + startindex]);
            LoadProperty(DomyslnaWartoscProperty, datareader[6 + startindex] == DBNull.Value ? null : (string)datareader[6 + startindex]);
            LoadProperty(TypWartosciProperty, datareader[7 + startindex] == DBNull.Value ? null : (string)datareader[7 + startindex]);
            LoadProperty(TypKontroleraProperty, datareader[8 + startindex] == DBNull.Value ? null : (string)datareader[8 + startindex]);
            LoadProperty(ParametryKontroleraProperty, datareader[9 + startindex] == DBNull.Value ? null : (string)datareader[9 + startindex]);
            LoadProperty(CzyPosiadaWartoscProperty, datareader[10 + startindex] == DBNull.Value ? (bool?)null : (bool?)datareader[10 + startindex]);
            LoadProperty(WartoscProperty, datareader[11 + startindex] == DBNull.Value ? null : (string)datareader[11 + startindex]);
            LoadProperty(IdNadkonfiguracjiProperty, datareader[12 + startindex] == DBNull.Value ? (long?)null : (long?)datareader[12 + startindex]);
            LoadProperty(SciezkaDrzewkaProperty, datareader[13 + startindex] == DBNull.Value ? null : (string)datareader[13 + startindex]);
            LoadProperty(CzyWidocznaWUIProperty, (bool)datareader[14 + startindex]);
            LoadProperty(SortowanieProperty, (decimal)datareader[15 + startindex]);
            LoadProperty(TagiProperty, datareader[16 + startindex] == DBNull.Value ? null : (string)datareader[16 + startindex]);
    }

    /// <summary>
    /// Fetch konfStrukturaKonfiguracji by SQL condition.
    /// </summary>
    [DoNotObfuscate]
    private void DataPortal_Fetch(SqlQueryCriteria value)
    {
      DataPortal_Fetch_SqlQueryCriteria_Generated(value);
    }

    private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
    {
      // The criteria is stored so a later update can inspect its type. This overload always opens
      // its own context and ignores _Ctx.
      criteria = value;
      using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
      {
        // value.SqlQuery becomes the entire where clause of a select over
        // [dbo].[konfStrukturaKonfiguracji]. Only the first matching row is used, in whatever
        // order the server returns rows, since no ordering is given.
        var rtp = ctx.ExecuteQuery<DAL.konfStrukturaKonfiguracji>("select * from [dbo].[konfStrukturaKonfiguracji] where " + value.SqlQuery).FirstOrDefault();

        if (rtp == null)
          throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

            LoadProperty(IdKonfiguracjiProperty, rtp.IdKonfiguracji );
            LoadProperty(KluczProperty, rtp.Klucz );
            LoadProperty(FolderProperty, rtp.Folder );
            LoadProperty(ModulProperty, rtp.Modul );
            LoadProperty(CzyKontekstUzytkownikaProperty, rtp.CzyKontekstUzytkownika );
            LoadProperty(CzyKontekstMaszynyProperty, rtp.CzyKontekstMaszyny );
            LoadProperty(DomyslnaWartoscProperty, rtp.DomyslnaWartosc );
            LoadProperty(TypWartosciProperty, rtp.TypWartosci );
            LoadProperty(TypKontroleraProperty, rtp.TypKontrolera );
            LoadProperty(ParametryKontroleraProperty, rtp.ParametryKontrolera );
            LoadProperty(CzyPosiadaWartoscProperty, rtp.CzyPosiadaWartosc );
            LoadProperty(WartoscProperty, rtp.Wartosc );
            LoadProperty(IdNadkonfiguracjiProperty, rtp.IdNadkonfiguracji );
            LoadProperty(SciezkaDrzewkaProperty, rtp.SciezkaDrzewka );
            LoadProperty(CzyWidocznaWUIProperty, rtp.CzyWidocznaWUI );
            LoadProperty(SortowanieProperty, rtp.Sortowanie );
            LoadProperty(TagiProperty, rtp.Tagi );
      }
    }


    #endregion

    #region "Child Access (client)"

    /// <summary>
    /// CSLA's child data portal finds these Child_ methods by name when a parent collection
    /// fetches, inserts, updates or deletes its items. Each one reuses the root-object routine, so
    /// children get the same permission checks and context handling.
    /// </summary>
    private void Child_Fetch(IkonfStrukturaKonfiguracjiDal data)
    {
      this.DataPortal_Fetch(data);
    }

    private void Child_Insert()
    {
      this.DataPortal_Insert();
    }

    private void Child_Update()
    {
      this.DataPortal_Update();
    }


    private void Child_DeleteSelf()
    {
      this.DataPortal_DeleteSelf();
    }
    #endregion

    #region AddOperation (server)
    #endregion
  }
}
