/*
 * Wraps a configuration path. The generic subclass reads and writes the value stored under that
 * path through Ops.Configurations and casts it to T on read.
 */
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Konfiguracje.BO
{
	public class KluczKonfiguracji
	{
		public string path;
		public string Path
		{
			get { return path; }
		}
		public KluczKonfiguracji(string path)
		{
			this.path = path;
		}

		public void SetValueAndSave(object value)
		{
		}

		void SetValueAndBeginSave(object value, AsyncHandler finished)
		{
		}
	}
	public class KluczKonfiguracji<T> : KluczKonfiguracji
	{
		public KluczKonfiguracji(string path)
			: base(path)
		{ }
		public T Value
		{
			// An explicit cast from object, so a stored value of another type throws
			// InvalidCastException.
			get { return (T)Ops.Configurations.GetValue(Path); }
			set { Ops.Configurations.SetValue(Path, value); }
		}
	}
}
