/*
 * Represents a command query result in the UI: it takes its icon from the command's configuration,
 * scaled from a 32-pixel base, and reports a fixed family and name key.
 */
using System.Drawing;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Helpers;

namespace SELTENIX.Core.Client.DxGui.UiImplementations
{
    public class CommandCompositeElement : CompositeQueryResultElement
    {
        #region Methods

        #region Constructors

        public CommandCompositeElement()
        { }

        #endregion

        #endregion

        #region Properties

        public override Image Image
        {
            get
            {
                // The cast assumes ResultObject is a CommandObject; with no configuration,
                // imagename stays null and the image is null.
                string imagename = ((CommandObject)ResultObject).Configuration != null ? ((CommandObject)ResultObject).Configuration.GraphicName : null;
                var size = UiHelper.ScaleImage(32);
                return imagename != null ? Cops.Ui.GetSizedImage(imagename, size) : null;
            }
        }

        /// <summary>
        /// The empty setter discards assignments, so this always reads Command.
        /// </summary>
        public override QueriedObjectFamily ObjectFamily
        {
            get
            {
                return QueriedObjectFamily.Command;
            } set {} 
        }

        /// <summary>
        /// The empty setter discards assignments, so the key stays "Command".
        /// </summary>
        public override string ObjectNameKey
        {
            get
            {
                return "Command";
            } set {} 
        }

        #endregion  
    }
}
