/*
 * Two serializable containers hold report and data-view definition rows and fill themselves from a
 * SqlDataReader. FillFromDataReader collects the name of each public field by reflection and
 * passes the names to RefCopy. RefCopy reads the column with the same name, skips database nulls,
 * wraps string values in single quotes with embedded quotes doubled, and stores the result in the
 * field.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;

namespace SELTENIX.SerializationTypes.Reporting
{
  #region ReportSimpleContainer
  [Serializable]
  public class ReportSimpleContainer
  {
    #region Fields
    public String Nazwa;
    public String Klucz;
    public String DefinicjaRaportu;
    public String Opis;
    public String Parametry;
    public String KonfiguracjaWywolania;
    public String KonfiguracjaPowiazanDokumentow;
    public Byte CzyAktywny;
    public String Aplikacje;
    public String KodModuluBiznesowego;
    public String Funkcjonalnosci;
    public Boolean Systemowy;
    public Guid? Guid;
    public DateTime? DataUtworzenia;
    public DateTime? DataModyfikacji;
    public String TypRaportu;
    public String WidokDanych;
    public String GrupaRaportow;
    public String Modul;
    public String RodzajWygladuRaportu;
    #endregion

    #region Public methods
    /// <summary>
    /// The reader must be positioned on a row and expose a column for each field name, including
    /// Guid and DataUtworzenia; a missing column makes the reader's indexer throw.
    /// </summary>
    public void FillFromDataReader(SqlDataReader dr)
    {
      var names = new List<String>();
      foreach (FieldInfo fi in this.GetType().GetFields())
      {
        names.Add(fi.Name);
      }
      RefCopy(dr, names.ToArray());
    }
    #endregion

    #region Private methods
    private void RefCopy(SqlDataReader dr, params String[] propNames)
    {
      Type t = this.GetType();
      foreach (String propName in propNames)
      {
        var v = dr[propName];
        // A database null leaves the field at its default, so nullable fields stay null and
        // Systemowy stays false.
        if (v.Equals(DBNull.Value)) continue;

        try
        {
          // Strings are stored quoted: for example, the column value O'Neil becomes 'O''Neil'.
          // Other values pass through unchanged.
          var v2 = this.ToSql(v);
          // SetValue needs the column's runtime type to fit the field, so CzyAktywny needs a
          // tinyint column and Systemowy a bit column; a mismatch throws ArgumentException.
          t.GetField(propName).SetValue(this, v2);
        }
        catch (Exception)
        {
          throw;
        }
      }
    }

    private Object ToSql(Object val)
    {
      if (val is String)
      {
        return ToSql((String)val);
      }
      else return val;
    }

    private static String ToSql(String str)
    {
      if (str == null) return null;

      str = str.Replace("'", "''");
      return "'" + str + "'";
    }
    #endregion
  }
  #endregion

  #region DataViewSimpleContainer
  /// <summary>
  /// Uses the same reflective fill as ReportSimpleContainer, over the data-view columns, with no
  /// try block around the field assignment.
  /// </summary>
  [Serializable]
  public class DataViewSimpleContainer
  {
    #region Fields
    public String Nazwa;
    public String Query;
    public String Schema;
    public String Parametry;
    public String KonfiguracjaZrodlaDanych;
    public String Aplikacje;
    public String KodModuluBiznesowego;
    public Boolean Systemowy;
    public Guid? Guid;
    public DateTime? DataUtworzenia;
    public DateTime? DataModyfikacji;
    #endregion

    #region Public methods
    public void FillFromDataReader(SqlDataReader dr)
    {
      var names = new List<String>();
      foreach (FieldInfo fi in this.GetType().GetFields())
      {
        names.Add(fi.Name);
      }
      RefCopy(dr, names.ToArray());
    }
    #endregion

    #region Private methods
    private void RefCopy(SqlDataReader dr, params String[] propNames)
    {
      Type t = this.GetType();
      foreach (String propName in propNames)
      {
        var v = dr[propName];
        if (v.Equals(DBNull.Value)) continue;

        // Any failure while reading or converting goes to the caller, and fields already assigned
        // keep their new values.
        var v2 = this.ToSql(v);
        t.GetField(propName).SetValue(this, v2);
      }
    }

    private Object ToSql(Object val)
    {
      if (val is String)
      {
        return ToSql((String)val);
      }
      else return val;
    }

    private static String ToSql(String str)
    {
      if (str == null) return null;

      str = str.Replace("'", "''");
      return "'" + str + "'";
    }
    #endregion
  }
  #endregion
}
