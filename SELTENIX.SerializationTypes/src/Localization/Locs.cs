/*
 * Serializable data classes forming a tree: a Locs holds purposes, and each Purpose holds named
 * keys with a value and an optional last-access time.
 */
using System;
using System.Collections.Generic;

namespace SELTENIX.SerializationTypes.Localization
{
  [Serializable]
  public class Locs
  {
    public List<Purpose> purposes;
  }

  [Serializable]
  public class Purpose
  {
    public String Name;
    public List<LocKey> keys;
  }

  [Serializable]
  public class LocKey
  {
    public String Name;
    public String Value;
    public DateTime? LastAccess;
  }
}
