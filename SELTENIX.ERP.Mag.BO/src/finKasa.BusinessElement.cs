namespace SELTENIX.ERP.Mag.BO
{
	public partial class finKasa : SELTENIX.Core.Interfaces.IBusinessElement
	{
		object SELTENIX.Core.Interfaces.IBusinessElement.Uid { get { return IdKasy; } }

		string SELTENIX.Core.Interfaces.IBusinessElement.LookupText { get { return Nazwa; } }

		bool SELTENIX.Core.Interfaces.IBusinessElement.IsEntityDirty() { return IsDirty; }
	}
}
