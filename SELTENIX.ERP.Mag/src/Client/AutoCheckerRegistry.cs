/*
 * Maps business object types to their auto-checkers. The map is built on the first read of
 * Registry and holds one checker for trade documents and one for warehouse documents.
 */
using SELTENIX.ERP.Mag.BO;
using System;
using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Client
{
    public static class AutoCheckerRegistry
    {
        /// <summary>
        /// Null until Registry is first read.
        /// </summary>
        private static Dictionary<Type, IAutoChecker> _registry = null;
        public static Dictionary<Type, IAutoChecker> Registry
        {
            get
            {
                if (_registry == null)
                {
                    _registry = new Dictionary<Type, IAutoChecker>();
                    _registry.Add(typeof(hanDokumentHandlowy), new AutoCheckerDokumentHandlowy());
                    _registry.Add(typeof(magDokumentMagazynowy), new AutoCheckerDokumentMagazynowy());
                }
                return _registry;
            }
        }
    }
}
