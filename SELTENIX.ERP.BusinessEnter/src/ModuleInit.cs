/*
 * Plugs this module into the client's module start-up sequence. BeginInit hands the core service
 * to Cops and registers a BusinessEnterService, carrying the initial UI, as the
 * IEnterSystemService. BeginRun then calls Inits.InitLocalizations. Both report completion at once
 * through their async handler. BeginFadeIn overlays a splash image on the initial form and fades
 * it in from a worker thread.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.BusinessEnter.Services;

namespace SELTENIX.ERP.BusinessEnter
{
    class ModuleInit :ModuleInitiatorBase
    {
        private void BeginFadeIn(Action finished)
        {
            var pp = new SELTENIX.Core.Controls.Controls.PicturePanel();
            pp.BackgroundImage = InitialUi.Form.BackgroundImage;
            pp.Image = Image.FromFile(Application.StartupPath + @"\LocalRepository\Images\SeltenixSplash2.jpg");
            pp.Alpha = 0f;

            pp.Dock = DockStyle.Fill;
            InitialUi.Form.Controls.Add(pp);
            // Lets the form paint the transparent panel before the worker thread begins changing
            // its alpha.
            Application.DoEvents();
            
            ThreadPool.QueueUserWorkItem(o =>
                {
                    // Steps alpha 0, 0.2, 0.4, 0.6, 0.8 and about 1.0, six frames 50 ms apart; the
                    // float sum near 1.0 stays below the 1.1 bound, while the next value, 1.2,
                    // ends the loop.
                    for (float i = 0f; i < 1.1f; i = i + 0.2f)
                    {
                        Thread.Sleep(50);
                        Sync.Synchronize(() =>
                        {
                            pp.Alpha = i;
                            pp.Invalidate();
                        });
                    }
                    // Runs on the UI thread: the faded image becomes the form background, so
                    // removing the panel leaves the same picture, and then finished is called.
                    Sync.Synchronize(() =>
                        {
                            InitialUi.Form.BackgroundImage = pp.Image;
                            pp.Dispose();                            
                            finished();
                        });
                });

        }

        public override void BeginInit(AsyncHandler asyncHandler)
        {
            // Must come first, because setting Core hooks the reset handler and every later Cops
            // service getter reads this core.
            Cops.Core = CoreService;

            var service = new SELTENIX.ERP.BusinessEnter.Services.BusinessEnterService();
            service.InitialUi = InitialUi;

            Cops.Core.RegService<IEnterSystemService>(service);

            asyncHandler(this, SELTENIX.Core.Interfaces.AsyncArgs.Empty);
        }

        public override void BeginRun(AsyncHandler asyncHandler)
        {
            Inits.InitLocalizations();
            asyncHandler(this, SELTENIX.Core.Interfaces.AsyncArgs.Empty);
        }

        public override string GetName()
        {
            return "SELTENIX.ERP.BusinessEnter";
        }
    }
}
