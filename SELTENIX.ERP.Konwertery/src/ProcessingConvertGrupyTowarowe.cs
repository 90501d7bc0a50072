/*
 * Declares the processing step for the GrupyTowarowe data kind on ProcessingConvertBase for
 * towGrupaTowaruSimple, supplying only its data kind and a fixed display name.
 */
using System;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Konwertery
{
    [Serializable]
    public class ProcessingConvertGrupyTowarowe : ProcessingConvertBase<towGrupaTowaruSimple>
    {

        public override BusinessDataKind DataKind
        {
            get { return BusinessDataKind.GrupyTowarowe; }
        }

        #region IProcessingAdapter Members

        public override string Name
        {
            get { return "Konwersja grup towarowych"; }
        }

        #endregion


    }
}
