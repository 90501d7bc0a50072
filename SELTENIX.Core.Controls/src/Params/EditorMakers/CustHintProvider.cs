/*
 * Supplies the hover hint for the "all or any" glyph button of a multiple business-object
 * parameter editor. SelectBoEditorMaker creates one instance for each popup editor that has a
 * Glyph button and stores it as the wrapper's HintProvider. When the mouse is within the rightmost
 * 16 pixels of the bounds, GetCustomHint returns localized text and a scaled image for the current
 * mode. The mode is "all" when the operator value contains '&' and "any" otherwise. Anywhere else
 * it returns null.
 */
using System;
using System.Linq;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Params;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using SELTENIX.Core.Client.Helpers;

namespace SELTENIX.Core.Controls.Params.EditorMakers
{
    class CustHintProvider:ICustomHintProvider
    {

        /// <summary>
        /// Hint text for all-of mode; Localize is given the operator's Name.
        /// </summary>
        public static LocalizationKey lkAllOfChoosenElementsClickToChange = new LocalizationKey("SELTENIX.Core.Client")
        {
            PurposeEnum = LocalizationPurposeEnum.InformationText,
            Key = "AllOfChoosenElementsClickToChange",
            Group = "ParamHint",
            PL = "Wszystkie wybrane elementy.\r\nKliknij by zmienić."
        };

        /// <summary>
        /// Hint text for any-of mode, also used when the operator value is null.
        /// </summary>
        public static LocalizationKey lkAnyOfChoosenElementsClickToChange = new LocalizationKey("SELTENIX.Core.Client")
        {
            PurposeEnum = LocalizationPurposeEnum.InformationText,
            Key = "AnyOfChoosenElementsClickToChange",
            Group = "ParamHint",
            PL = "Każdy wybrany element.\r\nKliknij by zmienić."
        };

        public static LocalizationKey lChoosenElements = new LocalizationKey("SELTENIX.Core.Client")
        {
            PurposeEnum = LocalizationPurposeEnum.InformationText,
            Key = "ChoosenElements",
            PL = "Wybrane elementy"
        };


        public EditorButton Button { get; set; }

        public ParEditWrapper Wrapper { get; set; }

        /// <summary>
        /// Returns null outside the hot zone, so no custom hint is shown there.
        /// </summary>
        public HintSettings GetCustomHint(Rectangle bounds, Point mousePoint)
        {

            // The hint image is 32 units, scaled by UiHelper for the display.
            int imageSize = UiHelper.ScaleImage(32);

            // Only the rightmost 16 pixels count. For example, with bounds.Right = 200, X = 190
            // gives a hint (184 < 190), but X = 184 does not.
            if ((bounds.Right - 16) < mousePoint.X)
            {
                // The maker attaches this provider only to popup container editors, which only
                // MakeMultipleBoEditor creates, so Operator is expected to be a
                // MultipleBoParamOperator.
                var oper = Wrapper.Operator as MultipleBoParamOperator;
                var codedValue = oper.Value;

                if (codedValue != null)
                {
                    var sCodedValue = codedValue.ToString();

                    // An '&' anywhere in the coded value marks all-of mode, e.g. "5,7&".
                    if(sCodedValue.Contains('&'))
                    {

                        return new HintSettings()
                        {
                            ContentText = lkAllOfChoosenElementsClickToChange.Localize(Wrapper.Operator.Name),
                            ContentImage = Cops.Ui.GetSizedImage(SelectBoEditorMaker.allOfChoosenImageName, imageSize)
                        };
                    }
                }

                // Reached when the value is null or has no '&'.
                return new HintSettings()
                {
                    ContentText = lkAnyOfChoosenElementsClickToChange.Localize(Wrapper.Operator.Name),
                    ContentImage = Cops.Ui.GetSizedImage(SelectBoEditorMaker.anyOfChoosenImageName, imageSize)
                };

            }

            return null;
        }
    }
}
