/*
 * Shows diagnostic text from reports in a Windows Forms message box, either a given message or the
 * calling method's name.
 */
namespace SELTENIX.ERP.Report.Scripting
{
    public static class DebugHelper
    {
        public static void ShowDebugMsg(string msg)
        {
            System.Windows.Forms.MessageBox.Show(msg, "Report debug message");
        }
        public static void ShowMethodName()
        {
            var st = new System.Diagnostics.StackTrace(true);
            // Frame 0 is ShowMethodName itself, so frame 1 is the method that called it.
            var sf = st.GetFrame(1);
            ShowDebugMsg(sf.GetMethod().Name);
        }
    }
}
