/*
 * Wraps a JSON-over-HTTP shop API. Requests are built as a JSON object with method and params,
 * POSTed through Request.Execute to the shop address plus /webapi/json, and the reply is parsed
 * back with Json.NET. Login stores the user name and password on the instance, and Session then
 * gets a session id from ShoperSessionsContainer using them. CallApiFunction places that session
 * first in the params of each call. ShopName is static, so each constructor call replaces the
 * address used by all instances. Replies whose first property is error become WebApiError in
 * Login, Logout and ThrowIfError.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace SELTENIX.ERP.Int.ShoperLib
{
    public class WebApiWrapper
    {
        private static string _shopName;

        /// <summary>
        /// Random per-instance id, passed to the session container on each Session read.
        /// </summary>
        private Guid instanceId = Guid.NewGuid();

        /// <summary>
        /// Current session (get it from login)
        /// </summary>
        public string _session;

        public string usedUserName;
        public string usedUserPassword;

        public WebApiWrapper(string shopName)
        {
            ShopName = WithScheme(shopName);
        }

        private static string WithScheme(string address)
        {
            if (address.StartsWith("https://", StringComparison.OrdinalIgnoreCase) ||
                address.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
                return address;
            return "https://" + address;
        }

        /// <summary>
        /// Current session (get it from login)
        /// </summary>
        public string Session
        {
            get
            {
                // Evaluated on every read rather than cached in _session. Before Login, the
                // credentials passed are null.
                return ShoperSessionsContainer.instance.GetSession(this, ShopName, usedUserName, usedUserPassword,
                    instanceId);
            }
        }

        public static string ShopName
        {
            get { return _shopName; }
            set { _shopName = value; }
        }

        public static string JsonApiAddress
        {
            get
            {
                // Throws before any request is sent when no address has been set.
                if (string.IsNullOrEmpty(ShopName))
                    throw new EntryPointNotFoundException("Brak adresu sklepu internetowego");
                // Applies the scheme again because the static setter accepts any string.
                ShopName = WithScheme(ShopName);
                return string.Format("{0}/webapi/json", ShopName);
            }
        }

        /// <summary>
        /// Login to Shoper WebApi
        /// </summary>
        /// <returns>Session id used for another calls</returns>
        public string Login(string user, string pass)
        {
            if (string.IsNullOrEmpty(user))
                throw new Exception("Nie można zalogować sie do sklepu internetowego. Brak nazwy użytkownika.");
            if (string.IsNullOrEmpty(pass))
                throw new Exception("Nie można zalogować sie do sklepu internetowego. Brak hasła użytkownika.");

            // The credentials are stored before the request, so they remain set even when login
            // fails.
            usedUserName = user;
            usedUserPassword = pass;
            var response = SendApiRequest("login", new object[]
            {
                user,
                pass
            });
            var errorResponse = ErrorResponse.FromResponse(response);
            if (errorResponse != null)
                throw new WebApiError(errorResponse);
            // The cast needs the parsed reply itself to be a string; any other result throws.
            return (string)response;
        }

        public string Logout()
        {
            object response = SendApiRequest("logout", new object[]
            {
                Session
            });
            var errorResponse = ErrorResponse.FromResponse(response);
            if (errorResponse != null)
                throw new WebApiError(errorResponse);
            return response.ToString();
        }

        public object CallApiFunction(string function, string arguments)
        {
            return CallApiFunction(function, JToken.Parse(arguments));
        }

        public object CallApiFunction(string function, JToken arguments)
        {
            // The full envelope is built here, so SendApiRequest sends it unchanged as a JToken,
            // and its method argument only labels the parse-error message.
            var jObject = new JObject(new object[2]
            {
                new JProperty("method", "call"),
                new JProperty("params", new JArray(new object[3]
                {
                    Session,
                    function,
                    arguments
                }))
            });
            return SendApiRequest("call", jObject);
        }

        public object SendApiRequest(string method, object methodParams)
        {
            string request = null;
            // Object arrays are wrapped in a method/params envelope, while JTokens and strings are
            // sent as they are. Any other type leaves request null.
            if (methodParams is object[])
            {
                var value = new Dictionary<string, object>
                {
                    {
                        "method",
                        method
                    },
                    {
                        "params",
                        methodParams
                    }
                };
                request = ToJson(value);
            }
            else if (methodParams is JToken)
            {
                request = methodParams.ToString();
            }
            else if (methodParams is string)
            {
                request = (string)methodParams;
            }
            var request2 = new Request();
            string json = request2.Execute(JsonApiAddress, request, "POST");
            object result = null;
            try
            {
                result = FromJson(json);
            }
            catch (Exception inner)
            {
                // The inner exception from FromJson already includes up to 2000 characters of the
                // reply.
                throw new Exception("Błąd odpowiedzi serwera. Metoda: " + method, inner);
            }

            return result;
        }

        public void ThrowIfError(object response)
        {
            var errorResponse = ErrorResponse.FromResponse(response);
            if (errorResponse != null)
                throw new WebApiError(errorResponse);
        }

        public string CheckValidationErrors(bool throwException = true)
        {
            // An empty JObject is sent as the arguments because this function takes none.
            var obj = CallApiFunction("internals.validation.errors", new JObject());
            ThrowIfError(obj);
            string errorsString;
            if (obj == null)
            {
                errorsString = string.Empty;
            }
            else
            {
                errorsString = string.Empty;
                // Each element of the reply is appended followed by CRLF; for a JObject reply, the
                // elements are its properties.
                foreach (var item in obj as JToken)
                {
                    errorsString = errorsString + item + "\r\n";
                }

                // Throws only when the reply holds at least one item.
                if (throwException && errorsString.Length > 0)
                    throw new Exception(errorsString);
            }
            return errorsString;
        }

        /// <summary>
        /// Wysyła definicje pliku graficznego na server i tworzy 
        /// </summary>
        public object ProductImageSave(object productId, string fileName, string description, string contentBase64,
            string gfxId = null)
        {
            // A null or empty description falls back to the file name.
            if (description == null || description == "")
                description = fileName;
            var image = new JObject(new object[3]
            {
                new JProperty("file", (object)fileName),
                new JProperty("content", (object)contentBase64),
                new JProperty("name", (object)description)
            });
            // gfx_id is sent only when it is given.
            if (gfxId != null)
                image.Add((object)new JProperty("gfx_id", (object)gfxId));
            // The arguments are the product id, the image object and true, in that order.
            var obj = CallApiFunction("product.image.save", new JArray(new object[3]
            {
                productId,
                image,
                true
            }));
            return obj;
        }

        public static string ToJson(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        public static object FromJson(string value)
        {
            try
            {
                return JsonConvert.DeserializeObject(value);
            }
            catch (Exception ex)
            {
                string text = value;
                // Only the first 2000 characters of the reply are kept in the message.
                if (text.Length > 2000)
                    text = text.Remove(2000);
                throw new Exception(ex.Message + "\r\n\r\nContents:\r\n" + text);
            }
        }
    }
}
