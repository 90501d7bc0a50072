/*
 * Declares an empty public class with no members.
 */
namespace SELTENIX.ERP.PDC.WinForms
{
    public class Class1
    {
    }
}
