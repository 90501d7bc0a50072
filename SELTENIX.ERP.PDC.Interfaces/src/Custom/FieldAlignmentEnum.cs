/*
 * Three alignment choices, where None is the zero value and so the enum's default.
 */
namespace SELTENIX.ERP.PDC.Interfaces.Custom
{
    public enum FieldAlignmentEnum
    {
        None = 0,
        Left = 1,
        Right = 2
    }
}
