using System;
using SELTENIX.Core.Client.Interfaces;
using DevExpress.XtraEditors.Repository;

namespace SELTENIX.Core.Controls.Params
{
    /// <summary>
    /// Represents interface used by editor to create specific editor for specific values
    /// </summary>
    public interface IParamEditorMaker
    {
        /// <summary>
        /// Returns true if and only if the maker fits given wrapper fully
        /// </summary>
        /// <remarks>
        /// This method is used to set up active editor for a given parameter value.
        /// </remarks>
        Boolean FitsWrapper(ParEditWrapper wrapper);

        /// <summary>
        /// Makes editor of specific kind with respect to ivar data
        /// </summary>
        /// <returns>editor</returns>
        RepositoryItem MakeParEditor(ParEditWrapper wrapper, IParentOperations parentOperations, Scope parentScope);
    }
}
