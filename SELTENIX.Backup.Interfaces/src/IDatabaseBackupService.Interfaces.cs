/*
 * Defines the contract for a service that creates, restores, lists, deletes and links database
 * backups, plus the data types it exchanges. Restore, delete and link calls name a backup by a uid
 * string, not a BackupInfo object.
 */
using System;
using System.Collections.Generic;

namespace SELTENIX.Backup.Interfaces
{
  /// <summary>
  /// Marked serializable, so runtime serialization copies all four private fields.
  /// </summary>
  [Serializable]
  public class BackupInfo
  {
    private string _uid;
    private string _name;
    private DateTime _created;
    private long _size;

    public string Uid
    {
      get
      {
        return _uid;
      }
      set
      {
        _uid = value;
      }
    }

    public string Name
    {
      get
      {
        return _name;
      }
      set
      {
        _name = value;
      }
    }

    public DateTime Created
    {
      get
      {
        return _created;
      }      
      set
      {
        _created = value;
      }
    }

    public long Size
    {
      get
      {
        return _size;
      }
      set
      {
        _size = value;
      }
    }
  }

  /// <summary>
  /// Public fields rather than properties; each flag is false unless set.
  /// </summary>
  [Serializable]
  public class AllowedOperations
  {
    public bool Restore;
    public bool Backup;
    public bool ReadBackupsList;
    public bool GetBackupLink;
  }

  public interface IDatabaseBackupService
  {
    void RestoreDb(string serverName, string databaseName, string userName, string userPwd, string backupUid);

    void BackupDb(string serverName, string databaseName, string userName, string userPwd);

    /// <summary>
    /// Listing takes no user name or password, unlike RestoreDb and BackupDb.
    /// </summary>
    List<BackupInfo> ReadDbBackupsList(string serverName, string databaseName);

    void DeleteBackup(string uid);

    string GetBackupLink(string uid);

    AllowedOperations GetAllowedOperations();
  }
}
