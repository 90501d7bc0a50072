using Newtonsoft.Json.Linq;
using System;
using System.Runtime.CompilerServices;

namespace SELTENIX.ERP.Int.ShoperLib
{
    public class Credentials
    {
        public string UserName { get; set; }

        public string Password { get; set; }
    }

    public class ErrorResponse
    {
        public string Error { get; set; }

        public string Code { get; set; }

        /// <summary>
        ///     Convert a Json response do a error object if the response contains an error; otherwise null
        /// </summary>
        /// <param name="response">Original response object from Json.net</param>
        /// <returns>ErrorResponse object if the response contains an error; otherwise null</returns>
        public static ErrorResponse FromResponse(object response)
        {
            // Only tokens are checked. A reply that deserializes to a plain CLR value, such as the
            // string from login, yields null.
            var jToken = response as JToken;
            ErrorResponse result;
            if (jToken != null)
            {
                // An error reply is recognised only when its first property is named "error".
                var jProperty = jToken.First as JProperty;
                if (jProperty != null && jProperty.Name == "error")
                {
                    // Expects the property right after "error" to hold the code.
                    result = new ErrorResponse
                    {
                        Error = jProperty.Value.ToString(),
                        Code = (jProperty.Next as JProperty).Value.ToString()
                    };
                    return result;
                }
            }

            result = null;
            return result;
        }
    }

    /// <summary>
    /// Keeps the shop's error text and code in separate fields so callers can branch on the code
    /// without parsing the message.
    /// </summary>
    public class WebApiError : Exception
    {
        public string WebApiErrorCode;

        /// <summary>
        /// Error received from WebApi
        /// </summary>
        public string WebApiErrorString;

        public WebApiError(string error, string code) : base(string.Format("Wystąpił błąd: {0}, kod: {1} ", error, code))
        {
            WebApiErrorString = error;
            WebApiErrorCode = code;
        }

        /// <summary>
        /// error must not be null, because its fields are read while building the message.
        /// </summary>
        public WebApiError(ErrorResponse error) : base(string.Format("Wystąpił błąd: {0}, kod: {1} ", error.Error, error.Code))
        {
            WebApiErrorString = error.Error;
            WebApiErrorCode = error.Code;
        }
    }
}
