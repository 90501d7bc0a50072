using System;
using System.IO;
using System.Linq;
using System.Text;

namespace Konwertery.Tests
{
    /// <summary>Writes a small dBase III table: fields "NAME:type:length[:decimals]", rows of texts (a row starting with "*" is deleted).</summary>
    static class Dbf
    {
        public static void Write(string path, string[] fields, params string[][] rows)
        {
            var defs = fields.Select(f => f.Split(':')).ToArray();
            int recordLen = 1 + defs.Sum(d => int.Parse(d[2]));
            using (var w = new BinaryWriter(File.Create(path)))
            {
                w.Write((byte)3); w.Write(new byte[] { 120, 1, 1 });
                w.Write(rows.Length);
                w.Write((short)(32 + 32 * defs.Length + 1));
                w.Write((short)recordLen);
                w.Write(new byte[20]);
                foreach (var d in defs)
                {
                    w.Write(Encoding.ASCII.GetBytes(d[0].PadRight(11, '\0')));
                    w.Write((byte)d[1][0]);
                    w.Write(new byte[4]);
                    w.Write((byte)int.Parse(d[2]));
                    w.Write((byte)(d.Length > 3 ? int.Parse(d[3]) : 0));
                    w.Write(new byte[14]);
                }
                w.Write((byte)0x0D);
                foreach (var row in rows)
                {
                    bool deleted = row[0] == "*";
                    var values = deleted ? row.Skip(1).ToArray() : row;
                    w.Write((byte)(deleted ? '*' : ' '));
                    for (int i = 0; i < defs.Length; i++)
                    {
                        int len = int.Parse(defs[i][2]);
                        string v = defs[i][1] == "N" ? values[i].PadLeft(len) : values[i].PadRight(len);
                        w.Write(Encoding.GetEncoding(852).GetBytes(v));
                    }
                }
                w.Write((byte)0x1A);
            }
        }
    }
}
