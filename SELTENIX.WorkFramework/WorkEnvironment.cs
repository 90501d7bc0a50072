using System;
using System.Windows.Forms;

namespace SELTENIX.WorkFramework
{
    /// <summary>
    /// Prowadzi ekrany kreatora w oknie <see cref="WorkForm"/>: pokazuje jeden ekran naraz, pozwala
    /// przykryć ekran innym (<see cref="SetActiveElementAsCover"/>) i wrócić do przykrytego
    /// (<see cref="RecoverElement"/>, które woła jego Start ponownie).
    /// </summary>
    public class WorkEnvironment
    {
        private WorkForm form;
        private IWorkControl active;

        /// <summary>Typ ekranu pokazywanego po otwarciu okna.</summary>
        public Type StartupElementType { get; set; }

        /// <summary>Ekran przykryty przez bieżący; null, gdy żadnego nie przykryto.</summary>
        public IWorkControl CoveredElement { get; private set; }

        /// <summary>
        /// Okno kreatora; po jego załadowaniu pokazuje się ekran <see cref="StartupElementType"/>.
        /// </summary>
        public WorkForm Form
        {
            get { return form; }
            set
            {
                form = value;
                form.Load += (o, e) =>
                {
                    if (StartupElementType != null)
                        SetActiveElement((IWorkControl)Activator.CreateInstance(StartupElementType));
                };
            }
        }

        public void SetActiveElementType<T>() where T : IWorkControl, new()
        {
            SetActiveElement(new T());
        }

        /// <summary>
        /// Pokazuje ekran w miejsce bieżącego; bieżący i przykryty są zamykane.
        /// </summary>
        public void SetActiveElement(IWorkControl element)
        {
            Remove(active);
            Remove(CoveredElement);
            CoveredElement = null;
            Show(element);
        }

        /// <summary>
        /// Pokazuje ekran nad bieżącym; bieżący czeka ukryty jako <see cref="CoveredElement"/>.
        /// </summary>
        public void SetActiveElementAsCover(IWorkControl element)
        {
            Remove(CoveredElement);
            CoveredElement = active;
            ((Control)CoveredElement).Visible = false;
            Show(element);
        }

        /// <summary>
        /// Zamyka bieżący ekran i przywraca przykryty, wołając ponownie jego Start.
        /// </summary>
        public void RecoverElement()
        {
            IWorkControl covered = CoveredElement;
            CoveredElement = null;
            Remove(active);
            active = covered;
            ((Control)covered).Visible = true;
            form.infoLabel.Text = covered.InfoText;
            StartElement(covered);
        }

        public void AssignButtonAction(Button button, WorkStandardAction action)
        {
            if (action == WorkStandardAction.Close)
                button.Click += (o, e) => Close();
        }

        public void Close()
        {
            form.Close();
        }

        private void Show(IWorkControl element)
        {
            active = element;
            element.Environment = this;
            Control ctl = (Control)element;
            ctl.Dock = DockStyle.Fill;
            form.mainPanel.Controls.Add(ctl);
            ctl.BringToFront();
            form.infoLabel.Text = element.InfoText;
            StartElement(element);
        }

        /// <summary>
        /// Błąd startu ekranu (np. niedostępna usługa systemu) pokazuje się użytkownikowi, a ekran
        /// zostaje w oknie.
        /// </summary>
        private static void StartElement(IWorkControl element)
        {
            try
            {
                element.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, element.InfoText, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Remove(IWorkControl element)
        {
            if (element == null)
                return;
            Control ctl = (Control)element;
            form.mainPanel.Controls.Remove(ctl);
            ctl.Dispose();
            if (element == active)
                active = null;
        }
    }
}
