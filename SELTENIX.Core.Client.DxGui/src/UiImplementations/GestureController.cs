/*
 * Turns mouse drags and long presses over controls into command execution. A press records the
 * start point in screen coordinates, and each move adds a point. The first and last points are
 * classified as left, right, up or down, mapped to a command name by mouse button, and looked up
 * in the scope's commands. While dragging, a small form near the cursor shows the pending command,
 * and releasing the button runs it. A 200 ms timer detects a long left press without movement and
 * fires the quick-commands command through the same mouse-up path. The GestureOff and wasMove
 * flags coordinate the handlers and the timer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using SELTENIX.Core.Client.DxGui.UiImplementations.ControlOperations;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using DevExpress.XtraLayout;
using Math = System.Math;

namespace SELTENIX.Core.Client.DxGui.UiImplementations
{
    public class GestureController: IDisposable
    {
        /// <summary>
        /// A drag counts as movement only when it exceeds 10 pixels on the X or Y axis.
        /// </summary>
        private const double moveLimit = 10;
        private List<Point> mousePositions = new List<Point>();
        private DateTime? mouseDownTime = null;
        private CommandObject lastCommandToExecute;
        private Control lastGestureStartControl = null;
        /// <summary>
        /// While true, moves and releases are ignored. It is cleared only by a mouse-down that
        /// passes every acceptance check.
        /// </summary>
        private bool GestureOff = true;
        private Timer timer;
        /// <summary>
        /// Optional veto that is checked on press, move, release and timer tick. When it returns
        /// false, the gesture is not processed.
        /// </summary>
        public Func<bool> CanProcessGesture;
        private bool IsDisposed = false;

        /// <summary>
        /// Set once a real drag is detected, and blocks the timer's long-press path for the rest of
        /// the gesture.
        /// </summary>
        private bool wasMove = false;

        public GestureController()
        {
            Cops.Watcher.Add(this);

            timer = new Timer();
            timer.Interval = 200;
            timer.Tick += gestureTimerTick;
            timer.Enabled = true;
        }

        private void gestureTimerTick(object sender, EventArgs e)
        {
            // A tick already queued when Dispose ran must do nothing.
            if (IsDisposed) return;

            if (!GestureOff && !wasMove && (CanProcessGesture == null || CanProcessGesture()))
            {
                if (Control.MouseButtons == MouseButtons.None)
                {
                    GestureOff = true;
                    wasMove = false;
                    lastCommandToExecute = null;
                }
                else if (Control.MouseButtons == MouseButtons.Left)
                {
                    // Passing null event args skips the drag branch of GetGestureCommand, so only
                    // the long-press rule can produce a command here.
                    lastCommandToExecute = GetGestureCommand(mousePositions, null);

                    if (lastCommandToExecute != null)
                    {
                        if (lastGestureStartControl is GridControl)
                        {
                            // While the grid's first view has an active editor, a long press
                            // belongs to the editor. The gesture is abandoned, and clearing
                            // mouseDownTime makes a later mouse-up a no-op.
                            if (((GridControl) lastGestureStartControl).Views[0].ActiveEditor != null)
                            {
                                mouseDownTime = null;
                                return;
                            }
                        }

                        // Sends a synthetic left release so that the long-press command runs
                        // through the normal release logic.
                        gesture_MouseUp(this, new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0));
                    }
                }
            }
        }

        private bool IsMove(Point last, Point current)
        {
            return Math.Abs(last.X - current.X) > moveLimit || Math.Abs(last.Y - current.Y) > moveLimit;
        }

        enum Move{NotSure, Left, Right, Up, Down, NoMove}

        /// <summary>
        /// Classifies the direction by the slope dy/dx. Below 0.5 is horizontal, above 2 is
        /// vertical, and anything between is NotSure. For example, a move of (30, 5) has slope 0.17
        /// and gives Right, while (20, 20) has slope 1 and gives NotSure. When dx is 0, double
        /// division gives infinity, so a move of (0, 15) gives Down.
        /// </summary>
        private Move GetGesture(Point first, Point last)
        {
            int x = last.X - first.X;
            int y = last.Y - first.Y;

            if (!IsMove(last, first))
                return Move.NoMove;

            double tg;

            tg = (double)y / (double)x;

            if (Math.Abs(tg) < .5)
            {
                if (x > 0)
                    return Move.Right;

                if (x < 0)
                    return Move.Left;
            }

            if (Math.Abs(tg) > 2)
            {
                if (y > 0)
                    return Move.Down;

                if (y < 0)
                    return Move.Up;
            }

            return Move.NotSure;
        }

        private CommandObject GetGestureCommand(List<Point> mousePositions, MouseEventArgs mouseEventArgs)
        {
            string cmdName = null;
            string[] cmdNames = null;


            Point first = mousePositions[0];
            Point last = mousePositions[mousePositions.Count - 1];

            Move m;

            // Only the first and last points are compared, so a drag that returns near its start
            // counts as no movement.
            if (IsMove(first, last) && mouseEventArgs != null)
            {
                wasMove = true;
                m = GetGesture(first, last);

                if (mouseEventArgs.Button == MouseButtons.Left)
                {
                    switch (m)
                    {
                        case Move.Left:
                            cmdName = "Previous";
                            break;

                        case Move.Right:
                            cmdName = "Next";
                            break;

                        case Move.Up:
                            // An upward left drag tries CloseApplication first and falls back to
                            // Close.
                            cmdNames = new string[] {"CloseApplication", "Close"};
                            break;

                        case Move.Down:
                            cmdName = "ShowQuickCommands";
                            break;

                        case Move.NoMove:
                            break;
                    }
                }

                if (mouseEventArgs.Button == MouseButtons.Right)
                {
                    switch (m)
                    {
                        case Move.Left:
                            cmdName = "MakeInside";
                            break;

                        case Move.Right:
                            cmdName = "MakeEqual";
                            break;

                        case Move.Up:
                            cmdName = "MakeCover";
                            break;

                        case Move.Down:
                            cmdName = "MakeModal";
                            break;

                    }
                }
            }
            else if (!wasMove && Control.MouseButtons == MouseButtons.Left) // no move and still left mouse button is held down
            {
                m = GetGesture(first, last);

                if (m == Move.NoMove) // still no move - waiting for timer to throw ShowQuickCommands
                {
                    // A left press held without movement for more than 500 ms selects
                    // ShowQuickCommands.
                    if (mouseDownTime.HasValue && mouseDownTime.Value.AddMilliseconds(500) < DateTime.Now)
                    {
                        cmdName = "ShowQuickCommands";
                    }
                }
            }

            lastCommandToExecute = null;
            if (cmdName != null)
                Scope.Commands.TryGetValue(cmdName, out lastCommandToExecute);
            else if (cmdNames != null)
            {
                foreach(var nm in cmdNames)
                {
                    lastCommandToExecute = null;
                    if (Scope.Commands.TryGetValue(nm, out lastCommandToExecute))
                        break;
                }
            }

            // A found command is discarded unless it is shown in the UI, is marked InUi and has
            // status IsFine.
            if (lastCommandToExecute != null && (!lastCommandToExecute.ShowInUi || !lastCommandToExecute.Attribute.InUi ||
                lastCommandToExecute.Status != GinaCommandStatus.IsFine))
                lastCommandToExecute = null;

            return lastCommandToExecute;
        }

        private void gesture_MouseDown(object sender, MouseEventArgs e)
        {
            // The press time is recorded for every button, and the move and release handlers do
            // nothing while it is null.
            mouseDownTime = DateTime.Now;

            if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
            {
                wasMove = false;
                // The gesture stays off until the checks below accept this press.
                GestureOff = true;

                if (CanProcessGesture != null && !CanProcessGesture())
                    return;

                if (sender is LayoutControl)
                {
                    var llc = (LayoutControl) sender;

                    var hi = llc.CalcHitInfo(e.Location);

                    // Presses on a layout expand button or tabbed-group header keep their normal
                    // behaviour and start no gesture.
                    if (hi.IsExpandButton || hi.IsTabbedGroup)
                    {
                        mousePositions.Clear();
                        mouseDownTime = null;
                        return;
                    }
                }

                Control c = ((Control) sender);
                ControlOperationsProvider cop = OperationsProviders.GetProvider(c);

                // The control's operations provider decides whether the point under the cursor may
                // start a gesture, for example so that a text box can still select text.
                if (!cop.CanAcceptGesture(c, c.PointToClient(Cursor.Position)))
                {
                    mousePositions.Clear();
                    mouseDownTime = null;
                    return;
                }

                GestureOff = false;
                mousePositions.Clear();
                mousePositions.Add(Cursor.Position);

                lastGestureStartControl = ((Control) sender);
            }
        }

        private void gesture_MouseMove(object sender, MouseEventArgs e)
        {
            if (!mouseDownTime.HasValue)
                return;

            // Moves are ignored when the scope or its view form is missing, disposing or disposed.
            if (Scope == null || Scope.IsDisposing || Scope.ViewForm == null || (Scope.ViewForm as Control).IsDisposed)
                return;

            // allow to mark text in the text boxes without gesture opposition
            var b = Control.MouseButtons;
            if (b == MouseButtons.Left || b == MouseButtons.Right)
            {
                if (GestureOff) return; // i am off meaning we started on something that already did this function

                if (CanProcessGesture != null && !CanProcessGesture())
                    return;

                mousePositions.Add(Cursor.Position);

                lastCommandToExecute = GetGestureCommand(mousePositions, e);

                ShowCommandInformation(lastCommandToExecute);
            }
            else
            {
                // Moving with no left or right button held ends the gesture.
                GestureOff = true;
                mouseDownTime = null;
            }
        }
        
        private void gesture_MouseUp(object sender, MouseEventArgs e)
        {
            if (!mouseDownTime.HasValue)
                return;

            // The timestamp is cleared first, so a second release, for example from the timer,
            // returns immediately.
            mouseDownTime = null;

            if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
            {
                HideCommandInformation();

                mousePositions.Clear();

                if (GestureOff)
                    return;

                GestureOff = true;

                if (CanProcessGesture != null && !CanProcessGesture())
                    return;

                wasMove = false;

                if (lastCommandToExecute != null)
                {
                    var cmdToExecute = lastCommandToExecute;

                    lastCommandToExecute = null;

                    mousePositions.Clear();
                    GestureOff = true;
                    // The command is captured into a local and run through Sync.SynchronizeDelayed
                    // with 0 delay, after the handler's state has been reset.
                    Sync.SynchronizeDelayed(0, () => { cmdToExecute.Execute(); });
                }
            }
        }

        public void MountGestures(Control control)
        {
        }

        public void MountGestures2(IAcceptGestures iAcceptGesturesControl)
        {

        }

        public ViewScope Scope { get; set; }

        private CommandInformationForm commandInformationForm;

        /// <summary>
        /// Reuses one form and places it 5 px right of and 25 px above the cursor. A null command
        /// clears its content but does not hide a form that is already visible, and the form is
        /// first shown only once a command exists.
        /// </summary>
        private void ShowCommandInformation(CommandObject commandToExecute)
        {
            if (commandInformationForm == null)
            {
                commandInformationForm = new CommandInformationForm();
            }

            commandInformationForm.Location = new Point(Cursor.Position.X + 5, Cursor.Position.Y - 25);

            if (commandToExecute != null)
                commandInformationForm.SetCommand(commandToExecute);
            else
                commandInformationForm.SetCommand(null);

            if (!commandInformationForm.Visible && commandToExecute != null)
            {
                commandInformationForm.Show2();
            }
        }

        /// <summary>
        /// The form is closed and disposed, so the next show creates a new one.
        /// </summary>
        private void HideCommandInformation()
        {
            if (commandInformationForm != null)
            {
                commandInformationForm.Close();
                commandInformationForm.Dispose();
                commandInformationForm = null;
            }
        }

        public void Dispose()
        {
            // Set first, so that a timer tick already pending sees the flag and returns.
            IsDisposed = true;

            timer.Enabled = false;
            timer.Tick -= gestureTimerTick;
            timer.Dispose();
            timer = null;

            lastCommandToExecute = null;
            Scope = null;

            if (commandInformationForm != null)
            {
                commandInformationForm.Close();
                commandInformationForm.Dispose();
            }
            commandInformationForm = null;
        }
    }
}
