/*
 * Declares two similar classes, Tag and TagTabeli, each with a long IdTagu and a Nazwa string. Tag
 * adds an optional TableId and TagTabeli adds a bool Ogolny, and no code links the two.
 */
namespace SELTENIX.ERP.API.Server.Entities3
{
    public class Tag
    {
        private long _IdTagu;
        private string _Nazwa;
        /// <summary>
        /// TableId is nullable, so null stays distinct from a TableId of 0.
        /// </summary>
        private long? _TableId;

        public long IdTagu 
        {
            get { return this._IdTagu; }
            set { this._IdTagu = value; }
        }

        public string Nazwa
        {
            get { return this._Nazwa; }
            set { this._Nazwa = value; }
        }

        public long? TableId
        {
            get { return this._TableId; }
            set { this._TableId = value; }
        }
    }

    public class TagTabeli
    {
        private long _IdTagu;
        private string _Nazwa;
        /// <summary>
        /// Ogolny defaults to false until it is set.
        /// </summary>
        private bool _Ogolny;

        public long IdTagu
        {
            get { return this._IdTagu; }
            set { this._IdTagu = value; }
        }

        public string Nazwa
        {
            get { return this._Nazwa; }
            set { this._Nazwa = value; }
        }

        public bool Ogolny
        {
            get { return this._Ogolny; }
            set { this._Ogolny = value; }
        }
    }
}
