using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.WinForms.Editors
{
    /// <summary>
    /// Teksty i obrazy edytorów modułu po kluczu: teksty z lokalizacji modułu (komunikat, tytuł), obrazy z usługi
    /// interfejsu.
    /// </summary>
    internal static class ResourceHelper
    {
        private const string ModuleName = "SELTENIX.ERP.Mag";

        /// <summary>Tekst komunikatu o podanym kluczu.</summary>
        public static string GetString(string key)
        {
            return new LocalizationKey(ModuleName) { PurposeEnum = LocalizationPurposeEnum.Message, Key = key }.Localize();
        }

        /// <summary>Tytuł (okna, komunikatu) o podanym kluczu.</summary>
        public static string GetCaption(string key)
        {
            return new LocalizationKey(ModuleName) { PurposeEnum = LocalizationPurposeEnum.Title, Key = key }.Localize();
        }

        /// <summary>Obraz o podanej nazwie; null, gdy usługa interfejsu go nie ma.</summary>
        public static Bitmap GetBitmap(string key)
        {
            return SELTENIX.ERP.Mag.Client.Cops.Ui.GetImage(key) as Bitmap;
        }
    }

    /// <summary>Okno komunikatu nad oknem właściciela (jak MessageBox), z domyślnym przyciskiem.</summary>
    internal static class MessageBoxEx
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        }
    }

    /// <summary>Ustawienia okna wyboru: czy wolno wybrać dowolną pozycję, czy wiele naraz, czy pole szukania jest od razu otwarte.</summary>
    internal class SelectorOperatorConfiguration
    {
        public bool AnySelect { get; set; }
        public bool MultiSelect { get; set; }
        public bool OpenFind { get; set; }
    }

    /// <summary>
    /// Wybór stawki VAT zbiorczej towaru: okno z listą stawek VAT (pamięć podręczna modułu), z polem szukania po
    /// nazwie; wybrana stawka staje się stawką VAT sprzedaży towaru.
    /// </summary>
    internal class StawkaVatZbiorczaSelectorEditor
    {
        private readonly Form _owner;
        private readonly string _title;
        private readonly string _caption;
        private readonly string _description;
        private readonly Bitmap _image;
        private readonly SelectorOperatorConfiguration _configuration;

        public StawkaVatZbiorczaSelectorEditor(Form owner, string title, string caption, string description, Bitmap image, SelectorOperatorConfiguration configuration)
        {
            _owner = owner;
            _title = title;
            _caption = caption;
            _description = description;
            _image = image;
            _configuration = configuration ?? new SelectorOperatorConfiguration();
        }

        /// <summary>Pokazuje okno wyboru; po zatwierdzeniu wybranej stawki ustawia ją towarowi.</summary>
        public void Execute(towTowar towar)
        {
            var stawki = SELTENIX.ERP.Mag.Client.Cops.LocalCache.StawkiVat.Values.OrderBy(s => s.Nazwa).ToList();
            using (var form = new Form())
            {
                form.Text = _title;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ClientSize = new Size(360, 320);
                if (_image != null)
                    form.Icon = Icon.FromHandle(_image.GetHicon());

                var opis = new Label { Text = string.IsNullOrEmpty(_description) ? _caption : _description, Dock = DockStyle.Top, Height = 36 };
                var szukaj = new TextBox { Dock = DockStyle.Top, Visible = _configuration.OpenFind };
                var lista = new ListBox
                {
                    Dock = DockStyle.Fill,
                    DisplayMember = "Nazwa",
                    SelectionMode = _configuration.MultiSelect ? SelectionMode.MultiExtended : SelectionMode.One
                };
                var przyciski = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
                var anuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                przyciski.Controls.Add(anuluj);
                przyciski.Controls.Add(ok);
                form.AcceptButton = ok;
                form.CancelButton = anuluj;

                Action filtruj = () =>
                {
                    lista.Items.Clear();
                    foreach (sloStawkaVat s in stawki)
                        if (string.IsNullOrEmpty(szukaj.Text) || (s.Nazwa ?? "").IndexOf(szukaj.Text, StringComparison.CurrentCultureIgnoreCase) >= 0)
                            lista.Items.Add(s);
                    if (!_configuration.AnySelect && lista.Items.Count > 0)
                        lista.SelectedIndex = 0;
                };
                szukaj.TextChanged += (o, e) => filtruj();
                lista.DoubleClick += (o, e) => { if (lista.SelectedItem != null) form.DialogResult = DialogResult.OK; };
                filtruj();

                form.Controls.Add(lista);
                form.Controls.Add(szukaj);
                form.Controls.Add(opis);
                form.Controls.Add(przyciski);
                if (_configuration.OpenFind)
                    form.Shown += (o, e) => szukaj.Focus();

                var wybrana = (form.ShowDialog(_owner) == DialogResult.OK ? lista.SelectedItem : null) as sloStawkaVat;
                if (wybrana != null)
                    towar.StawkaVatSprzedazy = wybrana;
            }
        }
    }
}
