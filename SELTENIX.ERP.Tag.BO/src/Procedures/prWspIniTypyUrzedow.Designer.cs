using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Csla.Data;
using Csla.Validation;
using SELTENIX.ERP.Tag.BO.DAL;
using System.Runtime.Serialization;
namespace SELTENIX.ERP.Tag.BO.Procedures
{
	[Serializable()]
	public class prWspIniTypyUrzedow : Csla.CommandBase
	{
		#region CriteriaProperties

		#endregion

		#region Properties

		private Int32 _ReturnValue;

		public Int32 ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
		}

		#endregion

		public prWspIniTypyUrzedow()
		{
		}

		#region Server-side code

		protected override void DataPortal_Execute()
		{
			using (DaLinqDataContext dc = ConstantsBusinessEntities.NewLinqDataContext())
			{
				int result = dc.prWspIniTypyUrzedow(
				);
				_ReturnValue = result;
			}
		}

		#endregion

		#region Serialization

		protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
		{
			info.AddValue("_ReturnValue", _ReturnValue);
			base.OnGetState(info, mode);
		}

		protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
		{
			_ReturnValue = (Int32)info.Values["_ReturnValue"].Value;
			base.OnSetState(info, mode);
		}


		#endregion
	}

}
