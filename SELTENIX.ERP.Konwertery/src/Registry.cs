/*
 * Builds the list of source-system converter factories the application offers. The list is created
 * once, on first access, and its content depends on the running application. Later reads return
 * the same list, so the version check is made only once.
 */
using System.Collections.Generic;

using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konwertery.Engine;
using SELTENIX.ERP.Konwertery.Optima;
using SELTENIX.ERP.Konwertery.SubiektGT;
using SELTENIX.ERP.Konwertery.WFFakturka;
using SELTENIX.ERP.Konwertery.WFMagDos;
using SELTENIX.ERP.Konwertery.WFMagWin;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Konwertery
{
	public static class Registry
	{
		#region Fields

		/// <summary>
		/// Null until DataConverterFactories is first read.
		/// </summary>
		private static List<IDataConverterFactory> dataConverterFactories;

		#endregion

		#region Properties

		public static List<IDataConverterFactory> DataConverterFactories
		{
			get
			{
				if (dataConverterFactories == null)
				{
					dataConverterFactories = new List<IDataConverterFactory>();
					// MagSymple offers only the WF-Fakturka import. Any other application gets
					// five factories, in the order added here.
					if (Ops.VersionInfo.Application == ApplicationEnum.MagSymple)
					{
						dataConverterFactories.Add(new ConverterFromWFFakturkaFactory());
					}
					else
					{
						dataConverterFactories.Add(new ConverterFromWFMagWinFactory());
						dataConverterFactories.Add(new ConverterFromSubiektGTFactory());
						dataConverterFactories.Add(new ConverterFromWFFakturkaFactory());
						dataConverterFactories.Add(new ConverterFromWFMagDosFactory());
						dataConverterFactories.Add(new ConverterFromOptimaFactory());
					}
				}
				return dataConverterFactories;
			}
		}

		#endregion
	}
}
