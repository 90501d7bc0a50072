/*
 * Init only increments a local counter and has no other effect.
 */
namespace SELTENIX.ERP.Report.Scripting
{
    public static class Starter
    {
        public static void Init()
        {
            int i = 0;
            i++;
        }
    }
}
