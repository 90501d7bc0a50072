/*
 * Holds four descriptive strings for a form element, using StringKey as both its lookup text and
 * its identifier, and always reports no unsaved changes.
 */
using SELTENIX.Core.Client;

namespace SELTENIX.Core.Developer.Commands
{
    public class FormMatrixElement
    {
        public string StringKey { get; set; }
        public string ControlTypeName { get; set; }
        public string Description { get; set; }
        public string InputElementsDescription { get; set; }

        public string LookupText
        {
            get
            {
                return StringKey;
            }
        }

        /// <summary>
        /// Returns the same string as LookupText, so elements with equal keys share an identifier.
        /// </summary>
        public object Uid
        {
            get
            {
                return StringKey;
            }
        }

        /// <summary>
        /// Returns false regardless of any property values.
        /// </summary>
        public bool IsEntityDirty()
        {
            return false;
        }

        public void ReFetchEntity()
        {

        }
    }
}
