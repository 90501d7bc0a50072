/*
 * Splits code stored as one text into modules, edited in separate pages, and joins them back into
 * one text. BeforeShow reads Scope.Elements["Code"] and splits it with
 * DynamicCompiler.GetCodePartsEnumeratorForEdit into a bound list of CodeModule items. It also
 * wires the view to show the selected module. GetAggregatedCode rebuilds the text from each
 * module's current code in the view. cmdSave stores it in Scope.Elements["ModifiedCode"], and the
 * file commands write or read it as .ics files; BeforeShow must run first, since it creates the
 * list the view is bound to.
 */
using System;
using System.Linq;
using System.Text;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace SELTENIX.Core.Developer.Forms
{
    public class MultiCodeEditorPresenter : IPresenter, IBreakPlaceContainer
    {
        MultiCodeEditorControl _view;

        public IView View
        {
            get
            {
                return _view;
            }
            set
            {
                // A view that is not a MultiCodeEditorControl throws InvalidCastException here.
                _view = (MultiCodeEditorControl)value;
            }
        }

        public MultiCodeEditorPresenter(IView view)
        {
            _view = (MultiCodeEditorControl)view;
        }

        private ViewScope _scope;
        public ViewScope Scope
        {
            get => _scope;
            set => _scope = value;
        }

        public void Created()
        {
            Scope.ModuleName = "SELTENIX.Core.Client";
        }

        /// <summary>
        /// The module named Preprocessor goes first with no marker, then every other module in list
        /// order, each headed by a CodeModule marker line, and each block ends with a newline. E.g.
        /// Preprocessor "#define X" and module A with "int a;" give "#define X", then A's marker,
        /// then "int a;", one per line.
        /// </summary>
        private String GetAggregatedCode()
        {
            var sb = new StringBuilder();

            var preprocessorModule =
                this.codeList.FirstOrDefault(cm => cm.Name == "Preprocessor");

            if (preprocessorModule != null)
            {
                sb.Append(_view.GetCodeFor(preprocessorModule));
                if (sb.Length > 0 && sb[sb.Length - 1] != '\n') sb.AppendLine();
            }

            foreach (var item in codeList)
            {
                if (item == preprocessorModule) continue; // skip it; already appended

                sb.AppendLine("///<CodeModule Name=\"" + item.Name + "\"/>");
                sb.Append(_view.GetCodeFor(item));
                if (sb.Length > 0 && sb[sb.Length - 1] != '\n') sb.AppendLine();
            }

            var accumulatedCode = sb.ToString();
            return accumulatedCode;
        }

        [GinaCommand]
        public void cmdSaveToFile()
        {
            String aggregatedCode = GetAggregatedCode();

            var sfd = new SaveFileDialog();
            sfd.Filter = "ICS|*.ics";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                File.WriteAllText(sfd.FileName, aggregatedCode);
            }
        }

        [GinaCommand]
        public void cmdOpenFromFile()
        {
            var ofd = new OpenFileDialog();
            ofd.Filter = "ICS|*.ics";


            if (ofd.ShowDialog() == DialogResult.OK)
            {
                var aggregaedCode = File.ReadAllText(ofd.FileName);
                _view.ClearPages();
                // The same list instance is cleared and refilled, so the view's binding stays
                // attached.
                codeList.Clear();
                ExtractModules(codeList, aggregaedCode);


            }
        }

        [GinaCommand]
        public void cmdSave()
        {
            String aggregatedCode = GetAggregatedCode();
            Scope.Elements["ModifiedCode"] = aggregatedCode;
        }

        private BindingList<CodeModule> codeList =
            new BindingList<CodeModule>();

        public void BeforeShow()
        {
            var editedCode = (String)Scope.Elements["Code"];
            var nmCounter = 1;
            // Replaces the field's initial list; rows added through the binding are named
            // NewModule1, NewModule2 and so on, and the counter is not reset when a file is
            // opened.
            codeList = new BindingList<CodeModule>();
            codeList.AddingNew +=
                delegate(object o, AddingNewEventArgs e)
            {
                e.NewObject = new CodeModule() { Name = "NewModule" + nmCounter, Code = GetNewCodeTemplage() };
                nmCounter++;
            };


            ExtractModules(codeList, editedCode);

            _view.BindingSource.DataSource = codeList;

            _view.Moduly.CurrentChanged +=
                delegate (object o, EventArgs e)
            {
                if (_view.Moduly.Current != null)
                    _view.ShowModule(_view.Moduly.Current);
            };
        }


        private void ExtractModules(BindingList<CodeModule> list, String editedCode)
        {
            foreach (var item in DynamicCompiler.GetCodePartsEnumeratorForEdit(editedCode))
            {
                list.Add(item);
            }
        }

        public void AfterShow()
        {
        }

        private string GetNewCodeTemplage()
        {
            return @"";
        }

        public void Dispose()
        {
        }

        public void BreakPlace()
        {

        }
    }
}
