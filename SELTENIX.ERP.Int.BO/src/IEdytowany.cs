using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using System.Collections;
using Csla;
using Csla.Rules;
using Csla.Rules.CommonRules;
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
