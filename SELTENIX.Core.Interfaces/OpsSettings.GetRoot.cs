using System.Collections.Generic;
using System.Xml;

namespace SELTENIX.Core.Interfaces
{
    public partial class XmlSettings
    {
        /// <summary>Element główny ustawień (do dopisywania sekcji).</summary>
        public XmlElement GetRoot()
        {
            return document.DocumentElement;
        }
    }

    public static partial class Ops
    {
        /// <summary>Repozytoria modułów w archiwach zip wskazane przez rozszerzenia (moduł -> plik zip).</summary>
        public static readonly Dictionary<string, string> RepositoryCustomPaths = new Dictionary<string, string>();
    }

    public static partial class Extenders
    {
        /// <summary>Kończy operację błędem <paramref name="error"/>.</summary>
        public static void Exec<T>(this AsyncHandler<T> handler, object sender, System.Exception error)
        {
            handler(sender, new AsyncArgs<T> { Error = error });
        }

        /// <summary>Kończy operację wynikiem <paramref name="key"/>.</summary>
        public static void Exec<T>(this AsyncHandler<T> handler, object sender, T key)
        {
            handler(sender, new AsyncArgs<T>(key));
        }
    }
}
