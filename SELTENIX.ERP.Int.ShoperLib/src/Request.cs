using System.IO;
using System.Net;
using System.Text;

namespace SELTENIX.ERP.Int.ShoperLib
{
    /// <summary>
    /// One HTTP call to the shop's WebAPI. The request text travels in the form field "json", as
    /// the shop's JSON endpoint reads it; the reply body comes back as text.
    /// </summary>
    public class Request
    {
        public string Execute(string url, string request, string method)
        {
            var webRequest = (HttpWebRequest)WebRequest.Create(url);
            webRequest.Method = method;
            webRequest.ContentType = "application/x-www-form-urlencoded";
            var body = Encoding.UTF8.GetBytes("json=" + WebUtility.UrlEncode(request));
            using (var stream = webRequest.GetRequestStream())
                stream.Write(body, 0, body.Length);
            using (var response = webRequest.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }
    }
}
