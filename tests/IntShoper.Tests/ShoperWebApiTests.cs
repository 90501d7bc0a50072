using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Newtonsoft.Json.Linq;
using SELTENIX.ERP.Int.ShoperLib;

namespace IntShoper.Tests
{
    [TestClass]
    public class ShoperWebApiTests
    {
        /// <summary>
        /// Answers each POST to /webapi/json with reply(request), the request being the JSON read
        /// from the form field "json".
        /// </summary>
        private static string Serve(Func<JObject, string> reply, int requests)
        {
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            var port = ((IPEndPoint)tcp.LocalEndpoint).Port;
            tcp.Stop();
            var prefix = string.Format("http://127.0.0.1:{0}/", port);
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Task.Run(() =>
            {
                for (var i = 0; i < requests; i++)
                {
                    var ctx = listener.GetContext();
                    string body;
                    using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                        body = reader.ReadToEnd();
                    var request = JObject.Parse(WebUtility.UrlDecode(body.Substring("json=".Length)));
                    var bytes = ctx.Request.Url.AbsolutePath == "/webapi/json" ? Encoding.UTF8.GetBytes(reply(request)) : new byte[0];
                    ctx.Response.KeepAlive = false;
                    ctx.Response.ContentLength64 = bytes.Length;
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
                listener.Stop();
            });
            return prefix.TrimEnd('/');
        }

        [TestMethod]
        public void CallApiFunction_LogsInOnce_AndSendsSessionWithCall()
        {
            var shop = Serve(r =>
            {
                if ((string)r["method"] == "login")
                    return (string)r["params"][0] == "jan" ? "\"s1\"" : "{\"error\":\"bad\",\"code\":\"2\"}";
                var p = (JArray)r["params"];
                return new JObject(new JProperty("session", p[0]), new JProperty("function", p[1])).ToString();
            }, 3);
            // As the integration sets it up: credentials only, the session comes from the first call.
            var api = new WebApiWrapper(shop) { usedUserName = "jan", usedUserPassword = "x" };

            var first = (JObject)api.CallApiFunction("product.list", "[]");
            var second = (JObject)api.CallApiFunction("product.count", "[]");

            Assert.AreEqual("s1", (string)first["session"]);
            Assert.AreEqual("product.count", (string)second["function"]);
        }

        [TestMethod]
        public void Login_ErrorReply_ThrowsWebApiErrorWithCode()
        {
            var shop = Serve(r => "{\"error\":\"Invalid login\",\"code\":\"2\"}", 1);
            var api = new WebApiWrapper(shop);

            var ex = Assert.ThrowsException<WebApiError>(() => api.Login("jan", "zle"));
            Assert.AreEqual("2", ex.WebApiErrorCode);
        }

        [TestMethod]
        public void CheckValidationErrors_EmptyErrorList_ReturnsEmptyWithoutThrowing()
        {
            var shop = Serve(r => (string)r["method"] == "login" ? "\"s1\"" : "[]", 2);
            var api = new WebApiWrapper(shop) { usedUserName = "jan", usedUserPassword = "x" };

            Assert.AreEqual(string.Empty, api.CheckValidationErrors());
        }
    }
}
