/*
 * Defines the criteria that selects admHistoriaArchiwizacji rows by one IdPodmiotu value. It
 * carries that Guid through the data portal via the mobile serialization hooks. It also supplies a
 * command whose RowVersion results let a cache dependency notice changes to the matching rows.
 */
using System;
using System.Linq;
using Csla;
using Csla.Data;
using System.Data.SqlClient;
using Csla.Validation;
using SmartAssembly.Attributes;
using SELTENIX.ADM.BO;
using SELTENIX.ADM.BO.DAL;

namespace SELTENIX.ADM.BO
{
    public partial class admHistoriaArchiwizacjis
    {
        #region PodmiotCriteria
        
        /// <summary>
        /// Serializable so the data portal can move it between client and server. The collection's
        /// fetch recognises it by exact type.
        /// </summary>
        [Serializable()]
        public class PodmiotCriteria : CriteriaBase, ICacheDependency
        {
            #region Properties
                
            private System.Guid _IdPodmiotu;
            public System.Guid IdPodmiotu
            {
                get
                {
                    return _IdPodmiotu;
                }
                set
                {
                    _IdPodmiotu = value;
                }
            }


            #endregion
            #region Constructors/Initialization/Cloning/Cache

            /// <summary>
            /// IdPodmiotu stays Guid.Empty here until OnSetState restores it.
            /// </summary>
            private PodmiotCriteria() : base(typeof(PodmiotCriteria))
            {
               
            }

            
            public PodmiotCriteria(System.Guid idpodmiotu) : base(typeof(PodmiotCriteria)) 
            {
                 
                IdPodmiotu = idpodmiotu;
                     

            }
            #endregion

            #region ICacheDependency
            public string GetCacheDepedencyCommand()
            {
                // Guid.ToString gives the default hyphenated form, which is quoted into the
                // command, so it returns one RowVersion per row with this IdPodmiotu and no rows
                // when none match.
                return "select [RowVersion] from [dbo].[admHistoriaArchiwizacji] where  IdPodmiotu='" + IdPodmiotu.ToString() + "'";
            }
            #endregion
            #region Mobile Object

            protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
            {
                
                info.AddValue("IdPodmiotu", IdPodmiotu);
                base.OnGetState(info, mode);
            }

            protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
            {
                
                // The key must match the one written in OnGetState, and the unboxing cast expects
                // a Guid to have been stored under it.
                IdPodmiotu = (Guid) info.Values["IdPodmiotu"].Value;
                base.OnSetState(info, mode);
            }
            #endregion
        }    

        #endregion


    }
}
