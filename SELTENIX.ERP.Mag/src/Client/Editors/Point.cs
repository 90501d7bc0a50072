using System;

namespace SELTENIX.ERP.Mag.Client.Editors
{
    /// <summary>
    /// Para liczb okien wyboru dokumentów: X - ile wybrano, Y - ile jest do wyboru (tekst polecenia "(X/Y)").
    /// </summary>
    [Serializable]
    public struct Point
    {
        public Point(int x, int y)
        {
            X = x;
            Y = y;
        }

        public int X;
        public int Y;
    }
}
