/*
 * Wraps a named shared-memory block of fixed byte length and exposes it as an int or a string. The
 * base class keeps the name and length, and CreateVar or ReOpen builds the SharedMem whose Root
 * pointer every read and write goes through. Derived constructors call CreateVar, so a value is
 * usable as soon as it is constructed, and IsNull reports when no handle was obtained. Reads and
 * writes swallow exceptions, so a failure gives a default value instead of an error.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace API_Private
{
   public class BaseSharedMem
   {
       /// <summary>
       /// Null until CreateVar or ReOpen runs; until then reads and writes fail inside their catch
       /// blocks.
       /// </summary>
       protected SharedMem sm;
       /// <summary>
       /// Every zero-fill and every string read or write loops over exactly this many bytes.
       /// </summary>
       protected uint Len;
       protected string VarName;
       public bool IsNull;


       public BaseSharedMem(string VarName,uint Len)
       {
           this.Len = Len;
           this.VarName = VarName;     
       }

        

        /// <summary>
        /// Replaces sm with a new SharedMem built with the flag true and no fallback. A zero handle
        /// sets IsNull and returns false.
        /// </summary>
        public bool ReOpen()
       {
           sm = new SharedMem(VarName, true, Len);
           
           if (sm.fileHandle == IntPtr.Zero)
           {
               IsNull = true; 
               return false;
           }

           IsNull = false;
           return true;
       }

        /// <summary>
        /// Zero-fills all Len bytes before disposing, so readers still attached see 0 or an empty
        /// string. Any failure is ignored, including sm still being null.
        /// </summary>
        public void DisposeVar()
        {
            try
            {
                for (int i = 0; i < Len; i++)
                {
                    Marshal.WriteByte(sm.Root, i, 0);
                }
                sm.Dispose();
            }
            catch { }
        }



       /// <summary>
       /// With CanCreate, first tries the flag-true SharedMem; on a zero handle it retries with
       /// flag false and zero-fills the new block. Without CanCreate, only the flag-true attempt is
       /// made. Returns false when no handle results.
       /// </summary>
       protected bool CreateVar(bool CanCreate)
       {
           if (CanCreate)
           {
               sm = new SharedMem(VarName, true, Len);
               if (sm.fileHandle == IntPtr.Zero)
               {
                   sm = new SharedMem(VarName, false, Len);
                   if (sm.fileHandle == IntPtr.Zero)
                   {
                       IsNull = true;
                       return false;
                   }
                   for (int i = 0; i < this.Len; i++)
                   {
                       Marshal.WriteByte(sm.Root, i, 0);
                   }
                  return true;
               }
              else
               return true;
           }
           else
           {
               sm = new SharedMem(VarName, true, Len);
               if (sm.fileHandle == IntPtr.Zero)
               {
                   IsNull = true; 
                   return false;
               }

               IsNull = false;
               return true;
           }
       }
   }
   

   public class Int32Shared : BaseSharedMem
   {
       public Int32Shared(string VarName)
           : base(VarName, 4)
       {
           CreateVar(true);
       }

       /// <summary>
       /// Calls CreateVar(false) whatever CanCreate holds, so there is no fallback and no
       /// zero-fill.
       /// </summary>
       public Int32Shared(string VarName, bool CanCreate)
           : base(VarName, 4)
       {
           CreateVar(false);
       }

       /// <summary>
       /// Returns 0 when the read throws, so a result of 0 does not tell a stored zero from a
       /// failed read.
       /// </summary>
       public int ReadVar()
       {
           try
           {
               return Marshal.ReadInt32(sm.Root);
           }
           catch { return 0; }
       }

       public void WriteVar(int n)
       {
           try
           {
               Marshal.WriteInt32(sm.Root, n);
           }
           catch { }
       }
   }

   public class StringShared : BaseSharedMem
   {
       public StringShared(string VarName, uint Len)
           : base(VarName, Len)
       {
           CreateVar(true);
       }

       public StringShared(string VarName, uint Len, bool CanCreate)
           : base(VarName, Len)
       {
           CreateVar(false);
       }

       /// <summary>
       /// Reads one byte per char until a zero byte or Len bytes. For example, Len 8 holding
       /// 'A','B',0 gives "AB". Returns null if reading throws.
       /// </summary>
       public string ReadVar()
       {
           string sharedVar = null;
           try
           {
               char[] sv = new char[Len];
               int i = 0;
               for (; i < Len; i++)
               {
                   char sr = (char)Marshal.ReadByte(sm.Root, i);
                   if (sr == 0)
                       break;
                   sv[i] = sr;
               }
               StringBuilder stb = new StringBuilder();
               stb.Append(sv, 0, i);
               sharedVar = stb.ToString();
           }
           catch { }

           return sharedVar;
       }

       /// <summary>
       /// Writes the low byte of each char and pads with zeros up to Len. Longer strings are cut
       /// with no terminator, so Len 4 and "ABCDE" store "ABCD". A null v throws before any byte is
       /// written.
       /// </summary>
       public void WriteVar(string v)
       {
           try
           {
               for (int i = 0; i < Len; i++)
               {
                   Marshal.WriteByte(sm.Root, i, i < v.Length ? (byte)v[i] : (byte)0);
               }
           }
           catch { }
       }
   }
}
