/*
 * Selects a report either by IdRaportu or by KluczRaportu for
 * DataPortal_Fetch(RaportDoWykonaniaCriteria). When KluczRaportu is non-null it wins over the id.
 * GetAllMasters asks for the module and appearance lookups as well. The state is written and read
 * under matching keys, so the criteria survives CSLA mobile serialization.
 */
using System;
namespace SELTENIX.ERP.Report.BO
{
    public partial class rapRaport
    {
        [Serializable]
        public class RaportDoWykonaniaCriteria : Csla.CriteriaBase
        {
            long _IdRaportu;
            string kluczRaportu;
            public bool GetAllMasters;

            /// <summary>
            /// Parameterless constructor, used when the serializer recreates the criteria before
            /// OnSetState fills it.
            /// </summary>
            private RaportDoWykonaniaCriteria() : base(typeof(RaportDoWykonaniaCriteria)) { }
            public RaportDoWykonaniaCriteria(string nazwaRaportu) : base(typeof(RaportDoWykonaniaCriteria))
            {
                this.kluczRaportu = nazwaRaportu;
            }

            public RaportDoWykonaniaCriteria(long idRaportu) : base(typeof(RaportDoWykonaniaCriteria))
            {
                this._IdRaportu = idRaportu;
            }

            /// <summary>
            /// Each key written here must match the one read back in OnSetState, or the value is
            /// lost on the far side.
            /// </summary>
            protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
            {
                info.AddValue("_IdRaportu", this._IdRaportu);
                info.AddValue("kluczRaportu", this.kluczRaportu);
                info.AddValue("GetAllMasters", this.GetAllMasters);
                base.OnGetState(info, mode);
            }

            /// <summary>
            /// The unboxing casts require the stored value types to match, for example a long for
            /// _IdRaportu.
            /// </summary>
            protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
            {
                this._IdRaportu = (long)info.Values["_IdRaportu"].Value;
                this.kluczRaportu = (string)info.Values["kluczRaportu"].Value;
                this.GetAllMasters = (bool)info.Values["GetAllMasters"].Value;
                base.OnSetState(info, mode);
            }

            public long IdRaportu
            {
                get { return this._IdRaportu; }
            }
            public string KluczRaportu
            {
                get { return this.kluczRaportu; }
                set { this.kluczRaportu = value; }
            }

        }
    }
}
