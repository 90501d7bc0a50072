// Stand-in for the terminal vendor's ServerWiFi.Import_eksport (text conversion for the terminals).
namespace ServerWiFi
{
    public class Import_eksport
    {
        private const string Polskie = "ąćęłńóśźżĄĆĘŁŃÓŚŹŻ";
        private const string Bez = "acelnoszzACELNOSZZ";

        /// <summary>
        /// Replaces Polish letters with their plain Latin ones, which every terminal shows.
        /// </summary>
        public string PolishLetter(string s)
        {
            char[] c = s.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                int k = Polskie.IndexOf(c[i]);
                if (k >= 0)
                    c[i] = Bez[k];
            }
            return new string(c);
        }
    }
}
