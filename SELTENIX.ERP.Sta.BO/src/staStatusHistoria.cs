using System.ComponentModel;
using System.Dynamic;

using Csla;


using ConstantsBusinessEntities = SELTENIX.ERP.Sta.BO.ConstantsBusinessEntities;

using LocalizationKeys = SELTENIX.Core.Interfaces.LocalizationKeys;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.Sta.BO.Schemas;
using LocalizationPurposeEnum=SELTENIX.Core.Interfaces.LocalizationPurposeEnum;
using LocalizationKey=SELTENIX.Core.Interfaces.LocalizationKey;

using IGinaMessage = SELTENIX.Core.Interfaces.IGinaMessage;

using BoServerPermissions = SELTENIX.Core.Interfaces.BoServerPermissions;



using DataObject = SELTENIX.ERP.Sta.BO.DAL.staStatusHistoria;

namespace SELTENIX.ERP.Sta.BO
{
	/// <summary>
	/// Misk methods, static vars of  business object staStatusHistoria. 
	/// To change base property type (DALl.Datatype) 
	/// or write custom code.
	/// Uderlyning properties and methods are in staStatusHistoriaGeneratedBase.cs
	/// </summary>
	public partial class staStatusHistoria
	{
	}
}
