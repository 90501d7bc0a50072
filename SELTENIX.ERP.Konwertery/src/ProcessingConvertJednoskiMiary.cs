/*
 * Declares the units-of-measure conversion step. It ties sloJednostkaMiarySimple to
 * BusinessDataKind.JednostkiMiary and supplies the step's display name, while the processing
 * itself comes from ProcessingConvertBase.
 */
using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konwertery.Engine;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Konwertery
{
    [Serializable]
    public class ProcessingConvertJednoskiMiary : ProcessingConvertBase<sloJednostkaMiarySimple>
    {
        public override BusinessDataKind DataKind
        {
            get { return BusinessDataKind.JednostkiMiary; }
        }

        public override string Name
        {
            get { return "Konwersja jednostek miar"; }
        }                
    }
}
