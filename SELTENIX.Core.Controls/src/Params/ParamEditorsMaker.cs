/*
 * Picks the editor for a parameter by asking each maker in EditorMakers, in order, whether it fits
 * the wrapper, and using the first one that does; null means no maker fits.
 */
using System.Collections.Generic;
using SELTENIX.Core.Interfaces.Params;
using DevExpress.XtraEditors.Repository;
using SELTENIX.Core.Controls.Params.EditorMakers;

namespace SELTENIX.Core.Controls.Params
{
    public static class ParamEditorsMaker
    {
        /// <summary>
        /// Order decides which maker is used: a wrapper matched by several makers gets the earliest
        /// one in this list. The list is public and can be changed at runtime.
        /// </summary>
        public static List<IParamEditorMaker> EditorMakers = new List<IParamEditorMaker>()
        {
            new DefaultParamEditorMaker(),
            new SelectBoEditorMaker(),
            new IdWithNameFromListMaker(),
            new TimeSpanMaker(),
            new SymbolWithNameFromListMaker(),
            new MultipleIdWithNameFromListMaker(),
            new MultipleSymbolWithNameFromListMaker(),
            new IdWithNameFromTreeMaker(),
            new StringFromListMaker(),
            new EditBoParamEditorMaker(),
            new FullTextParamEditorMaker(),
            new CustomParamEditorMaker()
        };

        public static RepositoryItem Make(
            ParEditWrapper wrapper,
            IParentOperations parentOperations,
            SELTENIX.Core.Client.Interfaces.Scope parentScope)
        {
            foreach (IParamEditorMaker maker in EditorMakers)
            {
                if (maker.FitsWrapper(wrapper))
                {
                    // Later makers are never asked once one fits.
                    return maker.MakeParEditor(wrapper, parentOperations, parentScope);
                }
            }
            return null;
        }
    }
}
