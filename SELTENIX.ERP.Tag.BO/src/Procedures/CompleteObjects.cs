/*
 * Runs database work for the business layer in two ways: raw SQL text filled into DataSets, either
 * directly through DataFetcher or through a CSLA command, and CSLA commands that call the data
 * context from ConstantsBusinessEntities and keep its integer result. Each command writes its
 * inputs and outputs in OnGetState and reads them back under the same keys in OnSetState.
 * ExecuteSqlQuery also keeps a static, locked map from Uid to running SqlCommand. A second
 * instance with Cancel set and the same Uid can therefore stop a query that another instance
 * started in the same process. DataRowExtensions reads the resulting rows, turning DBNull into
 * null.
 */
using System;
using System.Transactions;
using Csla;
using Csla.Core;
using Csla.Serialization;
using Csla.Serialization.Mobile;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Csla.Data;
using Obcect = System.Object;
using SELTENIX.ERP.CslaExtensions;
using System.Collections.Generic;

namespace SELTENIX.ERP.Tag.BO.Procedures
{
  public static class DataRowExtensions
  {
    /// <summary>
    /// Returns null in three cases: the column is absent from the row's table, the value is null,
    /// or it is DBNull. Otherwise it returns the stored value unchanged, so callers can test a
    /// nullable result instead of checking DBNull.Value.
    /// </summary>
    public static object Get(this System.Data.DataRow dr, string columnName)
    {
      if (dr.Table.Columns.Contains(columnName))
      {
        object retval = dr[columnName];
        if (retval == null) return null;
        if (retval is DBNull) return null;
        return retval;
      }
      return null;
    }

    /// <summary>
    /// Unlike Get, this looks the column up directly, so a missing column makes the DataRow indexer
    /// throw. A value that is not a byte array fails the cast.
    /// </summary>
    public static byte[] GetArray(this System.Data.DataRow dr, string columnName)
    {
      object retval = dr[columnName];
      if (retval == null) return null;
      if (retval is DBNull) return null;
      return (byte[])retval;
    }
  }

  public class DataFetcher : IDisposable
  {
    public string CommandString;

    private SqlConnection connection;
    private SqlCommand command;
    private SqlDataAdapter adapter;

    /// <summary>
    /// Opens the connection and fills one DataSet, where each result set becomes a table. The
    /// connection, command and adapter are kept in fields and stay open until Dispose.
    /// </summary>
    public DataTableCollection Fetch<T>(string commandString)
    {
      this.CommandString = commandString;
      this.connection = new SqlConnection(ConstantsBusinessEntities.ConnectionString);
      this.command = new SqlCommand(this.CommandString, this.connection);
      this.adapter = new SqlDataAdapter(this.command);
      DataSet dataSet = new DataSet();
      this.connection.Open();
      int index = this.adapter.Fill(dataSet);
      return dataSet.Tables;
    }

    /// <summary>
    /// Disposes the objects created by Fetch, so Fetch must have run first; otherwise these fields
    /// are still null.
    /// </summary>
    public void Dispose()
    {
      this.adapter.Dispose();
      this.command.Dispose();
      this.connection.Dispose();
    }
  }

  [Serializable]
  public class ExecuteSqlQuery : CommandBase
  {
    private static PropertyInfo<DataSet> ReturnValueProperty = RegisterProperty<DataSet>(typeof(ExecuteSqlQuery), new PropertyInfo<DataSet>("_DataSet"));

    private string _SqlQuery = null;
    private DataSet _DataSet = null;

    /// <summary>
    /// Shared by every ExecuteSqlQuery in the process and marked NonSerialized, so it never travels
    /// with the object. All reads and writes go through commandsLocker.
    /// </summary>
    [NonSerialized()]
    public static Dictionary<Guid, SqlCommand> commands = null;
    private static object commandsLocker = new object();

    public string SqlQuery
    {
      get { return _SqlQuery; }
    }

    public DataSet DataSet
    {
      get { return _DataSet; }
    }

    private Guid _Uid;
    public Guid Uid
    {
      get { return _Uid; }
      set { _Uid = value; }
    }

    private bool _Cancel;
    public bool Cancel
    {
      get { return _Cancel; }
      set { _Cancel = value; }
    }

    public ExecuteSqlQuery()
    { }

    public ExecuteSqlQuery(string Desc)
    {
      this._SqlQuery = Desc;
    }

    /// <summary>
    /// Double-checked creation: the outer null test skips the lock once the map exists. The inner
    /// test stops two threads that both saw null from each creating a map.
    /// </summary>
    public static Dictionary<Guid, SqlCommand> Commands
    {
      get
      {
        if (commands == null)
        {
          lock (commandsLocker)
          {
            if (commands == null)
            {
              commands = new Dictionary<Guid, SqlCommand>();
            }
          }
        }
        return commands;
      }
    }

