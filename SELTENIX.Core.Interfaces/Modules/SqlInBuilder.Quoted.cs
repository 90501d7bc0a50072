namespace SELTENIX.Core.Interfaces
{
    public partial class SqlInBuilder
    {
        /// <summary>
        /// Dodaje tekst ujęty w apostrofy tak, jak jest podany (apostrofy w nim podwaja wywołujący).
        /// </summary>
        public void AddQuoted(string value)
        {
            values.Add(new QuotedValue(value));
        }

        private sealed class QuotedValue
        {
            private readonly string text;

            public QuotedValue(string text)
            {
                this.text = text;
            }

            public override string ToString()
            {
                return "'" + text + "'";
            }
        }
    }
}
