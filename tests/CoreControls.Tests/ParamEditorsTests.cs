using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Controls.Params;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Params;

namespace CoreControls.Tests
{
    [TestClass]
    public class ParamEditorsTests
    {
        /// <summary>012's default editor maker (internal), reached as the program's maker list would.</summary>
        static IParamEditorMaker DefaultMaker()
        {
            var t = typeof(ParEditWrapper).Assembly.GetType("SELTENIX.Core.Controls.Params.EditorMakers.DefaultParamEditorMaker", true);
            return (IParamEditorMaker)Activator.CreateInstance(t, true);
        }

        [TestMethod]
        public void IntParameterGetsWholeNumberSpinEditAndValueReadsBack()
        {
            var op = new DefaultParamOperator { Name = "Liczba", ValueType = typeof(int) };
            var wrapper = new ParEditWrapper { Operator = op };
            var maker = DefaultMaker();
            Assert.IsTrue(maker.FitsWrapper(wrapper));

            var spin = maker.MakeParEditor(wrapper, null, null) as RepositoryItemSpinEdit;
            Assert.IsNotNull(spin);
            Assert.AreEqual(MaskType.Numeric, spin.Mask.MaskType);
            Assert.AreEqual("n0", spin.Mask.EditMask);

            wrapper.Value = 12;
            Assert.AreEqual(12, wrapper.Value);
            Assert.IsTrue(op.UseValue, "an entered value switches the parameter on");
            Assert.AreEqual("12", op.SerializeValue());
        }

        [TestMethod]
        public void DateRangeParameterIsEditedAsTextOfTheRange()
        {
            var op = new DefaultParamOperator { Name = "Okres", ValueType = typeof(DateRange) };
            var wrapper = new ParEditWrapper { Operator = op };
            var editor = DefaultMaker().MakeParEditor(wrapper, null, null);
            Assert.IsInstanceOfType(editor, typeof(RepositoryItemPopupContainerEdit));
            Assert.AreEqual(EditType.ValueString, wrapper.Behavior.EditType);

            op.Value = new DateRange { From = new DateTime(2026, 1, 1) };
            Assert.AreEqual(new DateTime(2026, 1, 1).ToShortDateString() + " - ...", wrapper.Value);
        }

        [TestMethod]
        public void SerializedValuesRoundTripAndMetaValueFollowsToday()
        {
            var op = new DefaultParamOperator { Name = "Okres", ValueType = typeof(DateRange) };
            op.DeserializeValue("2026-02-01T00:00:00;");
            var range = (DateRange)op.Value;
            Assert.AreEqual(new DateTime(2026, 2, 1), range.From);
            Assert.IsNull(range.To);
            Assert.AreEqual("2026-02-01T00:00:00;", op.SerializeValue());

            op.DeserializeValue("meta:CurrentYearRange");
            range = (DateRange)op.Value;
            Assert.AreEqual(new DateTime(DateTime.Today.Year, 12, 31), range.To);
            Assert.AreEqual("meta:CurrentYearRange", op.SerializeValue());

            op.Value = new DateRange { To = new DateTime(2026, 3, 1) };
            Assert.IsNull(op.MetaValue, "a value typed in drops the meta value");
        }

        [TestMethod]
        public void MultipleSymbolsShowTheirNames()
        {
            var op = new MultipleSymbolWithNameFromListParamOperator
            {
                Name = "Statusy",
                PotentialValues = new List<SymbolWithName> { new SymbolWithName { Key = "N", Value = "Nowe" }, new SymbolWithName { Key = "W", Value = "Wysłane" } }
            };
            op.Value = new List<string> { "W", "N" };
            Assert.AreEqual("Nowe, Wysłane", op.ValueString);
            Assert.AreEqual("W,N", op.SerializeValue());
        }

        [TestMethod]
        public void AppVarsLimitParametersToNamedProgramsAndVariants()
        {
            Assert.IsTrue(AppVarsAttribute.CheckFits(null));
            Assert.IsFalse(AppVarsAttribute.CheckFits("app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA"), "another program");
            Assert.IsFalse(AppVarsAttribute.CheckFits("vars:PREMIUM,ULTIMA"), "no variant set: variant-only parameters stay hidden");
        }
    }
}
