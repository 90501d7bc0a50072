namespace SELTENIX.ERP.Mag.BO
{
	public abstract partial class BOBase<T>
	{
		/// <summary>Tekst obiektu w lookupach (jego IBusinessElement.LookupText).</summary>
		public string LookupText
		{
			get { return ((SELTENIX.Core.Interfaces.IBusinessElement)this).LookupText; }
		}
	}
}
