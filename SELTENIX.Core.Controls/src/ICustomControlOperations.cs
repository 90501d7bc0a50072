/*
 * Contract pairing a settable CustomReadOnly flag with a boolean-returning
 * CustomDoValidate(accept) call.
 */
using SELTENIX.Core.Controls.AutoComplete;

namespace SELTENIX.Core.Controls
{
    public interface ICustomControlOperations
    {
        bool CustomReadOnly { get; set; }

        bool CustomDoValidate(bool accept);
    }
}
