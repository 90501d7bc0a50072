/*
 * Serializable CSLA criteria that carries a session Guid, an owner name, a key of any type and an
 * integer timeout from a caller to data portal methods. It only holds these values and checks none
 * of them.
 */
using System;
using Csla;

namespace SELTENIX.ERP.Int.BO
{
    [Serializable()]
    public class SemaforCriteria : CriteriaBase
    {
        private System.Guid _SessionId;
        private String _Owner;
        private object _UID;
        private int _TimeOut;


        public System.Guid SessionId
        {
            get
            {
                return this._SessionId;
            }
            set
            {
                this._SessionId = value;
            }
        }
        public String Owner
        {
            get
            {
                return this._Owner;
            }
            set
            {
                this._Owner = value;
            }
        }
        /// <summary>
        /// UID is typed object so a key of any type fits, but it has to be serializable to travel
        /// with the criteria through the data portal.
        /// </summary>
        public object UID
        {
            get
            {
                return this._UID;
            }
            set
            {
                this._UID = value;
            }
        }
        public int TimeOut
        {
            get
            {
                return this._TimeOut;
            }
            set
            {
                this._TimeOut = value;
            }
        }

        public SemaforCriteria()
            : base(typeof(SemaforCriteria))
        {
        }

    }
}
