/*
 * Defines a data contract that carries an array of error strings.
 */
namespace SELTENIX.ERP.API.ServiceContracts
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ApiValidationFault
    {
        [DataMember]
        public string[] ErrorList { get; set; }
    }
}
