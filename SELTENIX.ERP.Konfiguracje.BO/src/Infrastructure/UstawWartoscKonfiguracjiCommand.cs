using System;
using Csla;

namespace SELTENIX.ERP.Konfiguracje.BO.Infrastructure
{
	/// <summary>
	/// Stores configuration values where the data portal runs, through the server's IConfigurations
	/// (ServerCS: the key's user and machine context, the konfPrUstawWartoscKonfiguracji procedure).
	/// </summary>
	[Serializable]
	public class UstawWartoscKonfiguracjiCommand : CommandBase
	{
		public string[] Keys { get; set; }

		public object[] Values { get; set; }

		protected override void DataPortal_Execute()
		{
			var server = new ServerCS();
			for (int i = 0; i < Keys.Length; i++)
				server.SetValue(Keys[i], Values[i]);
		}
	}
}
