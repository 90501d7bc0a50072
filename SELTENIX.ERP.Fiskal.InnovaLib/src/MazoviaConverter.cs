/*
 * Turns command text into printer bytes one character at a time, so the output always has the same
 * length as the input. The Polish letters listed in the switch get fixed byte values, and every
 * other character goes through ASCII encoding.
 */
using System;
using System.Text;

namespace SELTENIX.ERP.Fiskal.InnovaLib
{
    public static class MazoviaConverter
    {
        public static byte[] ConverToBytes(string msg)
        {
            byte[] msgb = new byte[msg.Length];


            for (int i = 0; i < msg.Length; i++) {
            
                switch (msg[i]){
                    case 'ś':msgb[i] = 158; break;        
                    case 'ź':msgb[i] = 166; break;
                    case 'ż':msgb[i] = 167; break;

                    case 'Ś':msgb[i] = 152; break;
                    case 'Ź':msgb[i] = 160; break;
                    case 'Ż':msgb[i] = 161; break;
                    
                    case 'ą':msgb[i] = 134; break;
                    case 'ć':msgb[i] = 141; break;
                    case 'ę':msgb[i] = 145; break;
                    case 'ł':msgb[i] = 146; break;
                    case 'ń':msgb[i] = 164; break;
                    case 'ó':msgb[i] = 162; break;
                    
                    case 'Ą':msgb[i] = 143; break;
                    case 'Ć':msgb[i] = 149; break;
                    case 'Ę':msgb[i] = 144; break;
                    case 'Ł':msgb[i] = 156; break;
                    case 'Ń':msgb[i] = 165; break;
                    case 'Ó':msgb[i] = 163; break;
                    // Characters outside ASCII that are not in the switch come out as '?' under
                    // Encoding.ASCII's default replacement.
                    default: msgb[i] =  Encoding.ASCII.GetBytes(new char[]{msg[i]})[0];break; 
                }

            }
            return msgb;
        }


        /// <summary>
        /// Copies the raw UTF-16 code units, two bytes per character. GetString reverses this and
        /// needs an even byte count, because BlockCopy throws when the bytes exceed the char array.
        /// </summary>
        private static byte[] GetBytes(string str)
        {
            byte[] bytes = new byte[str.Length * 2];
            Buffer.BlockCopy(str.ToCharArray(), 0, bytes, 0, bytes.Length);
            return bytes;
        }

        private static string GetString(byte[] bytes)
        {
            char[] chars = new char[bytes.Length / 2];
            Buffer.BlockCopy(bytes, 0, chars, 0, bytes.Length);
            return new string(chars);
        }

    }
}
