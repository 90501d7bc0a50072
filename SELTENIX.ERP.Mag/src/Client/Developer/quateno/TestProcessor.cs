/*
 * Drives a WinForms UI for scripted tests by moving the cursor, sending keystrokes and moving
 * focus. After each action it signals the shared APE executor. Each step schedules a delayed
 * callback with Sync.SynchronizeDelayed that calls APE.AssignResult, so APE has to be set before
 * any step runs, and the signal comes only after the UI has had time to react. Mouse and keyboard
 * sequences run as iterators on their own short-lived executor and pause between moves or keys;
 * only their last stage signals APE. The int results are 1 when a step was scheduled and 0 where
 * no target control was found.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Client;

namespace SELTENIX.ERP.Mag.Client.Developer.quateno
{
  class TestProcessor
  {
    #region Fields

    /// <summary>
    /// The outer executor that receives AssignResult when a step has finished; it is not created
    /// here and must be assigned by the owner.
    /// </summary>
    public AsyncProcessingExecutor APE;

    #endregion
    #region Methods

    /// <summary>
    /// Returns the handle of the window with keyboard focus in the calling thread's message queue,
    /// or zero when there is none.
    /// </summary>
    [DllImport("user32.dll")]
    public static extern IntPtr GetFocus();

    #endregion
    #region Step

    /// <summary>
    /// These overloads default to empty event args and a 100 ms total wait.
    /// </summary>
    public int Step()
    {
      Step(EventArgs.Empty, 100);
      return 1;
    }

    public int Step(EventArgs ea)
    {
      Step(ea, 100);
      return 1;
    }

    public int Step(int wait)
    {
      Step(EventArgs.Empty, wait);
      return 1;
    }

    #endregion
    #region AbstractMouse

    /// <summary>
    /// Moves the cursor in straight-line steps. Delta is one twentieth of the summed axis
    /// distances, at least 5 pixels, and is taken along the longer axis, with the shorter axis
    /// scaled by their ratio. From (0,0) to (300,100) the sum is 400 and delta is 20, so the cursor
    /// goes to (20,6), because 6.67 truncates. Each step pauses 20 ms and then calls AssignResult
    /// on ape.
    /// </summary>
    IEnumerator<int> MoveMouseDeltas(Point screenDestination, AsyncProcessingExecutor ape)
    {
      while (true)
      {
        Point p = Cursor.Position;
        double dy = screenDestination.Y - p.Y;
        double dx = screenDestination.X - p.X;
        double mx = p.X;
        double my = p.Y;
        double ry = 0;
        double rx = 0;
        double rdx = 1;
        double rdy = 1;
        if (dx < 0) rdx = -1;
        if (dy < 0) rdy = -1;
        double minDelta = 5;
        double delta = minDelta;
        // Delta is recomputed from the remaining distance on each pass, so steps shrink as the
        // cursor closes in, down to the 5 pixel floor.
        if (Math.Abs(dy) + Math.Abs(dx) > minDelta)
          delta = (Math.Abs(dy) + Math.Abs(dx)) / 20;
        if (delta < minDelta) delta = minDelta;
        if (Math.Abs(dy) > Math.Abs(dx))
        {
          ry = rdy * delta;
          rx = ((Math.Abs(dx) / Math.Abs(dy)) * rdx) * delta;
        }
        else
        {
          rx = rdx * delta;
          ry = ((Math.Abs(dy) / Math.Abs(dx)) * rdy) * delta;
        }
        mx += rx; my += ry;
        Cursor.Position = new System.Drawing.Point((int)mx, (int)my);
        Sync.SynchronizeDelayed(20, () =>
        {
          ape.AssignResult(EventArgs.Empty);
        });
        yield return 1;
        // Stops once both axes are within delta plus 2 pixels; the final assignment below covers
        // the rest.
        if ((Math.Abs(screenDestination.X - Cursor.Position.X) <= delta + 2) &&
          (Math.Abs(screenDestination.Y - Cursor.Position.Y) <= delta + 2)) break;
      }
      Cursor.Position = screenDestination;
      Sync.SynchronizeDelayed(100, () =>
      {
        ape.AssignResult(EventArgs.Empty);
      });
      yield return 1;
      // The outer APE is told the move is done only after the snap and its 100 ms pause.
      APE.AssignResult(EventArgs.Empty);
    }

    public int MoveMouseToControl(Control control)
    {
      if (control != null)
      {
        // The point (15,5) in the control's client coordinates is converted to screen coordinates;
        // a null control returns 0 and schedules no signal to APE.
        return MoveMouseTo(control.PointToScreen(new Point(15, 5)));
      }
      else return 0;
    }

    public int MoveMouseToFocused()
    {
      IntPtr foc = GetFocus();
      // FromHandle gives null when the focused window is not a managed control, which leads to a
      // return of 0 and no signal.
      Control ctrl = Control.FromHandle(foc);
      if (ctrl != null)
      {
        return MoveMouseTo(ctrl.PointToScreen(new Point(5, 5)));
      }
      else return 0;
    }

    public int MoveMouseTo(Point screenDestination)
    {
      AsyncProcessingExecutor ape = new AsyncProcessingExecutor("BusinessUiTesting.MoveMouse");
      ape.BeginExec(MoveMouseDeltas(screenDestination, ape));
      return 1;
    }

    #endregion
    #region Time

    /// <summary>
    /// Splits the wait into three nested delays of wait/3 each; integer division turns 100 into
    /// 33+33+33 = 99 ms, and a wait under 3 gives three zero delays.
    /// </summary>
    public int Step(EventArgs ea, int wait)
    {
      Sync.SynchronizeDelayed(wait / 3, () =>
      {
        Sync.SynchronizeDelayed(wait / 3, () =>
        {
          Sync.SynchronizeDelayed(wait / 3, () =>
          {
            APE.AssignResult(ea);
          });
        });
      });
      return 1;
    }

    public int SendTabAndStep()
    {
      // Tab is sent 10 ms after the call, then two 100 ms delays pass before APE is signalled.
      Sync.SynchronizeDelayed(10, () =>
      {
        SendKeys.Send("{Tab}");
        Sync.SynchronizeDelayed(100, () =>
        {
          Sync.SynchronizeDelayed(100, () =>
          {
            APE.AssignResult(EventArgs.Empty);
          });
        });
      });
      return 1;
    }

    #endregion
    #region AbstractKeyboard

    /// <summary>
    /// Splits keys into SendKeys tokens: a '{'..'}' group goes as one token and every other
    /// character goes alone, so "a{Enter}b" sends "a", "{Enter}", "b". The first token is followed
    /// by waitAfterFirst and the rest by waitBetween. After that, add is sent whole, and
    /// waitAfterAll passes before APE is signalled.
    /// </summary>
    IEnumerator<int> SendKeysSeparated(string keys, string add, AsyncProcessingExecutor ape,
      int waitAfterFirst, int waitBetween, int waitAfterAll)
    {
      bool first = true;
      bool bracket = false;
      string keyToSend = "";
      for (int l = 0; l < keys.Length; l++)
      {
        char c = keys[l];
        // A '{' inside an open group is appended, so "{{}" is one token; a group never closed by
        // '}' is not sent.
        if (!bracket && c == '{')
        {
          keyToSend = "" + c;
          bracket = true;
          continue;
        }
        if (bracket)
        {
          keyToSend += c;
          if (c == '}')
          {
            bracket = false;
          }
          else continue;
        }
        else keyToSend = "" + c;
        SendKeys.Send(keyToSend);
        int wait;
        if (first) { wait = waitAfterFirst; first = false; }
        else wait = waitBetween;
        Sync.SynchronizeDelayed(wait, () =>
        { 
          ape.AssignResult(EventArgs.Empty); 
        });
        yield return 1;
      }
      if (add != null)
      {
        SendKeys.Send(add);
        Sync.SynchronizeDelayed(waitBetween, () =>
        {
          ape.AssignResult(EventArgs.Empty);
        });
        yield return 1;
      }

      Sync.SynchronizeDelayed(waitAfterAll, () =>
      {
        APE.AssignResult(EventArgs.Empty);
      });
    }

    /// <summary>
    /// Uses 100 ms for every pause and sends no trailing text.
    /// </summary>
    public int SendKeysSeparatedAndStep(string keys)
    {
      AsyncProcessingExecutor ape = new AsyncProcessingExecutor("BusinessUiTesting.SendKeysSeparated");
      ape.BeginExec(SendKeysSeparated(keys, null, ape, 100,100,100));
      return 1;
    }

    internal int SendKeysSeparatedAndStep(string keys, string add, 
      int waitAfterFirst, int waitBetween, int waitAfterAll)
    {
      AsyncProcessingExecutor ape = new AsyncProcessingExecutor("BusinessUiTesting.SendKeysSeparatedAndStep");
      ape.BeginExec(SendKeysSeparated(keys, add, ape, waitAfterFirst, waitBetween, waitAfterAll));
      return 1;
    }
    #endregion
    #region Focus

    /// <summary>
    /// Searches the focused control's subtree for a control with this name, then each ancestor's
    /// subtree in turn. Reaching a Form ends the walk before that Form is searched. A signal to APE
    /// is scheduled after 100 ms whether or not anything was focused, including when nothing had
    /// focus at all.
    /// </summary>
    public int SelectControlAndStep(string name)
    {
      IntPtr foc = GetFocus();
      Control ctrl = Control.FromHandle(foc);
      Control ctrla = ctrl;
      while (ctrla != null)
      {
        if (Focus(ctrla, name))
        {
          Sync.SynchronizeDelayed(100, () =>
          {
            APE.AssignResult(EventArgs.Empty);
          });
          return 1;
        }
        ctrla = ctrla.Parent;
        if (ctrla is Form)
        {
          Sync.SynchronizeDelayed(100, () =>
          {
            APE.AssignResult(EventArgs.Empty);
          });
          return 1;
        }
      }
      Sync.SynchronizeDelayed(100, () =>
      {
        APE.AssignResult(EventArgs.Empty);
      });
      return 1;
    }

    /// <summary>
    /// Depth-first search by Name in Controls order; the first match gets focus and stops the
    /// search.
    /// </summary>
    bool Focus(Control ctrl, string name)
    {
      if (ctrl.Name == name)
      {
        ctrl.Focus();
        return true;
      }
      else
      {
        if (ctrl.HasChildren)
        {
          foreach (Control c in ctrl.Controls)
          {
            if (Focus(c, name)) return true;
          }
        }
        return false;
      }
    }
    #endregion
  }
}