    /// <summary>
    /// Runs in one of two modes, chosen by Cancel. A cancel request only looks up and stops the
    /// command registered under the same Uid. A normal request runs _SqlQuery and stores the filled
    /// DataSet for return to the caller.
    /// </summary>
    protected override void DataPortal_Execute()
    {
      if (Cancel)
      {
        SqlCommand command = null;
        // The lookup, Cancel and Remove happen under one lock, so the running query's finally
        // block cannot remove the entry halfway through. If no command is registered under this
        // Uid, for example because the query has already finished, nothing happens.
        lock (commandsLocker)
        if (Commands.TryGetValue(this.Uid, out command))
        {
          command.Cancel();
          Commands.Remove(this.Uid);
        }
      }
      else
      {
      _DataSet = new DataSet("ReturnDataset");
      SqlConnection connection = new SqlConnection(ConstantsBusinessEntities.ConnectionString);
      SqlCommand command = new SqlCommand(_SqlQuery, connection);
      SqlDataAdapter adapter = new SqlDataAdapter(command);
      DataSet ResultSet = new DataSet();
      connection.Open();
      try
      {
        // Registration happens after the connection is open, so a cancel that arrives earlier
        // finds nothing. Because the map is keyed only by Uid, concurrent queries need distinct
        // Uids or a later one replaces the earlier entry.
        lock (commandsLocker) { Commands[this.Uid] = command; }
        int i = adapter.Fill(ResultSet);
        _DataSet = new DataSet("DataSet");
        _DataSet = ResultSet;
        adapter.Dispose();
      }
      finally
      {
        // Runs whether Fill completes, throws or is cut short by a cancel, so the map never keeps
        // a finished command and the connection is always closed.
        lock (commandsLocker) { Commands.Remove(this.Uid); }
        connection.Close();
      }
      }
    }


    
    /// <summary>
    /// _DataSet is not written here; it travels as a child object in OnGetChildren. _Cancel and
    /// _Uid must be included so the server side knows which mode to run.
    /// </summary>
    protected override void OnGetState(SerializationInfo info, StateMode mode)
    {
      // add our fields to the SerializationInfo
      info.AddValue("_SqlQuery", _SqlQuery);
      info.AddValue("_Uid", _Uid);
      info.AddValue("_Cancel", _Cancel);
      // let the base class do its own thing
      base.OnGetState(info, mode);
    }

    protected override void OnSetState(SerializationInfo info, StateMode mode)
    {
      // set values from the retrieved SerializationInfo
      _SqlQuery = (string)info.Values["_SqlQuery"].Value;
      _Uid = (Guid)info.Values["_Uid"].Value;
      _Cancel = (bool)info.Values["_Cancel"].Value;
      // let base class set its fields
      base.OnSetState(info, mode);
    }

    /// <summary>
    /// The DataSet is serialized only when it is non-null and is referenced by id under the
    /// "_DataSet" key. On a request that has not run yet, nothing is added.
    /// </summary>
    protected override void OnGetChildren(SerializationInfo info, MobileFormatter formatter)
    {
      base.OnGetChildren(info, formatter);
      if (_DataSet != null)
      {
        // serialize the child
        SerializationInfo childInfo = formatter.SerializeObject(_DataSet);
        info.AddChild("_DataSet", childInfo.ReferenceId);
      }
    }

    /// <summary>
    /// If the "_DataSet" key is absent, the field keeps its current value, which is null on a fresh
    /// object.
    /// </summary>
    protected override void OnSetChildren(SerializationInfo info, MobileFormatter formatter)
    {
      if (info.Children.ContainsKey("_DataSet"))
      {
        // get the child
        SerializationInfo.ChildData childData = info.Children["_DataSet"];
        _DataSet = (DataSet)formatter.GetObject(childData.ReferenceId);
      }
      base.OnSetChildren(info, formatter);
    }

  }

  /// <summary>
  /// Passes its four nullable inputs to the data context method of the same name and keeps the
  /// integer it returns in ReturnValue.
  /// </summary>
  [Serializable]
  public class AnulujDokument : CommandBase
  {
    private System.Nullable<Int64> _IdDokumentu = default(System.Nullable<Int64>);
    private System.Nullable<Guid> _UIDDokumentu = default(System.Nullable<Guid>);
    private System.Nullable<Guid> _IdSessji = default(System.Nullable<Guid>);
    private System.Nullable<bool> _OpuscicSemafor = default(System.Nullable<bool>);
    private int _ReturnValue;

    public System.Nullable<Int64> IdDokumentu
    {
      get
      {
        return _IdDokumentu;
      }
    }

