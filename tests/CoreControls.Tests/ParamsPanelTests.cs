using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors.Repository;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Controls.Params;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Params;

namespace CoreControls.Tests
{
    [TestClass]
    public class ParamsPanelTests
    {
        [TestMethod]
        public void PanelShowsTheParameterTreeAndItsTriggersHideParameters()
        {
            SELTENIX.Client.Program.CreateCore(false);
            var doc = new XmlDocument();
            doc.LoadXml("<Param Name=\"Rodzaj\" ValueType=\"System.String\"><Triggers><Switch>" +
                "<Case Value=\"Zbiorczy\"><SetPropertyValue Parameter=\"Liczba\" Property=\"Visible\" Value=\"false\"/></Case>" +
                "<Case Value=\"Pozycje\"><SetPropertyValue Parameter=\"Liczba\" Property=\"Visible\" Value=\"true\"/></Case>" +
                "</Switch></Triggers></Param>");
            var rodzaj = new DefaultParamOperator();
            rodzaj.InitFromXmlNode(doc.DocumentElement);
            var liczba = new DefaultParamOperator { Name = "Liczba", ValueType = typeof(int) };
            var tekst = new DefaultParamOperator { Name = "Tekst", ValueType = typeof(string) };
            var developerOnly = new DefaultParamOperator { Name = "Debug", ValueType = typeof(bool), AppVars = "Dev" };

            using (var form = new Form())
            {
                var panel = new ParamsControl { Dock = DockStyle.Fill };
                form.Controls.Add(panel);
                form.Show();
                panel.SetSourceStructured(new List<IParamElement>
                {
                    rodzaj, liczba, developerOnly,
                    new ParamGroupElement { Name = "Inne", Children = new List<IParamElement> { tekst } }
                });

                var roots = panel.TreeList.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Select(n => panel.GetWrapper(n).Name).ToList();
                CollectionAssert.AreEqual(new[] { "Rodzaj", "Liczba", "Inne" }, roots, "a developer-only parameter is left out");
                Assert.IsInstanceOfType(panel.GetWrapper(panel.TreeList.Nodes[1]).Editor, typeof(RepositoryItemSpinEdit));
                Assert.AreEqual("Tekst", panel.GetWrapper(panel.TreeList.Nodes[2].Nodes[0]).Name);

                rodzaj.Value = "Zbiorczy";
                Assert.IsFalse(liczba.Visible);
                rodzaj.Value = "Pozycje";
                Assert.IsTrue(liczba.Visible);
            }
        }
    }
}
