/*
 * Holds fixed integer ids for the VAT, MIARA and KASA groups as public static fields, which,
 * unlike constants, can be reassigned at run time.
 */
using Csla;
using Csla.Serialization;
using Csla.Data;
using System.Data.SqlClient;
using System.Data.Common;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag;


namespace SELTENIX.ERP.Mag.BO.Test
{
	class Configuration
	{
		public static int ID_VAT_7 = 1;
		public static int ID_VAT_22 = 2;
		public static int ID_VAT_ZW =3;
		
		public static int ID_MIARA_SZT=1;
		public static int ID_MIARA_KG=2;

		
		public static int ID_KASA_GOTOWKA=1;
		public static int ID_KASA_KARTA=2;
		public static int ID_KASA_KONTO=3;
		

	}
}
