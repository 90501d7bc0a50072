/*
 * Holds one field's settings: its name, size and alignment. Field providers pass it with a
 * DataStructure to FieldFormater.FormatToString.
 */
namespace SELTENIX.ERP.PDC.Interfaces.Custom
{
    public class FieldConfiguration
    {

        string fName;

        /// <summary>
        /// Nazwa pola
        /// </summary>
        public string FieldName
        {
            get { return fName; }
            set { fName = value; }
        }

        /// <summary>
        /// Size has no range check, so zero or negative sizes are stored as given.
        /// </summary>
        int fSize;

        /// <summary>
        /// Rozmiar pola
        /// </summary>
        public int Size
        {
            get { return fSize; }
            set { fSize = value; }
        }

        FieldAlignmentEnum fAlignment;

        /// <summary>
        /// Wyrównanie tekstu w polu 
        /// </summary>
        public FieldAlignmentEnum Alignment
        {
            get { return fAlignment; }
            set { fAlignment = value; }
        }

    }
}
