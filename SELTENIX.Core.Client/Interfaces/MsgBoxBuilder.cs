namespace SELTENIX.Core.Client.Interfaces
{
    public partial class MsgBoxBuilder
    {
        /// <summary>Tytuł okna komunikatu.</summary>
        public MsgBoxBuilder HeaderText(string text)
        {
            box.HeaderText = text;
            return this;
        }

        /// <summary>Przyciski komunikatu.</summary>
        public MsgBoxBuilder Buttons(MsgBoxButtons buttons)
        {
            box.Buttons = buttons;
            return this;
        }

        /// <summary>Wynik przycisku domyślnego.</summary>
        public MsgBoxBuilder DefaultResult(MsgBoxResult result)
        {
            box.DefaultResult = result;
            return this;
        }
    }
}
