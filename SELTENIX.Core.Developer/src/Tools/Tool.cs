/*
 * Static helpers that read an embedded resource of the developer assembly into a StringBuilder and
 * write a StringBuilder's text to a file.
 */
using System.Linq;
using System.Text;
using System.IO;
using System.Reflection;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Developer.Commands;

namespace SELTENIX.Core.Developer.Tools
{
    public static class Tool
    {
        public static void SaveFile(string outputPath, string resourceName, StringBuilder sb)
        {
            // The file name is joined to outputPath with a backslash, and FileMode.Create
            // overwrites any existing file with that name.
            FileStream fs = new FileStream(outputPath + "\\" + resourceName, FileMode.Create);
            StreamWriter writer = new StreamWriter(fs);
            writer.Write(sb.ToString());
            writer.Close();
            fs.Close();
        }

        public static StringBuilder ReadResource(string resourceName)
        {
            // Resources are looked up by full manifest resource name in the assembly that contains
            // DeveloperRootCommands.
            var stream = typeof(DeveloperRootCommands).Assembly.GetManifestResourceStream(resourceName);
            StreamReader sReader = new StreamReader(stream);
            StringBuilder sb = new StringBuilder();
            sb.Append(sReader.ReadToEnd());
            sReader.Close();
            stream.Close();
            return sb;
        }
    }
}
