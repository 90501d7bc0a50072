/*
 * Wraps a WinForms ProgressBar so its visibility, position and maximum can be set from any thread;
 * each setter calls itself again on the bar's UI thread through Invoke when needed.
 */
using System;
using System.Windows.Forms;

namespace SELTENIX.Processing
{
    public class Progress : IProgress
    {
        public Progress(ProgressBar pb)
        {
			this.pb = pb;
        }

		ProgressBar pb;

        public bool Visible 
		{
			get { return pb.Visible; }
			set { SetVisible(value); }
		}

        delegate void MyDel();
        delegate void MyDel1Bool(bool a);
        public void SetVisible(Boolean visible)
		{
			if(pb.InvokeRequired)
			{
				// Invoke blocks until the UI thread has run SetVisible with the same value; there
				// InvokeRequired is false, so the else branch sets the property.
				MyDel1Bool func = new MyDel1Bool(SetVisible);
				pb.Invoke(func,visible);
			}
			else
	            pb.Visible = visible;
        }

		/// <summary>
		/// Resets the value to 0, then sets the maximum; for example, Init(50) leaves Value at 0
		/// and Maximum at 50.
		/// </summary>
		public void Init(int max)
        {
            SetPosition(0);
            SetMax(max);
        }

        public int Position 
		{
			get { return pb.Value; }
			set { SetPosition(value); }
		}

        delegate void MyDel1Int(int a);
        public void SetPosition(int pos)
        {
			if(pb.InvokeRequired)
			{
				MyDel1Int func = new MyDel1Int(SetPosition);
				pb.Invoke(func,pos);
			}
			else
				pb.Value = pos;
        }

        public void SetMax(int pos)
        {
            if (pb.InvokeRequired)
            {
                MyDel1Int func = new MyDel1Int(SetMax);
                pb.Invoke(func, pos);
            }
            else
                pb.Maximum = pos;
        }

        public int Max
        {
            get { return pb.Maximum; }
            set { SetMax(value); }
        }
    }
}
