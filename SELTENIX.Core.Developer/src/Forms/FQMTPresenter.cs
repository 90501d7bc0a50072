/*
 * Drives the FreeQuery tree view. BeforeShow asks the user to choose a business module, loads that
 * module's FreeQuery *.xml files as XmlItems and passes them to the view's Init. GetFqItems turns
 * each Browser element in those documents into an FqItem carrying its node, file, UniqueName and
 * Type. Attribute editing runs through the nested AttributeTextEdit: the view supplies the text, a
 * separate scope edits it, and the editor's save command sends it back to the view. cmdSave writes
 * every loaded document back to its own file.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using System.Xml;
using Csla;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Developer.Forms.Classes;
using System.Xml.XPath;
using System.Xml.Linq;

namespace SELTENIX.Core.Developer.Forms
{
    public class FQMTPresenter : IPresenter, IBreakPlaceContainer
    {
        /// <summary>
        /// Bindable editor object whose Text holds the shown, unescaped form; AttText converts to
        /// and from the escaped form used inside an XML attribute.
        /// </summary>
        public class AttributeTextEdit: Bindable
        {
            /// <summary>
            /// Assigned by cmdEditAttribute before the editor opens; cmdSave calls it directly, so
            /// it must be set first.
            /// </summary>
            public Action saved;
            public string ConvertAttTextToDisplay(string attText)
            {
                // attText is placed inside a quoted attribute and read back unescaped, so "a &amp;
                // b" gives "a & b". LoadXml throws if the text cannot stand inside quotes.
                var att = @"<?xml version=""1.0"" encoding=""utf-8""?>
<n1 Att=""" + attText + @"""/>";

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(att);
                var v = XmlHelper.GetAttributeValue(doc.DocumentElement, "Att", true);
                return v;

            }
            public string ConvertDisplayToAttText(string display)
            {
                var node1 = XmlHelper.MakeXml("Root");
                var node = XmlHelper.CreateAttribute(node1, "Attr", display, null);
                var att = node1.Attributes[0];
                // OuterXml is Attr="..."; removing the 6 characters Attr=" and the closing quote
                // leaves the escaped value, so a & b gives a &amp; b.
                var b = att.OuterXml.Remove(0, 6);
                return b.Remove(b.Length-1);
            }

            
            public string AttText
            {
                // Each read recomputes the escaped form from Text; each write stores only the
                // unescaped form.
                get { return ConvertDisplayToAttText(Text); }
                set
                {
                    
                    Text = ConvertAttTextToDisplay(value);
             
                }
            }

            [GinaCommand]
            public void cmdSave(CommandExecutionContext cec)
            {
                // The callback runs before the scope closes, so EndEditAttribute writes and saves
                // the document while the editor is still open.
                saved();
                cec.FinishAndCloseScope();
            }
            [Bind(PropertyEditor=BindAttribute.Editor.MultilineTextBox)]
            public string Text
            {
                // Text is kept in the inherited Value, so the multiline editor and AttText share
                // one value.
                get { return (string)Value; }
                set { Value = value; }
            }
        }


        private FQMTControl _view;
        private List<XmlItem> xItems;

        public FQMTPresenter(IView view)
        {
            _view = (FQMTControl)view;
        }

        #region IPresenter Members

        public IView View
        {
            get { return _view; }
            // The cast accepts null, which btnReload_Click relies on to detach the old presenter.
            // A view that is not an FQMTControl throws InvalidCastException.
            set { _view = (FQMTControl)value; }
        }

        private ViewScope _scope;
        public ViewScope Scope
        {
            get { return _scope; }
            set { _scope = value; }
        }

        public void Created()
        {
            Scope.Elements.Add("DisableCloseOnEsc", true);
            Scope.ModuleName = "SELTENIX.Core.Client";
        }
        [GinaCommand]
        public void cmdReloadFreeQuery(CommandExecutionContext cec)
        {
            // Runs the main scope's ReloadFreeQuery command as a child of the current context;
            // btnReload_Click invokes this command by name.
            cec.MakeChildContext(Cops.Core.MainScope.Commands["ReloadFreeQuery"]).Execute();
        }
        [GinaCommand]
        public void cmdEditAttribute(CommandExecutionContext cec)
        {

            // The view's text passes through AttText, so it is unescaped for display. cec.Finished
            // is called inside the BeginShowEx callback, after the editor's commands, including
            // its cmdSave, are added to the new scope.
            var attribute = _view.StartEditAttribute();
            var at = new AttributeTextEdit() { AttText = attribute };
            at.saved = () =>
            {
                _view.EndEditAttribute(at.AttText);
            };
            at.BeginShowEx("AttributeTextEditing", null, (ViewScope vs) =>
            {
                vs.AddInputCommands(at);
                cec.Finished();
            });

        }

        [GinaCommand]
        public void cmdSave()
        {
            // xItems stays null until a module is chosen in BeforeShow, so saving before then does
            // nothing.
            if (xItems == null)
                return;
            foreach (var item in xItems)
            {
                item.Document.Save(item.FileName);
            }
        }

        public void BeforeShow()
        {

            // If the dialog returns without a choice, InitForModule is skipped and nothing is
            // loaded.
            ChooseOneFromList clOne = new ChooseOneFromList();
            clOne.Elements = Ops.BusinessModulesNames;
            Cops.Ui.ShowObjects(new List<object> { clOne }, null, "Wybierz");
            
            if (clOne.Choosen!=null)
            {
                InitForModule(clOne.Choosen.ToString());
            }
        }

        private void InitForModule(string moduleName)
        {
            // ToList makes xItems the same list the view's lazy FqItems enumeration walks, so
            // cmdSave writes the same documents the tree edits.
            xItems = XmlGetter.GetXmlItems(new[] 
                {moduleName},
                  "FreeQuery", "*.xml").ToList();
            _view.Init(xItems);
        }

        /// <summary>
        /// Iterator method: nothing is read until it is enumerated. Every Browser element at any
        /// depth of each document yields one FqItem, so a file with three Browser elements yields
        /// three items.
        /// </summary>
        public IEnumerable<FqItem> GetFqItems(List<XmlItem> items)
        {
            foreach (var item in items)
            {

                IEnumerable elements = item.Document.GetElementsByTagName("Browser");
                foreach (XmlNode node in elements)
                {
                    yield return new FqItem()
                    {
                        Node = node,
                        XItem = item,
                        Name = XmlHelper.GetAttributeValue(node, "UniqueName", false),
                        Type = XmlHelper.GetAttributeValue(node, "Type", true)
                    };
                }
            }
        }

        public void AfterShow()
        {
            _view.AfterShow();
        }

        /// <summary>
        /// Holds nothing to release, though btnReload_Click still calls it before replacing the
        /// presenter.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion


        public void BreakPlace()
        {

        }
    }
}
