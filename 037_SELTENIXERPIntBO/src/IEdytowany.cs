using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.BaseElements;
using SELTENIX.Core.Utilities.Extensions;
using System.Collections;
using SELTENIX.ERP.Int.DAL;
using Csla;
using Csla.Rules;
using Csla.Rules.CommonRules;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Sta.BO;
using SELTENIX.ERP.Tag.BO;
using SELTENIX.ERP.Biblioteka.BO;
using SELTENIX.ERP.Sys.BO;
using SELTENIX.ERP.Int.BO.Simple;

namespace SELTENIX.ERP.Int.BO
{
    /// <summary>
    /// Sluzy do oznaczenia ze element jest edytowany i trzeba go zapisywac (czyli wywolac metode Save())
    /// </summary>
    public interface IEdytowany : IBusinessElement, IUid
    {      

        /// <summary>
        /// Tworzy nowa liste dzieci na podsatwie przekazanych danych
        /// </summary>
        /// <param name="items">Lista dzieci</param>       
        void AddChilds(IList<IBusinessElement> items);       
    }
}
