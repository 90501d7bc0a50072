using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Controls.Params;
using SELTENIX.Core.Controls.XmlEditor;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Params;

namespace CoreControls.Tests
{
    [TestClass]
    public class LookupSearchFormatAndParamsTests
    {
        /// <summary>Typed text with capitals finds the entries as lower-case text does.</summary>
        [TestMethod]
        public void LookupsFindEntriesForTypedTextWithCapitals()
        {
            var item = new AutoCompleteRepositoryItem();
            LookupConfigurator.MakeSelectFromIdsWithNames(item, new List<IdWithName>
            {
                new IdWithName { Key = 1, Value = "Kowalski Jan" },
                new IdWithName { Key = 2, Value = "Nowak Jan" },
            });
            List<int> found = null;
            item.QueryOperator.QueryEngine.BeginExecuteQuery("Jan Kow",
                (o, e) => found = ((IEnumerable<IdWithName>)e.Results).Select(r => r.Key).ToList());
            CollectionAssert.AreEqual(new[] { 1 }, found);

            var strings = new AutoCompleteRepositoryItem();
            AutoCompleteConfigurationHelper.MakeSelectFromStrings(strings, new[] { "Alfa", "Beta" }, false);
            List<string> foundStrings = null;
            strings.QueryOperator.QueryEngine.BeginExecuteQuery("ALF",
                (o, e) => foundStrings = ((IEnumerable<string>)e.Results).ToList());
            CollectionAssert.AreEqual(new[] { "Alfa" }, foundStrings);

            Assert.IsTrue(AutoCompleteConfigurationHelper.ContainsAllParts("Zwolniona", "ZW".Split(' ')));
        }

        /// <summary>The key of a "not found" prompt item with its own action runs that action.</summary>
        [TestMethod]
        public void NotFoundPromptKeyRunsItsCustomAction()
        {
            var item = new AutoCompleteRepositoryItem();
            LookupConfigurator.MakeSelectFromIdsWithNames(item, new List<IdWithName> { new IdWithName { Key = 1, Value = "Kowalski Jan" } });
            var edit = (AutoCompleteTextEditor)item.CreateEditor();
            bool ran = false;
            var empty = new EmptyResultsViewOperator(false) { Editor = edit };
            empty.AddNewPromptItems.Add(new EmptyResultsViewOperator.PromptItem { Prompt = "F4", Shortcut = Keys.F4, IsLink = true, CustomAction = () => ran = true });

            Assert.IsTrue(empty.ProcessCmdKey(new Message(), Keys.F4));
            Assert.IsTrue(ran);
        }

        /// <summary>A date format keeps its case: "d" stays the short date, a custom pattern stays valid.</summary>
        [TestMethod]
        public void DateFormatsAreAppliedAsGiven()
        {
            var column = new GridColumn();
            FormattingHelper.ApplyFormat(null, "d", column);
            Assert.AreEqual("d", column.DisplayFormat.FormatString);

            var text = new RepositoryItemTextEdit();
            FormattingHelper.ApplyFormat(null, "dd.MM.yyyy", text);
            Assert.AreEqual("dd.MM.yyyy", text.Mask.EditMask);
        }

        /// <summary>Recolouring after a pause in typing leaves the caret where the user left it.</summary>
        [TestMethod]
        public void XmlEditorKeepsTheCaretWhenItRecolours()
        {
            using (var box = new XmlTextBox())
            {
                box.CreateControl();
                box.Text = "<a b=\"1\">x</a>";
                box.Select(4, 2);
                box.FormatXml();
                Assert.AreEqual(4, box.SelectionStart);
                Assert.AreEqual(2, box.SelectionLength);
            }
        }

        static List<IParamElement> Structure()
        {
            var doc = new XmlDocument();
            doc.LoadXml("<Param Name=\"Rodzaj\" ValueType=\"System.String\"><Triggers><Switch>" +
                "<Case Value=\"Zbiorczy\"><SetPropertyValue Parameter=\"Liczba\" Property=\"Visible\" Value=\"false\"/></Case>" +
                "</Switch></Triggers></Param>");
            var rodzaj = new DefaultParamOperator();
            rodzaj.InitFromXmlNode(doc.DocumentElement);
            return new List<IParamElement> { rodzaj, new DefaultParamOperator { Name = "Liczba", ValueType = typeof(int) } };
        }

        /// <summary>Set a second time, the panel's triggers act on the new parameters, not the first ones.</summary>
        [TestMethod]
        public void PanelSetTwiceRunsTriggersOnTheNewParameters()
        {
            SELTENIX.Client.Program.CreateCore(false);
            using (var form = new Form())
            {
                var panel = new ParamsControl { Dock = DockStyle.Fill };
                form.Controls.Add(panel);
                form.Show();
                panel.SetSourceStructured(Structure());
                var second = Structure();
                panel.SetSourceStructured(second);

                ((DefaultParamOperator)second[0]).Value = "Zbiorczy";
                Assert.IsFalse(((DefaultParamOperator)second[1]).Visible);
                Assert.AreEqual(2, panel.ParamOperatorsList.Count);
            }
        }
    }
}
