/*
 * Builds the XML file names for exported EDI documents: the order and invoice wrappers pass a
 * fixed document name to PrepareFileName, which picks a naming pattern by mode.
 */
using System;

namespace SELTENIX.ERP.EDI.BO
{
		public static class PrepareEdiFileName
		{
			public static string PrepareFileNameForOrder(int spTwNazPlik, string documentNumber, string documentCustomer)
			{
				return PrepareFileName(spTwNazPlik, "Zamowienie", documentNumber, documentCustomer); 
			}

			public static string PrepareFileNameForInvoice(int spTwNazPlik, string documentNumber, string documentCustomer)
			{
				return PrepareFileName(spTwNazPlik, "Faktura", documentNumber, documentCustomer); 
			}

			public static string PrepareFileName(int mode, string documentName, string documentNumber, string documentCustomer)
			{
				string result = string.Empty; 

				if (mode == 0) //GUID 
				{
					result = Guid.NewGuid().ToString(); 
				}
				else if (mode == 1) //Rodzaj dokumentu_Kontrahent_Numer dokumentu (Klient_Zamowienie_500_Zamowienie_2013/000123) 
				{
					result = string.Format("{0}_{1}_{2}", documentName, documentCustomer, documentNumber); 
				}
				else
				{ 
					// Any mode other than 0 or 1 uses the local time, to the second, in place of
					// the document number.
					result = string.Format("{0}_{1}_{2}", documentName, documentCustomer, DateTime.Now.ToString("yyyyMMdd_HHmmss")); 
				}

				// Slashes anywhere in the name become underscores, so mode 1 with "Faktura",
				// customer "ABC" and number "FV/12/7" gives "Faktura_ABC_FV_12_7.xml".
				result = result.Replace("/", "_");
				result = result + ".xml"; 

				return result; 
			}
		}
	}
