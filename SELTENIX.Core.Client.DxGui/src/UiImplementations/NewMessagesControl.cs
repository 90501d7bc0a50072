/*
 * Shows a stack of messages taken from a bound BindingList. Each list change schedules a refresh
 * through a LatencyController. The refresh disposes rows whose message has left the list, adds a
 * docked MessageItem for each new message, and resizes the control. New rows start at fade level
 * 100, and a 400 ms timer raises them toward 255. The close/glyph button switches between showing
 * every row and a single-row height.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Interfaces;
using DevExpress.XtraEditors.Controls;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.DxGui.UiImplementations
{
    public partial class NewMessagesControl : UserControl
    {
        /// <summary>
        /// Both controllers are scheduled on every list change. Only lcFlash performs work: a
        /// refresh and resize.
        /// </summary>
        private LatencyController lcToNormal = new LatencyController() {Latency = 2000};
        private LatencyController lcFlash = new LatencyController() { Latency = 200 };

        private BindingList<IGinaMessage> bl;
        private List<MessageItem> items = new List<MessageItem>();
        private Timer flashTimer;
        private List<MessageItem> newItems = new List<MessageItem>();
        private Scope scope;

        /// <summary>
        /// List wrapper whose text is the localized message.
        /// </summary>
        private class MLI
        {
            public IGinaMessage GM;

            public override string ToString()
            {
                return Cops.Localization.LocalizeEncoded(GM.Message);
            }

            public string Message { get { return ToString(); } }
        }

        public NewMessagesControl()
        {
            InitializeComponent();
            
            // Disposing the control also disposes the flash timer and both latency controllers.
            EventHandler eh = (o, e) =>
                                  {
                                      if (flashTimer != null)
                                          flashTimer.Dispose();

                                      lcFlash.Dispose();
                                      lcToNormal.Dispose();
                                  };

            this.Disposed += eh;
        }

        private void MakeFlashTimer()
        {
            if (flashTimer == null)
            {
                flashTimer = new Timer();

                flashTimer.Tick += new EventHandler(flashTimer_Tick);
                flashTimer.Interval = 400;
                flashTimer.Start();
            }
        }

        /// <summary>
        /// Each tick raises every new row's FadeInfo by 10 and caps it at 255. A row starting at
        /// 100 reaches 250 after 15 ticks and 255 on the 16th, about 6.4 s, and then stops fading.
        /// </summary>
        void flashTimer_Tick(object sender, EventArgs e)
        {
            if (IsDisposed) return;
            
            List<MessageItem> toRemove = new List<MessageItem>();

            foreach(MessageItem mi in newItems)
            {
                var fi = mi;

                if (fi.FadeInfo + 10 < 255)
                    fi.FadeInfo += 10;
                else
                {
                    fi.FadeInfo = 255;
                    toRemove.Add(fi);
                }
            }

            // Rows are removed in a second pass because removing from a List while enumerating it
            // with foreach throws.
            foreach(MessageItem mi in toRemove)
            {
                var fi = mi;
                newItems.Remove(fi);
            }
        }

        private void RefreshItems()
        {
            // Layout is suspended so that the removals and additions below cause one layout pass.
            SuspendLayout();

            List<MessageItem> toDel = new List<MessageItem>();
            List<IGinaMessage> existingGms = new List<IGinaMessage>();


            // Rows whose message is no longer in the list are disposed and then dropped from
            // items.
            foreach (MessageItem m in items)
            {
                MessageItem mi = m;
                if (!bl.Contains(mi.gmsg))
                {
                    mi.Dispose();
                    toDel.Add(mi);
                }
            }

            foreach (MessageItem m in toDel)
            {
                MessageItem mi = m;
                items.Remove(mi);
            }

            foreach (MessageItem m in items)
            {
                MessageItem mi = m;
                existingGms.Add(mi.gmsg);
            }

            // Each message without a row gets one that starts half-faded and joins newItems so the
            // flash timer can fade it in.
            foreach (IGinaMessage gm in bl)
            {
                if (existingGms.Contains(gm)) continue;

                var nm = new MessageItem();
                nm.InitMsg(gm, scope);
                nm.FadeInfo = 100;
                nm.Dock = DockStyle.Top;
                nm.Parent = this;
                items.Add(nm);
                newItems.Add(nm);
            }

            // In WinForms docking, controls at the back of the z-order are docked first. The
            // right-docked button therefore keeps the full right edge beside the top-docked rows.
            gsb.SendToBack();
            
            ResumeLayout();
        }

        /// <summary>
        /// Must run before the button is clicked, because the click handler reads bl. The closing
        /// listChanged call schedules a first refresh for messages already in the list.
        /// </summary>
        internal void Init(BindingList<IGinaMessage> bindingList, string memberName, Scope scope)
        {
            this.scope = scope;
            bl = bindingList;
            Action listChanged = () =>
                                     {
                                         if (this.scope.IsDisposing) return;
                                         if (IsDisposed) return;

                                         lcToNormal.Schedule();
                                         lcFlash.Schedule();
                                     };

            bindingList.ListChanged += delegate
                                           {
                                               if (this.scope.IsDisposing) return;
                                               if (IsDisposed) return;

                                               listChanged();
                                           };

            lcFlash.ToExecute = delegate
                                    {
                                        if (this.scope.IsDisposing) return;
                                        if (IsDisposed) return;

                                        RefreshItems();
                                        AdjustHeight(bindingList.Count);
                                    };

            lcToNormal.ToExecute = delegate
                                       {
                                           if (IsDisposed) return;
                                       };

            MakeFlashTimer();

            listChanged();
        }

        /// <summary>
        /// One row is UiHelper.ScaleSize(20) high. With the Glyph kind the control is one row tall,
        /// and otherwise it is count rows tall: 3 messages at a scale of 20 give 60, and an empty
        /// list gives 0.
        /// </summary>
        private void AdjustHeight(int count)
        {
            var height = UiHelper.ScaleSize(20);

            if (gsb.Kind == ButtonPredefines.Glyph)
            {
                Height = height;
            }
            else
            {
                Height = count * height;
            }
        }


        /// <summary>
        /// Toggles between the expanded view, which starts in the Close kind, and the collapsed
        /// Glyph kind, then resizes the control.
        /// </summary>
        private void gsb_Click(object sender, EventArgs e)
        {
            if (gsb.Kind == ButtonPredefines.Glyph)
                gsb.Kind = ButtonPredefines.Close;
            else
                gsb.Kind = ButtonPredefines.Glyph;

            AdjustHeight(bl.Count);
        }
    }
}
