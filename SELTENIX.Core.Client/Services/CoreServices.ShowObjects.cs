using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Services
{
    public partial class ScopeForm
    {
        public void SetEnabled(bool enabled, string cause)
        {
            var view = Scope.View as ITransferrableView;
            if (view == null || view.TransferrableControls == null) return;
            foreach (var control in view.TransferrableControls)
                SetEnabled(control, enabled, cause);
        }
    }

    public partial class UiService
    {
        public object ShowObjects(IEnumerable<object> ohs, SimpleExtendedPresentationInfo presentationInfo = null, params string[] additionalFields)
        {
            string result = null;
            var choosers = new List<KeyValuePair<ChooseOneFromList, ListBox>>();
            using (var form = new Form { Width = 600, Height = 500, StartPosition = FormStartPosition.CenterParent })
            {
                form.Text = presentationInfo != null ? presentationInfo.Caption : "";
                var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
                form.Controls.Add(panel);
                form.Controls.Add(buttons);
                Action<string> close = field =>
                {
                    result = field;
                    foreach (var c in choosers)
                        c.Key.Choosen = c.Value.SelectedItem == null ? null : ((ListItem)c.Value.SelectedItem).Element;
                    form.Close();
                };
                var environment = new FormPresentationEnvironment(form);
                foreach (var o in ohs)
                {
                    var chooser = o as ChooseOneFromList;
                    var html = o as CompositeHtmlInformation;
                    IPresentationController controller;
                    Control view;
                    if (o != null && ExactPresentationControllers.TryGetValue(o.GetType(), out controller))
                    {
                        view = controller.MakePresentationControl(o, environment);
                        view.Size = new System.Drawing.Size(560, 400);
                    }
                    else if (chooser != null)
                    {
                        var list = new ListBox { Width = 560, Height = 360 };
                        foreach (var element in chooser.Elements ?? new object[0])
                            list.Items.Add(new ListItem(element, chooser.Describer));
                        list.DoubleClick += (s, e) => { if (list.SelectedItem != null) close(null); };
                        choosers.Add(new KeyValuePair<ChooseOneFromList, ListBox>(chooser, list));
                        view = list;
                    }
                    else if (html != null)
                    {
                        if (presentationInfo == null) form.Text = html.Caption;
                        view = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Width = 560, Height = 400, Text = HtmlToText(html.HtmlText) };
                    }
                    else
                        view = new PropertyGrid { SelectedObject = o, Width = 560, Height = 400 };
                    panel.Controls.Add(view);
                }
                foreach (var field in (additionalFields ?? new string[0]).Where(f => f != null).Reverse())
                {
                    var button = new Button { Text = field, AutoSize = true };
                    button.Click += (s, e) => close(field);
                    buttons.Controls.Add(button);
                }
                form.ShowDialog(MainForm);
            }
            return result;
        }

        /// <summary>Tekst HTML jako zwykły tekst: akapity, nagłówki i elementy list w osobnych wierszach.</summary>
        private static string HtmlToText(string html)
        {
            var text = Regex.Replace(html ?? "", @"<br\s*/?>|</h\d>|<li>|</div>", "\r\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]*>", "");
            return WebUtility.HtmlDecode(text).Trim();
        }

        /// <summary>Okno, w którym <see cref="ShowObjects"/> pokazuje obiekty.</summary>
        private class FormPresentationEnvironment : IObjectPresentationEnvironment
        {
            private readonly Form form;

            public FormPresentationEnvironment(Form form)
            {
                this.form = form;
            }

            public void Close()
            {
                form.Close();
            }
        }

        private class ListItem
        {
            private readonly ElementDescriber describer;

            public ListItem(object element, ElementDescriber describer)
            {
                Element = element;
                this.describer = describer;
            }

            public object Element { get; private set; }

            public override string ToString()
            {
                return describer != null && describer.GetDisplayText != null ? describer.GetDisplayText(Element) : Convert.ToString(Element);
            }
        }
    }
}
