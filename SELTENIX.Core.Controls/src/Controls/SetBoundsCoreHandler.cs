/*
 * Delegate for handlers that may change bounds passed by reference, told which bounds are
 * specified.
 */
using System;
using System.Windows.Forms;

namespace SELTENIX.Core.Controls.Controls
{
    public delegate void SetBoundsCoreHandler(Object ob, ref Int32 x, ref Int32 y,
            ref Int32 width, ref Int32 height, BoundsSpecified specified);
}
