using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Rodzaj komunikatu (ikona i nagłówek okna).</summary>
    public enum MsgBoxType
    {
        Information = 0,
        Alert,
        Ask,
        Asterisk,
        Confirm2,
        Critical,
        Custom,
        CustomOkCancel,
        Error,
        Exclamation,
        HelpError,
        Info,
        InformationYesNoCancel,
        Informing,
        MessageBoxQuestion,
        MessageYesNo,
        Msg,
        MsgType_OK,
        OK,
        OKOnly,
        OK_Cancel,
        Ok,
        OkCancel,
        OkCancelQuestion,
        OkOnly,
        Pytanie,
        Question,
        QuestionLK,
        QuestionToUser,
        Stop,
        Warning,
        WarningOk,
        Wykrzyknik,
        YesNo,
        YesNoCancel,
        YesNoQuestion,
    }

    /// <summary>Przyciski komunikatu; wartości odpowiadają <see cref="MessageBoxButtons"/>.</summary>
    public enum MsgBoxButtons
    {
        OK = 0, Ok = 0, OKButton = 0, Button_1 = 0, Yes = 0, CancelByEscape = 0, NoDefaultFocus = 0, Custom = 0,
        OKCancel = 1, OK_Cancel = 1, CancelOk = 1, Cancel = 1, Anuluj = 1, Button2 = 1,
        YesNoCancel = 3,
        YesNo = 4, yesNo = 4, NoYes = 4, YesNoLK = 4, No = 4,
    }

    /// <summary>Wynik komunikatu; wartości odpowiadają <see cref="DialogResult"/>.</summary>
    public enum MsgBoxResult
    {
        None = 0, OK = 1, Ok = 1, Cancel = 2, Abort = 3, Retry = 4, Ignore = 5, Yes = 6, No = 7
    }

    /// <summary>Własny przycisk komunikatu.</summary>
    public partial class ButtonCustomization
    {
        public DialogResult Button { get; set; }
        public string Text { get; set; }
        public Keys? Shortcut { get; set; }
    }

    /// <summary>Dodatkowa kontrolka w oknie komunikatu.</summary>
    public partial class CustomContentInfo
    {
        public Control Control { get; set; }
        public bool HideMessageText { get; set; }
    }

    /// <summary>
    /// Komunikat dla użytkownika; tekst z <see cref="MessageText"/> albo z <see cref="LocalizationKey"/>.
    /// Okno tworzy <see cref="BoxMaker"/> (program podstawia okno interfejsu).
    /// </summary>
    public partial class MsgBox
    {
        /// <summary>Tworzy okno komunikatu.</summary>
        public static Func<IMessageBox> BoxMaker = () => new SimpleMessageBox();

        public MsgBox()
        {
            BoxType = MsgBoxType.Information;
            Buttons = MsgBoxButtons.OK;
        }

        public MsgBoxType BoxType { get; set; }
        public string MessageText { get; set; }
        public LocalizationKey LocalizationKey { get; set; }
        public MsgBoxButtons Buttons { get; set; }
        public string HeaderText { get; set; }
        public MsgBoxResult DefaultResult { get; set; }
        public Font Font { get; set; }
        public List<ButtonCustomization> CustomButtons { get; set; }
        public CustomContentInfo CustomContentInfo { get; set; }

        public MsgBoxResult Show()
        {
            IMessageBox box = BoxMaker();
            box.Message = MessageText ?? (LocalizationKey != null ? LocalizationKey.Localize() : "");
            box.Title = HeaderText ?? BoxType.ToString();
            box.Font = Font;
            box.MessageType = BoxType;
            box.CustomButtons = CustomButtons;
            box.CustomContentInfo = CustomContentInfo;
            box.Buttons = (int)Buttons;
            box.Show();
            return (MsgBoxResult)box.Result;
        }
    }

    /// <summary>Pokazywanie dowolnej wartości użytkownikowi.</summary>
    public static partial class ObjectExtensions
    {
        /// <summary>
        /// Pokazuje wartość: wyjątek jako błąd, klucz lokalizacyjny jako jego tekst, resztę jako tekst.
        /// </summary>
        public static void ShowIt(this object value)
        {
            var ex = value as Exception;
            if (ex != null)
            {
                GinaCoreService.Instance.GetService<IUiService>().MsgException(ex);
                return;
            }
            var lk = value as LocalizationKey;
            new MsgBox { MessageText = lk != null ? lk.Localize() : Convert.ToString(value) }.Show();
        }

        /// <summary>Pokazuje błąd wyniku, jeśli jest; true, gdy był błąd.</summary>
        public static bool WhenErrorThenShow(this AsyncArgs args)
        {
            if (args.Error == null) return false;
            args.Error.ShowIt();
            return true;
        }
    }
}
