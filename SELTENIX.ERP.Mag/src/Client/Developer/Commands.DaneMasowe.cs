/*
 * Developer commands that fill the database with generated contractors, goods, and purchase and
 * sale invoices in bulk, through an InitData helper built from a fixed local file path. Most
 * commands wrap their work in an Action delegate started with BeginInvoke, so the work runs on a
 * thread-pool thread while the command method returns at once. The delegate calls Completed itself
 * when it succeeds, and the callback from ZakonczBledem ends the command with the exception when
 * the delegate throws. Those delegates share the lazily created _InitData instance, which
 * cmdInitData replaces with a fresh one. FitsScope offers the whole Commands class only in the
 * main scope while a debugger is attached.
 */
using System;
using System.Windows.Forms;
using SELTENIX.ERP.Mag.BO.Procedures;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client.Business.Scopes;
using System.Threading;
using Csla;
using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.ERP.Fiskal.Interfaces;
using SELTENIX.ERP.Mag.BO;
using DevExpress.XtraGrid;
using DevExpress.XtraPivotGrid;
using System.Drawing;
using ExcelFormats = System.Drawing.Imaging;
using DevExpress.XtraRichEdit;

namespace SELTENIX.ERP.Mag.Client.Developer
{
    using System;
    using System.Windows.Forms;
    using SELTENIX.ERP.Mag.BO.Procedures;
    using SELTENIX.Core.Client.Interfaces;
    using SELTENIX.Core.Client.UiTargets;
    using SELTENIX.Core.Interfaces;
    using SELTENIX.Core.Client.Business.Scopes;
    using System.Threading;
    using Csla;
    using SELTENIX.ERP.PDC.Interfaces;
    using SELTENIX.ERP.Fiskal.Interfaces;
    using SELTENIX.ERP.Mag.BO;
    using DevExpress.XtraGrid;
    using DevExpress.Utils;
    using DevExpress.XtraGrid.Views.Layout;
    using DevExpress.XtraPivotGrid;
    using System.Drawing;
    using System.Drawing.Imaging;
    using ExcelFormats = System.Drawing.Imaging;
    using DevExpress.XtraEditors;
    using DevExpress.XtraRichEdit;
    using Rectangle = System.Drawing.Rectangle;
    using Pen = System.Drawing.Pen;
    using Point = System.Drawing.Point;
    using Brushes = System.Drawing.Brushes;
    using System.Xml.Serialization;
    using SELTENIX.ERP.Mag.Init;

    public partial class Commands
    {
        /// <summary>
        /// Builds its own InitData instead of reading the shared InitData property, so the shared
        /// instance is neither created nor replaced here; contractors are generated before goods.
        /// </summary>
        static void Dodaj500KontranetowTowarow()
        {
            InitData InitData = new InitData("c:\\SELTENIX.DEV\\slowa.txt");
            InitData.kontrahenciRand(500);
            InitData.artykulyRand(500);
        }

        /// <summary>
        /// Like Dodaj500KontranetowTowarow but generates only goods, again with a private InitData
        /// instance.
        /// </summary>
        static void Dodaj500Towarow()
        {
            InitData InitData = new InitData("c:\\SELTENIX.DEV\\slowa.txt");
            InitData.artykulyRand(500);
        }


