using System;
using System.Linq;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class Scope
    {
        /// <summary>Polecenie zakresu, do którego podpięto wywoływacz <paramref name="invoker"/> (null - żadne).</summary>
        public CommandObject GetCommandByInvoker(object invoker)
        {
            return Commands.Values.FirstOrDefault(c => c.Invokers.ContainsKey(invoker));
        }

        /// <summary>Polecenie wejściowe widoku tego zakresu (<see cref="ViewScope.AddInputCommand(string, Action{CommandExecutionContext}, GinaCommandAttribute)"/>).</summary>
        public CommandObject AddInputCommand(string name, Action<CommandExecutionContext> action)
        {
            return AsViewScope().AddInputCommand(name, action, null);
        }
    }

    public partial interface IUiService
    {
        /// <summary>Ikona o nazwie (plik Images/nazwa.ico albo .png programu); null, gdy jej nie ma.</summary>
        System.Drawing.Icon GetIcon(string name);
    }
}

namespace SELTENIX.Core.Client.Services
{
    using System.Drawing;
    using System.IO;

    public partial class UiService
    {
        public Icon GetIcon(string name)
        {
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images");
            var ico = Path.Combine(dir, name + ".ico");
            if (File.Exists(ico)) return new Icon(ico);
            var png = Path.Combine(dir, name + ".png");
            if (!File.Exists(png)) return null;
            using (var bitmap = new Bitmap(png))
                return Icon.FromHandle(bitmap.GetHicon());
        }
    }
}
