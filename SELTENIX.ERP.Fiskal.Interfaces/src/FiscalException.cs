using System;

namespace SELTENIX.ERP.Fiskal.Interfaces
{
    /// <summary>
    /// Base error for every fiscal printer failure. It has no message or inner-exception
    /// constructor, so all detail travels in the properties below and Message stays the default
    /// text.
    /// </summary>
    public class FiscalException : Exception
    {
        string _protocolName;

        /// <summary>
        ///     Name of the currently in use FiscalProtocol
        /// </summary>
        public string ProtocolName
        {
            get { return _protocolName; }
            set { _protocolName = value; }
        }

        /// <summary>
        /// Typed as object so each protocol can store its own code form; callers must know the
        /// protocol to cast it back.
        /// </summary>
        object _errorCode;

        /// <summary>
        ///     Error code in some kind of representation. Could be numeric or
        ///     some fancier type, such as some flags. Type should
        ///     controlled by the caller's protocol at a higher level.
        /// </summary>
        public object ErrorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        string _errorMessageKey;

        /// <summary>
        ///     Key to the Error Dictionary.
        /// </summary>
        public string ErrorMessageKey
        {
            get { return _errorMessageKey; }
            set { _errorMessageKey = value; }
        }

        string _additionalMessage;

        /// <summary>
        ///     Additional message for the user. Could be an english text.
        /// </summary>
        public string AdditionalMessage
        {
            get { return _additionalMessage; }
            set { _additionalMessage = value; }
        }

        /// <summary>
        /// Defaults to false, so a thrown error leaves the open receipt alone unless the thrower
        /// sets this.
        /// </summary>
        bool _abortReceipt;

        /// <summary>
        ///     setting this means "abort receipt by caller"
        /// </summary>
        public bool AbortReceipt
        {
            get { return _abortReceipt; }
            set { _abortReceipt = value; }
        }

    }

    public class FiscalNonSupportetErrorException : FiscalException
    {
        /// <summary>
        /// The code is stored as a string here, so ErrorCode holds a string for this type whatever
        /// form the protocol uses elsewhere.
        /// </summary>
        public FiscalNonSupportetErrorException(string protocolName, string errorCode)
        {
            ProtocolName = protocolName;
            ErrorCode = errorCode;
        }
    }

}
