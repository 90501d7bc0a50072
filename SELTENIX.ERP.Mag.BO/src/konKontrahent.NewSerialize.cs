using System;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class konKontrahent
	{
		/// <summary>
		/// Tworzy asynchronicznie nowy obiekt konKontrahent (bez kryteriów).
		/// </summary>
		public static void BeginNew(EventHandler<DataPortalResult<konKontrahent>> handlercompleted)
		{
			DataPortal.BeginCreate<konKontrahent>(handlercompleted);
		}

		/// <summary>
		/// Zapisuje obiekt <paramref name="obj"/> jako tekst XML (NetDataContractSerializer, formater XML obiektów CSLA).
		/// </summary>
		public string SerializeObject(object obj)
		{
			using (StringWriter writer = new StringWriter())
			{
				using (XmlWriter xml = XmlWriter.Create(writer))
					new NetDataContractSerializer().WriteObject(xml, obj);
				return writer.ToString();
			}
		}
	}
}
