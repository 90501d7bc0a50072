/*
 * Data contract holding an array of error message strings, null when unset.
 */
using System.ServiceModel;
using System.Runtime.Serialization;

namespace SELTENIX.ERP.API.ServiceContracts.Interfaces3
{   
    [DataContract]
    public class ApiValidationFault
    {
        [DataMember]
        public string[] ErrorList { get; set; }
    }
}
