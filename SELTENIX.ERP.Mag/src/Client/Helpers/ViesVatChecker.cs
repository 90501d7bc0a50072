/*
 * Passes a VAT number and country code to a checkVatService and keeps the returned validity, name,
 * address and date on this object; set VATNumber and CountryCode before calling CheckVat.
 */
using System;

namespace SELTENIX.ERP.Mag.Client.Helpers
{
    public class ViesVatChecker
    {
        private string _vatNumber;
        private string _countryCode;
        private string _address;
        private bool _isValid;
        private string _name;
        private DateTime _retDate;

        public string VATNumber { get => _vatNumber; set => _vatNumber=value; }
        public string CountryCode { get => _countryCode; set=>_countryCode=value; }
        public string Address { get => _address; set => _address=value; }
        public bool IsValid { get => _isValid; set => _isValid=value; }
        public string Name { get => _name; set=>_name=value; }
        public DateTime RetDate { get => _retDate; set => _retDate=value; }

        public bool CheckVat()
        {
            // Empty input returns false without a service call, leaving earlier results unchanged.
            if (string.IsNullOrEmpty(VATNumber) || string.IsNullOrEmpty(CountryCode))
                return false;

            // Locals are needed because properties cannot be passed by ref; values written back to
            // them are dropped.
            var vatNumber=this.VATNumber;
            var countryCode= this.CountryCode; 
            var valid=false;
            var name=string.Empty;
            var address=string.Empty;
            checkVatService service=new checkVatService();
            // If the call throws, no property is overwritten.
            this.RetDate = service.checkVat(ref countryCode, ref vatNumber, out valid, out name, out address);
            this.IsValid = valid;
            this.Name = name;
            this.Address = address;

            return this.IsValid;
        }
    }
}
