/*
 * Reads, creates, increments and overwrites named integer counters kept in dbo.konfLicznik and
 * keyed by NazwaLicznika. GetValue and SetValue open a fresh data context from
 * ConstantsBusinessEntities. IncrementAndGet, KeyExists and CreateKey can also wrap a caller's
 * IDbConnection, and both forms funnel into a private overload taking a DaLinqDataContext.
 * Increments and sets go through stored procedures, while lookups and inserts use inline
 * parameterised SQL. Several paths run under a TransactionScope with Suppress, so their statements
 * stay out of any ambient transaction.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using System.Data;
using System.Data.Linq;
using System.Linq;
using SELTENIX.ERP.Konfiguracje.BO.DAL;
using System.Transactions;

namespace SELTENIX.ERP.Konfiguracje.BO
{
  public static class Liczniki
  {
    /// <summary>
    /// Returns the first matching row's value, or 0 when no row has that name, so a missing key
    /// looks like a counter at 0.
    /// </summary>
    public static int GetValue(string keyName)
    {
      using (DaLinqDataContext ts = ConstantsBusinessEntities.NewLinqDataContext())
      {
        List<int> li = ts.ExecuteQuery<int>("select Licznik from dbo.konfLicznik where NazwaLicznika=@p0", keyName).ToList<int>();
        if (li.Count == 0) return 0;
        return li[0];
      }
    }

    /// <summary>
    /// Suppress keeps the increment out of the caller's ambient transaction, so a later rollback
    /// there does not undo it.
    /// </summary>
    public static int IncrementAndGet(string keyName)
    {
      using (TransactionScope ts1 = new TransactionScope(TransactionScopeOption.Suppress))
      {
        using (DaLinqDataContext ts = ConstantsBusinessEntities.NewLinqDataContext())
        {
          return IncrementAndGet(keyName, ts);
        }
      }
    }

    /// <summary>
    /// This form opens no suppress scope of its own and runs on whatever state the caller's
    /// connection is in.
    /// </summary>
    public static int IncrementAndGet(string keyName, IDbConnection connection)
    {      
      using (DaLinqDataContext ts = new DaLinqDataContext(connection))
      {
          return IncrementAndGet(keyName, ts);
      }
    }

    /// <summary>
    /// Passes the key and a fixed second argument of 1 to the procedure; Single throws unless
    /// exactly one row comes back.
    /// </summary>
    public static IdLicznikaLicznik IncrementAndGetIdLicznikaLicznik(string keyName, IDbConnection connection)
    {
      using (DaLinqDataContext ts = new DaLinqDataContext(connection))
      {
        IdLicznikaLicznik result = ts.ExecuteQuery<IdLicznikaLicznik>("exec konfPrLicznikPobierzIdLicznikaILicznik {0},1",keyName).Single<IdLicznikaLicznik>();
        return result;
      }
    }

    /// <summary>
    /// The procedure hands the counter back through the ref argument; if it leaves it null, s.Value
    /// throws InvalidOperationException.
    /// </summary>
    private static int IncrementAndGet(string keyName, DaLinqDataContext ctx)
    {      
      int? s = null;
      ctx.konfPrLicznikPobierz(keyName, ref s, true);

      return s.Value;
    }

    /// <summary>
    /// Result row whose public fields LINQ to SQL fills by matching column names.
    /// </summary>
    [Serializable]
    public class IdLicznikaLicznik
    {
      public int IdLicznika;
      public int Licznik;
    }

    public static bool KeyExists(string keyName)
    {
      using (new TransactionScope(TransactionScopeOption.Suppress))
      {
        using (DaLinqDataContext dc = ConstantsBusinessEntities.NewLinqDataContext())
        {
          return KeyExists(keyName, dc);
        }
      }
    }

    /// <summary>
    /// Unlike the connection form of IncrementAndGet, this one also wraps the caller's connection
    /// in a suppress scope.
    /// </summary>
    public static bool KeyExists(string keyName, IDbConnection connection)
    {
      using (new TransactionScope(TransactionScopeOption.Suppress))
      {
        using (DaLinqDataContext dc = new DaLinqDataContext(connection))
        {
          return KeyExists(keyName, dc);
        }
      }
    }

    /// <summary>
    /// Returns true when at least one row has the name, so duplicate rows still count as existing.
    /// </summary>
    private static bool KeyExists(string keyName, DaLinqDataContext ctx)
    {
      using (new TransactionScope(TransactionScopeOption.Suppress))
      {
        List<int> li = ctx.ExecuteQuery<int>("select 1 from dbo.konfLicznik where NazwaLicznika=@p0", keyName).ToList<int>();
        if (li.Count > 0) return true;
        return false;
      }
    }

    public static void CreateKey(string keyName, int initialValue)
    {
      using (new TransactionScope(TransactionScopeOption.Suppress))
      {
        using (DaLinqDataContext dc = ConstantsBusinessEntities.NewLinqDataContext())
        {
          CreateKey(keyName, initialValue, dc);
        }
      }
    }

    public static void CreateKey(string keyName, int initialValue, IDbConnection connection)
    {
      using (DaLinqDataContext dc = new DaLinqDataContext(connection))
      {
        CreateKey(keyName, initialValue, dc);
      }
    }

    /// <summary>
    /// Inserts only when no row has the name; an existing counter keeps its value and initialValue
    /// is ignored.
    /// </summary>
    private static void CreateKey(string keyName, int initialValue, DaLinqDataContext ctx)
    {
      List<int> li = ctx.ExecuteQuery<int>("select Licznik from dbo.konfLicznik where NazwaLicznika=@p0", keyName).ToList<int>();
      if (li.Count == 0)
      {
        ctx.ExecuteCommand("insert into dbo.konfLicznik (NazwaLicznika,Licznik) values (@p0,@p1)", keyName, initialValue);
      }
    }

    /// <summary>
    /// Writes value only when the counter still holds lastValue. A missing key is created with
    /// value and lastValue is skipped. For example, with lastValue 10 and value 11 the call
    /// succeeds if the procedure hands back 10, and throws with the returned value if it hands back
    /// 12.
    /// </summary>
    public static void SetValue(string keyName, int value, int lastValue)
    {
      using (new TransactionScope(TransactionScopeOption.Suppress))
      {
        using (DaLinqDataContext dc = ConstantsBusinessEntities.NewLinqDataContext())
        {
          // KeyExists and CreateKey open their own contexts here rather than using dc.
          if (!KeyExists(keyName))
          {
            CreateKey(keyName, value);
            return;
          }

          List<int> li = dc.ExecuteQuery<int>("select Licznik from dbo.konfLicznik where NazwaLicznika=@p0", keyName).ToList<int>();
          // Zero rows at this point means the row vanished after the KeyExists check.
          if (li.Count == 0)
          {
            throw new GinaException("TabeliaLicznikowNieZawieraLicznikaOPodanymKluczu", keyName);
          }
          if (li.Count > 1)
          {
            throw new GinaException("TabeliaLicznikowZawieraKilkaLicznikOTakimSamymKluczu", keyName);
          }

          // The caller's lastValue is passed by ref as the expected old value.
          int? s = lastValue;
          dc.konfPrLicznikUstaw(keyName, ref s, value);

          // If the procedure returns a value other than lastValue, the counter changed in
          // between and the write is reported as a conflict.
          if (s != lastValue) throw new GinaException("WartoscLicznikaZostalaWMiedzyczasieZmieniona", keyName, s);
        }    
      }
    }    

  }
}
