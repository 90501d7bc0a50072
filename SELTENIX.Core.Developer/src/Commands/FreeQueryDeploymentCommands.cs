/*
 * Lets a deployer edit the FreeQueryExtensions repository resource as XML text, in the main scope
 * only. The command loads resources asynchronously and takes the first one, or builds a new
 * FreeQueryExtensions document if there is none. It pretty-prints the XML into a DeploymentDoc and
 * shows it in an editor. The editor's Apply command parses the edited text, creates the repository
 * file on first use and saves it in production mode.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Developer;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Configuration;
using System.Text;
using System.Xml;

namespace SELTENIX.Core.Developer.Commands
{
    public class FreeQueryDeploymentCommands : RegisteredCommandsProvider
    {
        [GinaCommand(IsDeployment = true)]
        public void cmdEditDeploymentFreeQuery(CommandExecutionContext cec)
        {
            var resServ = Cops.Core.GetService<IRepositoryService>();
            resServ.BeginGetResources("FreeQueryExtensions", null,
                 (o, e) =>
                 {

                     var doc = new DeploymentDoc();
                     RepositoryItemContainer item = null;
                     // Only the first returned resource is edited; any others are left as they
                     // are.
                     if (e.Resources.Count > 0)
                     {
                         item = e.Resources[0];
                         var xml = new XmlDocument();
                         // A null resolver keeps the XmlDocument from fetching external DTDs or
                         // entities while loading.
                         xml.XmlResolver = null;
                         using (var stream = item.File.GetInputStream())
                         {
                             xml.Load(stream);
                             stream.Dispose();
                             doc.Contents = Beautify(xml);
                         }
                     }
                     else
                     {
                         var node = XmlHelper.MakeXml("FreeQueryExtensions");
                         doc.Contents = Beautify(node.OwnerDocument);
                     }

                     // The outer command finishes through cec.FinishedAsyncHandler when the editor
                     // closes. Apply is a separate command with its own context, cec2.
                     doc.BeginShowEx("EditDeploymentFreeQuery", cec.FinishedAsyncHandler, vs =>
                     {

                         ((Scope)vs).AddInputCommand("Apply", cec2 =>
                         {
                             var content = doc.Contents;
                             var xml = new XmlDocument();
                             xml.XmlResolver = null;
                             // LoadXml throws on malformed text, so nothing is written in that
                             // case.
                             xml.LoadXml(content);
                             // Both lambdas capture item, so later Apply calls reuse the file
                             // created by the first one instead of creating another.
                             if (item == null)
                             {
                                 item = resServ.CreateRepositoryFile(
                                     "SELTENIX.Core.Client", "FreeQueryExtensions", "Extension1", xml);
                                 item.UserId = 0;
                             }
                             using (var stream = item.File.GetOutputStream(SaveMode.Production))
                             {
                                 xml.Save(stream.Stream);

                                 // Apply reports completion from the stream's write-finished
                                 // event, passing its event args on, rather than right after Save.
                                 stream.WriteFinishedHandler += (o2, e2) => cec2.Finished(e2);

                             }
                         });

                     });
                 });
        }

        /// <summary>
        /// Example: &lt;a&gt;&lt;b/&gt;&lt;/a&gt; is written with &lt;b /&gt; on its own line,
        /// indented by two spaces, and each line ends in CRLF.
        /// </summary>
        public static string Beautify(XmlDocument doc)
        {

            var sb = new System.Text.StringBuilder();
            var settings = new XmlWriterSettings
            {
                Indent = true,
                IndentChars = "  ",
                NewLineChars = "\r\n",
                NewLineHandling = NewLineHandling.Replace
            };
            using (var writer = XmlWriter.Create(sb, settings))
            {
                doc.Save(writer);
            }
            return sb.ToString();
        }

        public override bool FitsScope(Scope scope)
        {
            return scope.IsMainScope;
        }
    }
}
