/*
 * Plain data holder for a status definition: a name, a description, three boolean flags and an
 * optional table id. Every property reads and writes its own backing field directly, with no
 * checks or defaults beyond the language's.
 */
namespace SELTENIX.ERP.API.Server.Entities
{
    public class Status
    {
        /// <summary>
        /// Nullable, so a status can exist with no table id, unlike StatusObiektu.IdTabeli, which
        /// always holds a value.
        /// </summary>
        private long? _idTabeli;
        private bool _czySystemowy;
        private bool _czyGlobalny;
        private bool _czyPropozycja;
        private string _nazwa;
        private string _opis;

        public long? IdTabeli { get => _idTabeli; set => _idTabeli = value; }
        public bool CzySystemowy { get => _czySystemowy; set => _czySystemowy = value; }
        public bool CzyGlobalny { get => _czyGlobalny; set => _czyGlobalny = value; }
        public bool CzyPropozycja { get => _czyPropozycja; set => _czyPropozycja = value; }
        public string Nazwa { get => _nazwa; set => _nazwa = value; }
        public string Opis { get => _opis; set => _opis = value; }
    }
}
