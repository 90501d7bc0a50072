/*
 * Drives an embedded web browser on the page at Url to look up a company by its NIP. BeginInit
 * subscribes the page handlers and opens the page. When a document completes, the operacja field
 * picks the next step: "start" pulls the captcha image into the form, and "weryfikuj" copies the
 * returned company data into Firma.DaneFirmy and then loads a fresh captcha. Wczytaj fills the NIP
 * and the typed captcha into the page and submits it. Progress and connection problems are
 * reported through the presenter scope's messages and command statuses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Controls;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    [FormControl(Name = "WeryfikacjaNIP", Description = "FormDescription", Presenter = typeof(WeryfikacjaNIPPresenter),
        InputElements = "InputFormElements")]
    public partial class WeryfikacjaNIPControl : UserControl, ITransferrableView
    {
        public WeryfikacjaNIPControl()
        {
            // InitializeComponent must run before the presenter is created, so that BindingSource
            // and the child controls exist.
            InitializeComponent();
            _presenter = new WeryfikacjaNIPPresenter(this);
        }

        public IList<Control> TransferrableControls { get { return null; } }

        public IPresenter IPresenter { get { return _presenter; } }

        /// <summary>
        /// This field is static, so every instance shares it. BeginInit, Reload and Ping all use
        /// it.
        /// </summary>
        public static string Url = "http://stat.gov.pl/regon/";

        private WeryfikacjaNIPPresenter _presenter;

        /// <summary>
        /// Only "start" and "weryfikuj" trigger work after a page loads. Any other value, including
        /// the initial empty string, only injects the script element.
        /// </summary>
        public string operacja = "";

        /// <summary>
        /// The designer sets DataSource to the Firma type itself, so this returns null until an
        /// actual Firma instance is assigned.
        /// </summary>
        public WeryfikacjaNIPPresenter.Firma Firma
        {
            get
            {
                return BindingSource.DataSource as WeryfikacjaNIPPresenter.Firma;
            }
        }

        /// <summary>
        /// Call this once per control: each call adds another set of handlers. The finished
        /// callback is called only from the "start" branch, after the captcha has been loaded.
        /// </summary>
        public void BeginInit(EventHandler finished)
        {
            WebBrowserControl.ScriptErrorsSuppressed = false;

            WebBrowserControl.Navigating += (o, e) =>
            {
                // This loading message is removed again in both delayed branches.
                _presenter.Scope.Messages.Add(new GinaMessage
                {
                    Name = WeryfikacjaNIPPresenter.lkTrwaLadowaniaStronyGUS.Key,
                    Message = WeryfikacjaNIPPresenter.lkTrwaLadowaniaStronyGUS.Localize()
                });
            };

            #region wer

            WebBrowserControl.DocumentCompleted += (o, e) =>
            {
                #region test

                HtmlElement head = WebBrowserControl.Document.GetElementsByTagName("head")[0];
                HtmlElement scriptEl = WebBrowserControl.Document.CreateElement("script");
                // When the page shows an invalid verification code, a script that replaces
                // window.alert with an empty function is added to the head, and the error is
                // reported as a scope message.
                if (WebBrowserControl.Document.ActiveElement.InnerHtml.Contains("Nieprawidłowy kod weryfikacyjny"))
                {

                    string alertBlocker = "window.alert = function () { }";
                    scriptEl.SetAttribute("text", alertBlocker);
                    head.AppendChild(scriptEl);

                    _presenter.Scope.Messages.Add(new GinaMessage
                    {
                        Name = "verifCodeTF",
                        Message = "Nieprawidłowy kod weryfikacyjny"
                    });

                }
                else
                {
                    // An empty script keeps the same steps as the other branch but has no effect.
                    string alertBlocker = "";
                    scriptEl.SetAttribute("text", alertBlocker);
                    head.AppendChild(scriptEl);
                }

                #endregion

                if (operacja == "start") Sync.SynchronizeDelayed(300, delegate
                    {
                        _presenter.Scope.Messages.Remove(WeryfikacjaNIPPresenter.lkTrwaLadowaniaStronyGUS.Key);
                        WczytajCaptcha();
                        finished(null, EventArgs.Empty);
                    });

                else if (operacja == "weryfikuj") Sync.SynchronizeDelayed(300, delegate
                    {
                        _presenter.Scope.Messages.Remove(WeryfikacjaNIPPresenter.lkTrwaLadowaniaStronyGUS.Key);

                        //dane firmy
                        StringBuilder sb = new System.Text.StringBuilder();
                        HtmlElement dr1 = WebBrowserControl.Document.GetElementById("dbResponse01T");
                        if (dr1 != null) sb.Append(dr1.OuterHtml);
                        HtmlElement dr2 = WebBrowserControl.Document.GetElementById("dbResponse02T");
                        if (dr2 != null) sb.Append(dr2.OuterHtml);

                        // The two response tables are joined in order, and either one may be
                        // missing. When both are missing, the content of dbResponseDiv is used
                        // instead, and if that is also missing DaneFirmy keeps its previous value.
                        if (sb.Length > 0)
                        {
                            _presenter.Scope.Commands["Zatwierdz"].SetStatus(WeryfikacjaNIPPresenter.lkTrwaLadowaniaStronyGUS.Key,
                                GinaCommandStatus.Enabled);
                            Firma.DaneFirmy = sb.ToString();
                        }
                        else
                        {
                            HtmlElement xx = WebBrowserControl.Document.GetElementById("dbResponseDiv");
                            if (xx != null)
                            {
                                Firma.DaneFirmy = xx.OuterHtml;
                            }
                        }

                        //captcha
                        WczytajCaptcha();

                    });
            };

            #endregion

            WebBrowserControl.Navigated += (o, e) =>
            {

            };

            WebBrowserControl.Navigate(Url);
        }

        /// <summary>
        /// Selects the search-by-NIP option, enters the NIP, then copies the element named
        /// captchaImg to the clipboard through an MSHTML control range and reads the bitmap back
        /// into CaptchaImageControl. This replaces whatever was on the clipboard. Script errors are
        /// suppressed only while this runs.
        /// </summary>
        private void WczytajCaptcha()
        {
            WebBrowserControl.ScriptErrorsSuppressed = true;

            HtmlElementCollection c = WebBrowserControl.Document.GetElementsByTagName("input");
            foreach (HtmlElement el in c)
            {
                string s = el.Id;
                string t = el.GetAttribute("type");
                if (s == "by_1nip_RB")
                {
                    el.InvokeMember("Click");
                }
                if (s == "criterion1TF")
                {
                    el.InnerText = Firma.NIP;
                    SendKeys.Send("{TAB}");
                }
            }

            #region przenoszenie captha z witryny do formularza
            mshtml.HTMLDocument htmlDocument = (mshtml.HTMLDocument)WebBrowserControl.Document.DomDocument;
            HtmlElementCollection elements = WebBrowserControl.Document.GetElementsByTagName("img");
            bool added = false;
            // Only the first image named captchaImg is handled, because the loop breaks after it
            // whether or not the copy worked.
            foreach (HtmlElement element in elements)
            {
                HtmlElement el = element;
                mshtml.HTMLImg img = element.DomElement as mshtml.HTMLImg;
                if (img == null)
                    continue;

                if (img.name == "captchaImg")
                {
                    mshtml.IHTMLElement2 currentElement2 = ((mshtml.IHTMLElement2)htmlDocument.body);
                    mshtml.IHTMLControlRange controlRange = (mshtml.IHTMLControlRange)currentElement2.createControlRange();
                    controlRange.add((mshtml.IHTMLControlElement)img);
                    controlRange.execCommand("Copy", false);
                    controlRange.remove(0);

                    string altProp = img.nameProp;

                    if (Clipboard.GetDataObject() != null)
                    {
                        IDataObject data = Clipboard.GetDataObject();
                        if (data.GetDataPresent(DataFormats.Bitmap))
                        {
                            Bitmap bmp = (Bitmap)data.GetData(DataFormats.Bitmap, true);
                            CaptchaImageControl.Image = bmp;
                            added = true;
                        }
                    }
                    break;
                }
                else
                    continue;
            }
            #endregion

            // If no image arrived, the site is pinged. The connection message is removed before it
            // is added again, so it never appears twice. WeryfikujNIP is set to Error even when
            // the ping succeeds.
            if (!added)
            {
                if (!Ping(Url))
                {
                    _presenter.Scope.Messages.Remove(lkBrakPolaczeniaZStronaGUS.Key);
                    _presenter.Scope.Messages.Add(new GinaMessage
                    {
                        Name = lkBrakPolaczeniaZStronaGUS.Key,
                        Message = lkBrakPolaczeniaZStronaGUS.Localize()
                    });
                }

                _presenter.Scope.Commands["WeryfikujNIP"].SetStatus(lkBrakPolaczeniaZStronaGUS.Key,
                    GinaCommandStatus.Error);
            }
            else
            {
                _presenter.Scope.Messages.Remove(lkBrakPolaczeniaZStronaGUS.Key);
                _presenter.Scope.Commands["WeryfikujNIP"].SetStatus(lkBrakPolaczeniaZStronaGUS.Key,
                    GinaCommandStatus.Enabled);
            }

            WebBrowserControl.ScriptErrorsSuppressed = false;
        }

        /// <summary>
        /// The Key of this localization key is used both as the message name and as the command
        /// status key.
        /// </summary>
        public static LocalizationKey lkBrakPolaczeniaZStronaGUS = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Exception,
            Key = "BrakPolaczeniaZStronaGUS",
            PL = "Brak połączenia z stroną GUS."
        };

        /// <summary>
        /// Sends a HEAD request with a 3000 ms timeout and does not follow redirects. Any
        /// exception, such as a timeout, a refused connection or an error status, gives false.
        /// </summary>
        private bool Ping(string url)
        {
            try
            {
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.HttpWebRequest.Create(url);
                request.Timeout = 3000;
                request.AllowAutoRedirect = false; // find out if this site is up and don't follow a redirector
                request.Method = "HEAD";
                using (request.GetResponse())
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The NIP loses its dashes and spaces: "123-456-78-90" becomes "1234567890". Firma and its
        /// NIP must not be null. The loop stops at verifCodeTF, so criterion1TF is filled only if
        /// it comes earlier in the page. The submit click is delayed through
        /// Sync.SynchronizeDelayed, and the resulting page load goes through DocumentCompleted.
        /// </summary>
        internal void Wczytaj()
        {
            HtmlElementCollection elc = WebBrowserControl.Document.GetElementsByTagName("input");
            foreach (HtmlElement el in elc)
            {
                string s = el.Id;
                string t = el.GetAttribute("type");
                if (s == "criterion1TF")
                {
                    el.InnerText = Firma.NIP.Replace("-", "").Replace(" ", "");
                }
                if (s == "verifCodeTF")
                {
                    el.InnerText = Firma.CaptchaText;
                    break;
                }
            }

            // This reuses the input collection read above to find and click sendQueryB.
            Sync.SynchronizeDelayed(50, delegate{ foreach (HtmlElement el in elc)
            {
                string s = el.Id;
                string t = el.GetAttribute("type");
                if (s == "sendQueryB")
                {
                    el.InvokeMember("Click");
                    break;
                }
            } });
        }

        /// <summary>
        /// Loads the page again. When it completes, the current operacja decides what happens next.
        /// </summary>
        internal void Reload()
        {
            WebBrowserControl.Navigate(Url);
        }
    }
}
