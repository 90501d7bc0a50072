/*
 * Serializable CSLA criteria object that carries a session id, an owner, an untyped uid and a
 * timeout into a data portal call. It has no logic: every property is a plain read-write field
 * with its default until set.
 */
using System;
using Csla;

namespace SELTENIX.ERP.Biblioteka.BO
{
        /// <summary>
        /// CSLA criteria must be serializable to be copied across the data portal.
        /// </summary>
        [Serializable]
        public class SemaforCriteria : CriteriaBase
        {
            private System.Guid _SessionId;

            public System.Guid SessionId
            {
                get
                {
                    return this._SessionId;
                }
                set
                {
                   this._SessionId=value; 
                }
            }

            private string _Owner;

            public string Owner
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
            /// Typed as object, so any identifier kind fits, but its runtime type must also be
            /// serializable for the criteria to serialize.
            /// </summary>
            private object _UID;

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

            /// <summary>
            /// No unit is fixed here; it stays 0 when unset.
            /// </summary>
            private int _TimeOut;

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

            /// <summary>
            /// Passes its own type to CriteriaBase, which stores it as the criteria's object type.
            /// </summary>
            public SemaforCriteria()
                : base(typeof(SemaforCriteria))
            { }

        }
}