        /// <summary>
        /// Runs 1000 passes on a thread-pool thread. Each pass makes three sale invoice calls with
        /// random values from [1,20), [1,50) and [1,100). Every fifth pass from 10 on also makes a
        /// purchase invoice call with a value from [1,100). All of these calls are dated with
        /// param.
        /// </summary>
        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "TestyAdama")]
        public void cmdDodaj100Faktur(CommandExecutionContext cec)
        {
            System.Action<CommandExecutionContext> act = delegate(CommandExecutionContext c)
            {
                // Copies the shared instance into a local once, so a later cmdInitData does not
                // affect a run already in progress.
                SELTENIX.ERP.Mag.Init.InitData InitData = this.InitData;
                System.DateTime param = new System.DateTime(2009, 3, 15);
                int ilosc = 0;
                System.Random rand = new System.Random();
                // Trace of the counters: the date moves forward one day at i = 50, 75, 100 and so
                // on up to 975, which is 38 steps. Purchase calls happen at i = 10, 15 and so on
                // up to 995, which is 198 calls. The pause and forced collection happen at i =
                // 100, 150 and so on up to 950, which is 9 times.
                for (int i = 0; i < 1000; i++)
                {
                    if (i > 50)
                    {
                        if (i % 50 == 0)
                        {
                            // Together with the 100 ms sleep at the end of each pass, these pauses
                            // add at least 9 s plus 100 s to the run.
                            System.Threading.Thread.Sleep(1000);
                            GC.Collect();
                        }
                    }
                    if (i > 25)
                    {
                        if (i % 25 == 0)
                            param = param.AddDays(1);
                    }
                    if (i > 5)
                    {
                        if (i % 5 == 0)
                        {
                            rand = new System.Random();
                            // The upper bound of Next is exclusive, so the value lies between 1
                            // and 99.
                            ilosc = rand.Next(1, 100);
                            InitData.fakturaZakupuRand(ilosc, param);
                        }
                    }
                    rand = new System.Random();
                    ilosc = rand.Next(1, 20);
                    InitData.fakturaSprzedazyRand(ilosc, param);
                    rand = new System.Random();
                    ilosc = rand.Next(1, 50);
                    InitData.fakturaSprzedazyRand(ilosc, param);
                    rand = new System.Random();
                    ilosc = rand.Next(1, 100);
                    InitData.fakturaSprzedazyRand(ilosc, param);
                    // Prints the pass index and the current invoice date to the console as a
                    // progress trace.
                    System.Console.WriteLine(i.ToString() + " " + param.ToShortDateString());
                    System.Threading.Thread.Sleep(100);
                }
                // Reached only after all 1000 passes; an exception before this line skips it, and
                // ZakonczBledem reports that exception instead.
                c.Completed();
            };
            // BeginInvoke returns immediately, so this method ends while the work continues; the
            // context is completed later from the worker thread.
            act.BeginInvoke(cec, ZakonczBledem(act, cec), null);
        }

        /// <summary>
        /// Replaces the shared instance synchronously, so commands started afterwards use the new
        /// one when they read InitData.
        /// </summary>
        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "TestyAdama")]
        public void cmdInitData(CommandExecutionContext cec)
        {
            _InitData = new InitData("c:\\SELTENIX.DEV\\slowa.txt");
            cec.Completed();
        }


        /// <summary>
        /// Null until InitData is first read or cmdInitData runs; shared by every command of this
        /// Commands instance.
        /// </summary>
        SELTENIX.ERP.Mag.Init.InitData _InitData = null;

        /// <summary>
        /// Lazy getter that creates the shared instance on first use and returns the same object on
        /// later reads.
        /// </summary>
        SELTENIX.ERP.Mag.Init.InitData InitData
        {
            get
            {
                if (_InitData != null)
                    return _InitData;
                else
                {
                    _InitData = new InitData("c:\\SELTENIX.DEV\\slowa.txt");
                    return _InitData;
                }
            }
        }



        /// <summary>
        /// Makes 250 purchase invoice calls, then 250 sale invoice calls, each with a random value
        /// from 0 to 99, since Next(100) excludes 100.
        /// </summary>
        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "TestyAdama")]
        public void cmdDodaj500Faktur(CommandExecutionContext cec)
        {
            System.Action<CommandExecutionContext> act = delegate(CommandExecutionContext c)
            {
                SELTENIX.ERP.Mag.Init.InitData InitData = this.InitData;
                for (int i = 0; i < 250; i++)
                {
                    System.Random rand = new System.Random();
                    int ilosc = rand.Next(100);
                    InitData.fakturaZakupuRand(ilosc);
                }
                for (int i = 0; i < 250; i++)
                {
                    System.Random rand = new System.Random();
                    int ilosc = rand.Next(100);
                    InitData.fakturaSprzedazyRand(ilosc);
                }
                c.Completed();
            };
            act.BeginInvoke(cec, ZakonczBledem(act, cec), null);
        }

        /// <summary>
        /// The same pattern as cmdDodaj500Faktur with 3000 purchase calls and 7000 sale calls,
        /// 10000 in total, all made one after another on a single worker thread.
        /// </summary>
        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "TestyAdama")]
        public void cmdDodaj10000Faktur(CommandExecutionContext cec)
        {
            System.Action<CommandExecutionContext> act = delegate(CommandExecutionContext c)
            {
                SELTENIX.ERP.Mag.Init.InitData InitData = this.InitData;
                for (int i = 0; i < 3000; i++)
                {
                    System.Random rand = new System.Random();
                    int ilosc = rand.Next(100);
                    InitData.fakturaZakupuRand(ilosc);
                }
                for (int i = 0; i < 7000; i++)
                {
                    System.Random rand = new System.Random();
                    int ilosc = rand.Next(100);
                    InitData.fakturaSprzedazyRand(ilosc);
                }
                c.Completed();
            };
            act.BeginInvoke(cec, ZakonczBledem(act, cec), null);
        }
        /// <summary>
        /// Callback of a command run on a thread-pool thread: an exception thrown by the run ends
        /// the command with that error.
        /// </summary>
        static AsyncCallback ZakonczBledem(Action<CommandExecutionContext> act, CommandExecutionContext cec)
        {
            // The returned callback runs on the worker thread once the delegate has finished,
            // whether it succeeded or threw.
            return ar =>
            {
                try
                {
                    // EndInvoke rethrows an exception raised inside the delegate. On success
                    // nothing more happens here, because the delegate has already completed the
                    // context.
                    act.EndInvoke(ar);
                }
                catch (Exception ex)
                {
                    // Ends the command with the error, because the delegate's own Completed call
                    // was never reached.
                    cec.Finished(ex);
                }
            };
        }

        /// <summary>
        /// Makes 100000 purchase invoice calls in a row with random values from 0 to 99.
        /// </summary>
        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "TestyAdama")]
        public void cmdDodaj100000FakturZakupu(CommandExecutionContext cec)
        {
            System.Action<CommandExecutionContext> act = delegate(CommandExecutionContext c)
            {
                SELTENIX.ERP.Mag.Init.InitData InitData = this.InitData;
                for (int i = 0; i < 100000; i++)
                {
                    System.Random rand = new System.Random();
                    int ilosc = rand.Next(100);
                    InitData.fakturaZakupuRand(ilosc);
                }
                c.Completed();
            };
            act.BeginInvoke(cec, ZakonczBledem(act, cec), null);
        }
        /// <summary>
        /// Generates 1000 contractors and 1000 goods before the single purchase invoice call with
        /// the value 1000. The captured cec is the same object that BeginInvoke passes in as c.
        /// </summary>
        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "TestyAdama")]
        public void cmdDodajFaktureZ1000Pozycji(CommandExecutionContext cec)
        {
            System.Action<CommandExecutionContext> act = delegate(CommandExecutionContext c)
            {
                SELTENIX.ERP.Mag.Init.InitData InitData = this.InitData;
                InitData.kontrahenciRand(1000);
                InitData.artykulyRand(1000);
                InitData.fakturaZakupuRand(1000);
                cec.Completed();
            };
            act.BeginInvoke(cec, ZakonczBledem(act, cec), null);
        }


        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "TestyAdama")]
        public void cmdZapiszKonfiguracje(CommandExecutionContext cec)
        {
        }


        /// <summary>
        /// Fetches through BeginFetchWithLock and, on success, opens the fetched object for editing
        /// in a modal update scope.
        /// </summary>
        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "TestyAdama")]
        public void cmdPobierzKontrahentSemafor(CommandExecutionContext cec)
        {

            SELTENIX.ERP.Mag.BO.konKontrahentFactory folder = new SELTENIX.ERP.Mag.BO.konKontrahentFactory();
            folder.BeginFetchWithLock(1, 0,
                delegate(object o, DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement> e)
                {
                    // On an error the command only completes, and no edit window is shown.
                    if (e.Error == null)
                    {
                        // The update scope is a child of this command provider's scope. It edits
                        // the fetched object as a konKontrahent in the main modal target.
                        SELTENIX.Core.Client.Business.Scopes.UpdateScope us = new SELTENIX.Core.Client.Business.Scopes.UpdateScope(this.Scope);
                        us.ScopedType = typeof(SELTENIX.ERP.Mag.BO.konKontrahent);
                        us.ObjectToEdit = e.Object;
                        us.UiTarget = SELTENIX.Core.Client.UiTargets.ModalTarget.Main;
                        // The command completes only when the edit scope finishes, through
                        // CompletedAsyncHandler.
                        us.BeginRun(cec.CompletedAsyncHandler);
                    }
                    else
                        cec.Completed();
                });
        }

        /// <summary>
        /// Makes every command of this class available only while a debugger is attached and only
        /// in the main scope.
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            return System.Diagnostics.Debugger.IsAttached && scope.IsMainScope;
        }
    }

}
