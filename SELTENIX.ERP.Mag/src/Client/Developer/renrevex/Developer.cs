/*
 * Declares two serializable CSLA business objects with a registered Nazwa property, plus a
 * developer command. The command is offered only in the main scope while a debugger is attached.
 * TestSerialization additionally holds Dict as a plain public field, not as a registered property.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using Csla.Serialization;
using Csla;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.Mag.Client.Commands;

namespace SELTENIX.ERP.Mag.Client.Developer.renrevex {
	#region Serialization

	[Serializable]
	public class TestSerialization : BOBase<TestSerialization>
	{
		/// <summary>
		/// Access goes through GetProperty and SetProperty, so CSLA applies its property handling
		/// to Nazwa.
		/// </summary>
		public static PropertyInfo<string> NazwaProperty = Csla.Core.BusinessBase.RegisterProperty<string>(typeof(TestSerialization), new PropertyInfo<string>("Nazwa"));

		public string Nazwa
		{
			get
			{
				return base.GetProperty<string>(NazwaProperty);
			}
			set
			{
				base.SetProperty<string>(NazwaProperty, value);
			}
		}

		/// <summary>
		/// A plain field, outside the CSLA registered property set.
		/// </summary>
		public Dictionary<int, CCC> Dict;
	}

	[Serializable]
	public class CCC : BOBase<CCC>
	{
		public static PropertyInfo<string> NazwaProperty = Csla.Core.BusinessBase.RegisterProperty<string>(typeof(CCC), new PropertyInfo<string>("Nazwa"));

		public string Nazwa
		{
			get
			{
				return base.GetProperty<string>(NazwaProperty);
			}
			set
			{
				base.SetProperty<string>(NazwaProperty, value);
			}
		}
	}

  [DebugTimeCommands]
  class Test : RegisteredCommandsProvider
  {

    [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "TestyBinha")]
    public void cmdTestSecureQuery(CommandExecutionContext cec)
    {
      // Runs the query through StoredProcedures and passes the result or error to cec.Completed.
      var sql = @"
 select EncryptByPassPhrase('aaaa'
    , 'CardNumber', 1, CONVERT( varbinary, 1))
	,name,crdate 
FROM master..sysdatabases";
      StoredProcedures.BeginExecuteDataSetQuery(sql, (o, e) => cec.Completed(e));
    }

    public override bool FitsScope(Scope scope)
    {
      // Requires both an attached debugger and the main scope.
      return Debugger.IsAttached && scope.IsMainScope;
    }
  }

	#endregion Serialization

}
