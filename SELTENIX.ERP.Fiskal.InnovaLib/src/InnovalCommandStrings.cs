/*
 * Maps command names to the two-character codes that InnovaCommand writes after the
 * semicolon-joined integer parameters and before the string parameter, so LBSERM with 3 becomes
 * 3#e.
 */
namespace SELTENIX.ERP.Fiskal.InnovaLib
{
    public static class InnovalCommandStrings
    {
        #region Commands
        /// <summary>
        /// The codes are plain ASCII, pass through MazoviaConverter unchanged and enter the
        /// checksum like the rest of the text.
        /// </summary>
        public const string LBCSHREP = "#k";
        public const string LBCSHREP1 = "#f";
        public const string LBCSHSTS = "#t";
        public const string LBDAYREP = "#r";
        public const string LBDBREP = "#b";
        public const string LBDBREPRQ = "$g";
        public const string LBDECCSH = "#d";
        public const string LBDSP = "$d";
        public const string LBDSPRABAT = "$n";
        public const string LBERNRQ = "#n";
        public const string LBFOOTLIN = "$z";
        public const string LBFSKREP = "#o";
        public const string LBFSTRQ = "#s";
        public const string LBIDRQ = "#v";
        public const string LBINCCSH = "#i";
        public const string LBLOGIN = "#p";
        public const string LBLOGOUT = "#q";
        public const string LBNFPRT = "$w";
        /// <summary>
        /// Replies to this command are read with InnovaResponse("#C"), replies to LBFSTRQ with "#X"
        /// and replies to LBIDRQ with "#R", so the reply prefix differs from the command code.
        /// </summary>
        public const string LBSENDCK = "#c";
        public const string LBSERM = "#e";
        public const string LBSETCK = "$c";
        public const string LBSETHDR = "$f";
        public const string LBSETPTU = "$p";
        public const string LBSTOCARD = "#h";
        public const string LBTREXIT = "$e";
        public const string LBTRFORMPLAT = "$b";
        public const string LBTRSCARD= "#g";
        public const string LBTRSHDR = "$h";
        public const string LBTRSLN = "$l";
        public const string LBTRXEND = "$x";
        public const string LBTRXEND1 = "$y";
               
        public const string LBEJLOGIN = "&d"; //only printers with build in cassetle reader
        public const string LBSENDPP = "&b";
        public const string LBSENDPF = "&a";

        #endregion
    }
}
