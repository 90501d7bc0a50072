/*
 * Contract returning HintSettings for given bounds and a mouse point.
 */
using SELTENIX.Core.Interfaces;
using System.Drawing;

namespace SELTENIX.Core.Controls
{
    public interface ICustomHintProvider
    {
        HintSettings GetCustomHint(Rectangle bounds, Point mousePoint);
    }
}
