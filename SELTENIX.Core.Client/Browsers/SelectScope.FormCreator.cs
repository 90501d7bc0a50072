using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;

namespace SELTENIX.Core.Client.Business.Scopes
{
    public partial class SelectScope
    {
        /// <summary>Okno listy wyboru (null, dopóki lista się nie otworzyła).</summary>
        public Form ViewEditorForm
        {
            get { return ViewForm == null ? null : ViewForm.GetForm(); }
        }

        /// <summary>Lista wyboru nad widokiem o danej nazwie: tworzona (Create), ustawiana (Configure) i otwierana (Start).</summary>
        public partial class FormCreator
        {
            private readonly Scope parentScope;
            private readonly string viewName;
            private SelectScope scope;

            public FormCreator(Scope parentScope, string viewName)
            {
                this.parentScope = parentScope;
                this.viewName = viewName;
            }

            /// <summary>Układ okna (null: domyślny widoku).</summary>
            public object Layout { get; set; }

            /// <summary>Okno nadrzędne (null: okno główne).</summary>
            public IWin32Window Owner { get; set; }

            public FormCreator Create()
            {
                scope = new SelectScope(parentScope) { DistinctName = viewName };
                return this;
            }

            public FormCreator Configure()
            {
                scope.UiTarget = ModalTarget.Main;
                return this;
            }

            /// <summary>Otwiera listę; trzech znaczników nie opisuje żaden plik, lista otwiera się jak każda lista wyboru.</summary>
            public SelectScope Start(bool p1, bool p2, bool p3)
            {
                scope.BeginRun((o, e) => { });
                return scope;
            }
        }
    }
}
