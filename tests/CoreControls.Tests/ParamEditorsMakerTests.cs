using System.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Controls.Params;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Params;

namespace CoreControls.Tests
{
    [TestClass]
    public class ParamEditorsMakerTests
    {
        static ParEditWrapper Wrap(IParamOperator op, out RepositoryItem editor)
        {
            var wrapper = new ParEditWrapper { Operator = op };
            editor = ParamEditorsMaker.Make(wrapper, null, null);
            return wrapper;
        }

        [TestMethod]
        public void ParameterSetGetsAnEditorPerKindAndValuesReadBack()
        {
            SELTENIX.Client.Program.CreateCore(false);
            RepositoryItem editor;

            var number = new DefaultParamOperator { Name = "Liczba", ValueType = typeof(int) };
            var numberWrapper = Wrap(number, out editor);
            Assert.IsInstanceOfType(editor, typeof(RepositoryItemSpinEdit));
            numberWrapper.Value = 7;
            Assert.AreEqual("7", number.SerializeValue());

            var text = new FullTextParamOperator { Name = "Szukaj" };
            var textWrapper = Wrap(text, out editor);
            Assert.IsInstanceOfType(editor, typeof(RepositoryItemPopupContainerEdit));
            textWrapper.Value = "jan kowalski";
            Assert.AreEqual("jan kowalski", text.Value);

            var single = new SingleBoParamOperator { Name = "Kontrahent" };
            single.OperatorParams["AllowClearValue"] = "1";
            Wrap(single, out editor);
            Assert.IsInstanceOfType(editor, typeof(RepositoryItemButtonEdit));
            Assert.IsTrue(((RepositoryItemButtonEdit)editor).Buttons.Contains(ButtonKind(editor, ButtonPredefines.Close)));

            // Several records: the glyph button's hint tells "all of" from "any of" by the '&' in the value.
            var multiple = new MultipleBoParamOperator { Name = "Magazyny", AllowAnd = true };
            multiple.Value = "3,9&";
            var multipleWrapper = Wrap(multiple, out editor);
            Assert.AreEqual(EditType.ValueString, multipleWrapper.Behavior.EditType);
            var bounds = new Rectangle(0, 0, 200, 20);
            StringAssert.StartsWith(multipleWrapper.HintProvider.GetCustomHint(bounds, new Point(195, 10)).ContentText, "Wszystkie");
            Assert.IsNull(multipleWrapper.HintProvider.GetCustomHint(bounds, new Point(20, 10)));
            multiple.Value = "3,9";
            StringAssert.StartsWith(multipleWrapper.HintProvider.GetCustomHint(bounds, new Point(195, 10)).ContentText, "Każdy");
        }

        static EditorButton ButtonKind(RepositoryItem editor, ButtonPredefines kind)
        {
            foreach (EditorButton b in ((RepositoryItemButtonEdit)editor).Buttons)
                if (b.Kind == kind) return b;
            return null;
        }
    }
}
