/*
 * Wraps a list of PartieMP objects as a bindable list for editing: assigning RealPartie rebuilds
 * Partie with one PartieMPBindable per element through AssignReal, and WriteToReal calls
 * UpdateReal on each wrapper. RealPartie must be set before WriteToReal, since that setter is
 * where Partie gets filled.
 */
using System.Collections.Generic;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Editors.Produkcja {
    /// <summary>
    /// 
    /// Class that is responsible for host of PartieMPBindable.
    /// Is writing back to <see cref="RealPartie"/> property.
    /// 
    /// </summary>
    public class UstawianieNumerowPartiiiDatWaznosci: BusinessBase<UstawianieNumerowPartiiiDatWaznosci> {

        List<PartieMP> _RealPartie = new List<PartieMP>();

        public List<PartieMP> RealPartie {
            get {
                return _RealPartie;
            } set {
                _RealPartie = value;
                // Partie is created on first assignment and cleared on each one after, so wrappers
                // are replaced, not appended; assigning a three-element list leaves exactly three
                // wrappers.
                if (Partie == null)
                    Partie = new PartieMPBindables();
                Partie.Clear();
                foreach (var mp in _RealPartie) {
                    var w = new PartieMPBindable();
                    w.AssignReal(mp);
                    Partie.Add(w);
                }
            }
        }

        [BindList(DataType = typeof(PartieMPBindable), AllowRemove = false, AllowNew = false)]
        public PartieMPBindables Partie {
            get { return GetProperty(PartieProperty); }
            set { SetProperty(PartieProperty, value); }
        }

        public UstawianieNumerowPartiiiDatWaznosci() { }

        public static readonly PropertyInfo<PartieMPBindables> PartieProperty = RegisterProperty<PartieMPBindables>(c => c.Partie);
        /// <summary>
        /// Iterates Partie as the RealPartie setter last built it.
        /// </summary>
        internal void WriteToReal() {
            foreach (var w in Partie) {
                w.UpdateReal();
            }
        }
    }
}
