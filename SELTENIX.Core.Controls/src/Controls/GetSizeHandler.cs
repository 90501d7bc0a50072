/*
 * Delegate for handlers given a sender and a Size to adjust by reference.
 */
using System;
using System.Drawing;

namespace SELTENIX.Core.Controls.Controls
{
    public delegate void GetSizeHandler(Object ob, ref Size size);
}