    public System.Nullable<Guid> UIDDokumentu
    {
      get
      {
        return _UIDDokumentu;
      }
    }

    public System.Nullable<Guid> IdSessji
    {
      get
      {
        return _IdSessji;
      }
    }

    public System.Nullable<bool> OpuscicSemafor
    {
      get
      {
        return _OpuscicSemafor;
      }
    }

    public AnulujDokument()
    {
    }

    public AnulujDokument(System.Nullable<Int64> IdDokumentu, System.Nullable<Guid> UIDDokumentu, System.Nullable<Guid> IdSessji, System.Nullable<bool> OpuscicSemafor)
    {
      _IdDokumentu = IdDokumentu;
      _UIDDokumentu = UIDDokumentu;
      _IdSessji = IdSessji;
      _OpuscicSemafor = OpuscicSemafor;
    }

    public int ReturnValue
    {
      get
      {
        return _ReturnValue;
      }
    }

    /// <summary>
    /// The context is created per call and disposed by the using block even when the call throws;
    /// in that case _ReturnValue keeps its previous value.
    /// </summary>
    protected override void DataPortal_Execute()
    {
      using (DAL.DaLinqDataContext dc = ConstantsBusinessEntities.NewLinqDataContext())
      {
        int result = dc.AnulujDokument(_IdDokumentu, _UIDDokumentu, _IdSessji, _OpuscicSemafor);
        _ReturnValue = result;
      }
    }
    /// <summary>
    /// _ReturnValue is written along with the inputs, so the result set on the server reaches the
    /// caller when the object is sent back.
    /// </summary>
    protected override void OnGetState(SerializationInfo info, StateMode mode)
    {
      // add our fields to the SerializationInfo
      info.AddValue("_IdDokumentu", _IdDokumentu);
      info.AddValue("_UIDDokumentu", _UIDDokumentu);
      info.AddValue("_IdSessji", _IdSessji);
      info.AddValue("_OpuscicSemafor", _OpuscicSemafor);
      info.AddValue("_ReturnValue", _ReturnValue);
      // let the base class do its own thing
      base.OnGetState(info, mode);
    }

    /// <summary>
    /// Every key read here must have been written by OnGetState; the casts assume the exact
    /// nullable types stored there.
    /// </summary>
    protected override void OnSetState(SerializationInfo info, StateMode mode)
    {
      // set values from the retrieved SerializationInfo
      _IdDokumentu = (System.Nullable<Int64>)info.Values["_IdDokumentu"].Value;
      _UIDDokumentu = (System.Nullable<Guid>)info.Values["_UIDDokumentu"].Value;
      _IdSessji = (System.Nullable<Guid>)info.Values["_IdSessji"].Value;
      _OpuscicSemafor = (System.Nullable<bool>)info.Values["_OpuscicSemafor"].Value;
      _ReturnValue = (int)info.Values["_ReturnValue"].Value;
      // let base class set its fields
      base.OnSetState(info, mode);
    }
  }

  /// <summary>
  /// Same pattern as AnulujDokument, with the single nullable IdPozycji passed to the data context
  /// method and the integer result kept in ReturnValue.
  /// </summary>
  [Serializable]
  public class CustomAktualizacjaFIFOPozycji : CommandBase
  {
    private System.Nullable<Int64> _IdPozycji = default(System.Nullable<Int64>);
    private int _ReturnValue;

    public System.Nullable<Int64> IdPozycji
    {
      get
      {
        return _IdPozycji;
      }
    }

    public CustomAktualizacjaFIFOPozycji()
    {
    }

    public CustomAktualizacjaFIFOPozycji(System.Nullable<Int64> IdPozycji)
    {
      _IdPozycji = IdPozycji;
    }

    public int ReturnValue
    {
      get
      {
        return _ReturnValue;
      }
    }

    protected override void DataPortal_Execute()
    {
      using (DAL.DaLinqDataContext dc = ConstantsBusinessEntities.NewLinqDataContext())
      {
        int result = dc.CustomAktualizacjaFIFOPozycji(_IdPozycji);
        _ReturnValue = result;
      }
    }
    protected override void OnGetState(SerializationInfo info, StateMode mode)
    {
      // add our fields to the SerializationInfo
      info.AddValue("_IdPozycji", _IdPozycji);
      info.AddValue("_ReturnValue", _ReturnValue);
      // let the base class do its own thing
      base.OnGetState(info, mode);
    }

    protected override void OnSetState(SerializationInfo info, StateMode mode)
    {
      // set values from the retrieved SerializationInfo
      _IdPozycji = (System.Nullable<Int64>)info.Values["_IdPozycji"].Value;
      _ReturnValue = (int)info.Values["_ReturnValue"].Value;
      // let base class set its fields
      base.OnSetState(info, mode);
    }
  }
}
