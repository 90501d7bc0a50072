using System;
using System.Linq;
using System.Text;

namespace SELTENIX.ERP.Fiskal.InnovaLib
{
    /// <summary>
    /// This class represents command that will be send to innova
    /// and acepts parameters
    /// </summary>
    public class InnovaCommand
    {
        /// <summary>
        /// Final frame layout is ESC 'P', the int params joined by ';', CommandStr, StringParam, a
        /// two-digit hex checksum, then ESC '\'.
        /// </summary>
        public string CommandStr { get; set; }

        public string StringParam { get; set; }

        public int[] IntParams { get; set; }

        /// <summary>
        /// Each CR in the payload starts a new printed line.
        /// </summary>
        public static char CR = '\x000D'; //placed on end string, every single cr contains new printed row

        public InnovaCommand(string cmd)
        {
            CommandStr = cmd;
        }

        public InnovaCommand(string cmd, params int[] intParams)
        {
            CommandStr = cmd;
            IntParams = intParams;
        }

        public InnovaCommand(string cmd, string stringParam, params int[] intParams)
        {
            CommandStr = cmd;
            StringParam = stringParam;
            IntParams = intParams;
        }

        public InnovaCommand AppendStringParam(object par)
        {
            StringParam += string.Format("{0}", par);
            return this;
        }

        public InnovaCommand AppendStringParamsWithCR(params object[] pars)
        {
            
            StringBuilder strBuilder = new StringBuilder();
            foreach (var item in pars)
            {
                // Every item gets a trailing CR, including the last, so ("a","b") gives "a\rb\r".
                strBuilder.Append(item).Append(CR);
            }
            StringParam += strBuilder.ToString();
            return this;
        }

        public InnovaCommand AppendStringParamsWithSlash(params object[] pars)
        {

            StringBuilder strBuilder = new StringBuilder();
            foreach (var item in pars)
            {
                // Every value gets a trailing slash, so ("1","2") gives "1/2/".
                strBuilder.Append(item).Append("/");
            }
            StringParam += strBuilder.ToString();
            return this;
        }

        public byte[] TranslateToBytes()
        {
            StringBuilder strBuilder = new StringBuilder();

            if (IntParams != null)
            {
                foreach (int item in IntParams)
                {
                    if (strBuilder.Length > 0)
                        strBuilder.Append(";");
                    strBuilder.Append(item);
                }
            }


            string msg = string.Format("{0}{1}{2}", strBuilder, CommandStr, StringParam);

            // The checksum is computed over the Mazovia bytes, so it must run after conversion,
            // not over the .NET string.
            var msgBuffer = MazoviaConverter.ConverToBytes(msg);
            var checksum = GenerateChecksum(msgBuffer);

           
            var buffer = CombineByteArrays(
                   ThermalConstans.CMD_PREFIX, //ESC+"P"
                   msgBuffer,//data
                   checksum,// <checksum>
                   ThermalConstans.CMD_SUFFIX //ESC+"\"
                   );

            return buffer;
        }

        private byte[] CombineByteArrays(params byte[][] arrays)
        {
            var rv = new byte[arrays.Sum(a => a.Length)];
            var offset = 0;
            foreach (var array in arrays)
            {
                Buffer.BlockCopy(array, 0, rv, offset, array.Length);
                offset += array.Length;
            }
            return rv;
        }

        private string GenerateChecksum(string data)
        {
            byte checksum = 0xff;
            for (int i = 0; i < data.Length; i++)
            {
                checksum ^= (byte)data[i];
                
                
            }
            return string.Format("{0:X}", checksum);
        }

        //to jest dla upewnienia się o sumie kontrolnej
        private byte[] GenerateChecksum(byte[] data)
        {

            // Seeded with 0xFF, then every payload byte is XORed in: for the bytes 0x31 0x24 it is
            // 0xFF^0x31^0x24 = 0xEA, sent as "EA".
            byte checksum = 0xff;
            for (int i = 0; i < data.Length; i++)
            {

                checksum ^= data[i];
            }
            string s =  string.Format("{0:X}", checksum); //to zmienia całą sume kontrolną na znaki ascii
            // Pads to two hex digits, so 0x0A is sent as "0A"; the receiving side expects a fixed
            // width.
            if (s.Length == 1)
                s = "0" + s;
            return Encoding.ASCII.GetBytes(s);
        }

        private byte[] HexToByte(string msg)
        {
            //remove any spaces from the string
            msg = msg.Replace(" ", "");
            //create a byte array the length of the
            //divided by 2 (Hex is 2 characters in length)
            byte[] comBuffer = new byte[msg.Length / 2];
            //loop through the length of the provided string
            for (int i = 0; i < msg.Length; i += 2)
                //convert each set of 2 characters to a byte
                //and add to the array
                comBuffer[i / 2] = (byte)Convert.ToByte(msg.Substring(i, 2), 16);
            //return the array
            return comBuffer;

        }
    }

    /// <summary>
    /// Byte values matching the framing characters used by InnovaResponse.
    /// </summary>
    public static class ThermalConstans
    {
        public static byte CR = 0x0D;
        public static byte ESC = 0x1B;
        public static byte BACKSLASH = 0x5C;
        static ThermalConstans() {
        }

        public static byte[] CMD_SUFFIX = {0x1B,0x5C}; //ESC\
        public static byte[] CMD_PREFIX = { 0x1B, 0x50 }; //ESCP
    }
}
