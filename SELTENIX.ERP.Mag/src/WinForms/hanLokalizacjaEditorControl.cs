/*
 * Edits one hanLokalizacja through controls bound, in the designer, to BindingSource, with two
 * child binding sources feeding the history grid and the location configuration (logo). The
 * constructor builds the controls, then the presenter, then hooks the own-configuration checkbox.
 * Both "Czy..." checkbox handlers copy the new value into the presenter's Lokalizacja, and the
 * configuration one also sets the "WlasnaKonfiguracja" functionality group that Created registers.
 * Shown binds the address control to the "wspAdres" member of the same BindingSource. When a logo
 * larger than 800 pixels on a side is chosen, the user is asked to rescale it, and the result is
 * stored as GIF bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using Csla;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using DevExpress.XtraEditors.Controls;

namespace SELTENIX.ERP.Mag.WinForms
{
    [DifferInAppVars(Settings = "name:Faktura,app:SELTENIX.Faktura,vars:START")]
    [EditorControl(ScopedType = typeof(hanLokalizacja))]
    public partial class hanLokalizacjaEditorControl : UserControl, ITransferrableView, IBindingSourceContainer
    {
        private hanLokalizacjaEditorPresenter _presenter;

        public hanLokalizacjaEditorControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so every designer field is already set when the
            // presenter receives this view.
            this._presenter = new hanLokalizacjaEditorPresenter(this);
            this.InitBindings();

            // Hooked here in code, while the numbering checkbox's EditValueChanging is hooked in
            // the designer.
            this.CzyWlasnaKonfiguracjaControl.EditValueChanging += new ChangingEventHandler(CzyWlasnaKonfiguracjaControl_EditValueChanging);

        }

        void CzyWlasnaKonfiguracjaControl_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // A null new value is ignored, so the bool casts below never see null.
            if(e.NewValue==null)
                return;

            _presenter.Lokalizacja.CzyWlasnaKonfiguracja = (bool)e.NewValue;
            // Besides the property write, this enables or shows the "WlasnaKonfiguracja" group to
            // match the checkbox.
            SetWlasnaKonfiguracja((bool)e.NewValue);
        }

        private void InitBindings()
        {
        
        }

        #region ITransferrableView Members

        public System.Collections.Generic.IList<Control> TransferrableControls
        {
            get 
            {
                List<Control> controls = new List<Control>();
                // Inserting at index 0 reverses the Controls order: textEditKod was added first
                // and nazwaTextEdit last, so nazwaTextEdit comes first in the list.
                foreach (Control crtl in this.Controls)
                {
                    if (crtl is Label)
                    {
                        // Labels are kept only under this name; the designer's labels all have
                        // other names, so they are left out.
                        if (((Label)crtl).Name == "SymbolLabelControl")
                            controls.Insert(0, crtl);
                    }
                    else
                        controls.Insert(0, crtl);
                }
                return controls; 
            }
        }

        #endregion

        #region IView Members

        public IPresenter IPresenter
        {
            get { return this._presenter; }
        }

        #endregion

        #region IBindingSourceContainer Members

        BindingSource IBindingSourceContainer.BindingSource
        {
            get { return this.BindingSource; }
        }

        #endregion

        internal void UstawObowiazujeOdStatus()
        {
            // BindingSource.DataSource starts as typeof(hanLokalizacja), so this cast throws
            // unless an instance has been assigned first.
            hanLokalizacja lokal = (hanLokalizacja)BindingSource.DataSource;

            // The validity date can be edited only on a record that already exists; it stays
            // disabled while the object is new.
            obowiazujeOdDateEdit.Enabled = !lokal.IsNew;
        }

        private void memoEdit2_EditValueChanged(object sender, EventArgs e)
        {

        }

        public event EventHandler ChildrenModified;

        internal void UpdateNaglowki()
        {
            // Header and footer templates come from the current item's configuration and are
            // parsed with the presenter's Df; if Current is not a hanLokalizacja, the `as` gives
            // null and the member access throws.
            NaglowekNaDokumentachEdit.HtmlText = DaneFirmyController.AssignParse((_presenter.Scope.DataSet.Current as hanLokalizacja).hanKonfiguracjaLokalizacji.NaglowekNaDokumentach, _presenter.Df, true);
            StopkaNaDokumentachEdit.HtmlText = DaneFirmyController.AssignParse((_presenter.Scope.DataSet.Current as hanLokalizacja).hanKonfiguracjaLokalizacji.StopkaNaDokumentach, _presenter.Df, true);
        }

        private void ZdjecieControl_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void TriggerChildrenModified(object ob, EventArgs ea)
        {
            // The event is raised only when it has subscribers.
            if (ChildrenModified != null)
                ChildrenModified(ob, ea);
        }

        internal void BeforeShow()
        {
        }

        internal void EnableProtectedControls(bool p)
        {
            // Only the NIP editor is affected by this flag.
            this.nIPTextEdit.Enabled = p;
        }

        internal void SetWlasnaKonfiguracja(bool p)
        {
            // When the application variables fail this check, the group is disabled whatever p is;
            // otherwise true enables it and false leaves it only visible.
            if (!AppVarsAttribute.CheckFits("!vars:START,KOMFORT"))
            {
                _presenter.Scope.ViewForm.SetFunctionalityGroupState("WlasnaKonfiguracja", GroupStateEnum.Disabled);
            }
            else
            {
                if (p)
                    _presenter.Scope.ViewForm.SetFunctionalityGroupState("WlasnaKonfiguracja", GroupStateEnum.Enabled);
                else
                    _presenter.Scope.ViewForm.SetFunctionalityGroupState("WlasnaKonfiguracja", GroupStateEnum.Visible);
            } 
        }

        internal void Created()
        {
            _presenter.Scope.ViewForm.RegisterFunctionalityGroup("WlasnaKonfiguracja");
        }

        internal void SetWlasnaNumeracja(bool p)
        {
            
        }

        /// <summary>
        /// Same as the configuration handler, but SetWlasnaNumeracja has an empty body, so only the
        /// property write has an effect.
        /// </summary>
        private void CzyWlasnaNumeracjaControl_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (e.NewValue == null)
                return;

            _presenter.Lokalizacja.CzyWlasnaNumeracja = (bool)e.NewValue;
            SetWlasnaNumeracja((bool)e.NewValue);
        }

        internal void Shown()
        {
            // The address editors bind to the "wspAdres" member of this control's BindingSource
            // before their layout is set up from the scope.
            adresUserControl1.InitBindings(BindingSource, "wspAdres");
            adresUserControl1.InitLayout(_presenter.Scope);
        }
        /// <summary>
        /// Localize fills {0} with the pixel limit; the image handler passes 800.
        /// </summary>
        public static readonly LocalizationPattern1 lkMaksymalnyRozmiarObrazkaToXPunktowWybranyObrazekMaWiekszeRozmiaryCzyPrzeskalowac = new LocalizationPattern1("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Message,

            Pattern = "MaksymalnyRozmiarObrazkaTo.{0}.Punktow.WybranyObrazekMaWiekszeRozmiary.CzyPrzeskalowac",
            PL = "Maksymalny rozmiar obrazka, to {0} punktów. Wybrany Obrazek ma większe rozmiary\r\n\r\nCzy przeskalować obrazek ?",
        };
        public byte[] imageToByteArray(System.Drawing.Image imageIn)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            // The stream's whole content is returned as GIF bytes, whatever format the image was
            // loaded in.
            imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
            return ms.ToArray();
        }

        private void ZdjecieControl_Properties_ImageChanged(object sender, EventArgs e)
        {
            // Either side above 800 pixels triggers the question.
            int maxSize = 800;
            System.Drawing.Image czyZmienicRozmiarObrazka = ZdjecieControl.Image;
            
            if (czyZmienicRozmiarObrazka != null)
            {
                if (czyZmienicRozmiarObrazka.Width > maxSize || czyZmienicRozmiarObrazka.Height > maxSize)
                {
                    MsgBox mb = new MsgBox();
                    mb.MessageText = lkMaksymalnyRozmiarObrazkaToXPunktowWybranyObrazekMaWiekszeRozmiaryCzyPrzeskalowac.Localize(maxSize);
                    mb.BoxType = Core.Client.Interfaces.MsgBoxType.Question;
                    mb.Buttons = MsgBoxButtons.YesNo;

                    if (mb.Show() == MsgBoxResult.Yes)
                    {
                        // The longer side becomes 800 and the other keeps the aspect ratio,
                        // truncated: 1600x1200 gives 800x600, and 1000x2000 goes to the else
                        // branch and gives 400x800. A square image also takes the else branch,
                        // giving 800x800.
                        if (czyZmienicRozmiarObrazka.Width > czyZmienicRozmiarObrazka.Height)
                        {
                            System.Drawing.Image tmpImage = ImageExtension.ResizeAndFit(czyZmienicRozmiarObrazka, new System.Drawing.Size(maxSize, (int)(((double)czyZmienicRozmiarObrazka.Height / (double)czyZmienicRozmiarObrazka.Width) * maxSize)));
                            // The logo bytes are not written at once; this assignment is handed to
                            // Sync.SyncDelayed to run later.
                            SELTENIX.Core.Interfaces.Sync.SyncDelayed = () =>
                                _presenter.Lokalizacja.hanKonfiguracjaLokalizacji.LogoGraficzne = imageToByteArray(tmpImage);
                        }
                        else
                        {
                            System.Drawing.Image tmpImage = ImageExtension.ResizeAndFit(czyZmienicRozmiarObrazka, new System.Drawing.Size((int)(((double)czyZmienicRozmiarObrazka.Width / (double)czyZmienicRozmiarObrazka.Height) * maxSize), maxSize));
                            SELTENIX.Core.Interfaces.Sync.SyncDelayed = () =>
                                _presenter.Lokalizacja.hanKonfiguracjaLokalizacji.LogoGraficzne = imageToByteArray(tmpImage);
                        }
                    }
                    else
                        ZdjecieControl.Image = null;

                }
            }
        }
        public static readonly LocalizationKey lkCzyDokonacPrzeskalowaniaObrazka = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Question,
            Key = "CzyDokonacPrzeskalowaniaObrazka",
            PL = "Czy dokonać przeskalowania obrazka?",
        };
    }
}
