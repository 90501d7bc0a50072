using System;
using System.Collections;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Controls.Params
{
    /// <summary>
    /// Loads, saves and manages named sets of parameter values under a configuration key; Init must
    /// be called before the other members are used.
    /// </summary>
    public interface IParamValueCollectionManager
    {
        Boolean CanForAll { get; set; }

        /// <summary>
        /// Loads the headers of saved value sets and passes them to finished.
        /// </summary>
        void BeginLoadListHeaders(AsyncHandler<List<IParamValueHeader>> finished);

        /// <summary>
        /// Reports through finished whether any saved values exist for the key.
        /// </summary>
        void BeginCheckIfValuesExist(String configurationKey, AsyncHandler<Boolean> finished);

        /// <summary>
        /// Loads the values described by the given header into the managed parameters.
        /// </summary>
        void BeginLoadValues(IParamValueHeader current, AsyncHandler finishedAsyncHandler);

        /// <summary>
        /// Loads a named set; userContext chooses the user's own values rather than shared ones,
        /// and finished reports whether values were found.
        /// </summary>
        void BeginLoadValues(String configurationKey, ICollection<IParamOperator> paramsCollection,  
                            String name, Boolean userContext, AsyncHandler<Boolean> finished);

        /// <summary>
        /// Saves the parameters under the given name; isDefault marks the set as the default one.
        /// </summary>
        void BeginSaveValues(String configurationKey, ICollection<IParamOperator> paramsCollection,  
                            String name, Boolean userContext, Boolean isDefault, AsyncHandler finished);

        /// <summary>
        /// Puts the managed parameters back to their default values.
        /// </summary>
        void RestoreDefaultValues();

        /// <summary>
        /// Initializes values manager with configuration key and params collection
        /// </summary>
        void Init(String configurationKey, ICollection paramsCollection, Scope parentScope);

        /// <summary>
        /// Name that keeps this manager's saved values apart from others under the same key.
        /// </summary>
        String DistinctName { get; set; }

        /// <summary>
        /// Gets or sets parent scope used to load/save parameter values
        /// </summary>
        SELTENIX.Core.Client.Interfaces.Scope ParentScope { get; set; }

        /// <summary>
        /// True when valuesmanager gives control to the caller
        /// </summary>
        Boolean GivesControl { get; } 

        /// <summary>
        /// List of managed parameters
        /// </summary>
        ICollection Params { get; }

        /// <summary>
        /// Returns control to the caller that belongs to the parent window
        /// </summary>
        /// <remarks>
        /// This method allows valuesmanager to create its own window or populate parent window
        /// with controls.<br/>
        /// A caller should determine if manager gives models and decide how to process.
        /// </remarks>
        System.Windows.Forms.Control GiveControl();

        /// <summary>
        /// Tells managers to shows load values form and use the results to load values
        /// </summary>
        void ShowLoad();

        /// <summary>
        /// asNew may be null, leaving the choice between a new set and overwriting to the dialog;
        /// finished receives the resulting header.
        /// </summary>
        void BeginShowSave(bool? asNew, IParamValueHeader current, AsyncHandler<IParamValueHeader> finished);

        /// <summary>
        /// Updates a saved header and passes the updated header to finished.
        /// </summary>
        void BeginUpdateHeader(IParamValueHeader current, AsyncHandler<IParamValueHeader> finished);

        /// <summary>
        /// Marks or unmarks the given set as the default.
        /// </summary>
        void BeginSetDefault(IParamValueHeader current, Boolean isDefault, AsyncHandler finished);

        /// <summary>
        /// Deletes the given saved set.
        /// </summary>
        void BeginRemove(IParamValueHeader current, AsyncHandler finished);

        /// <summary>
        /// Fires when values are loaded through the manager
        /// </summary>
        event EventHandler ValuesModified;

        /// <summary>
        /// Raised after saved headers change, carrying the header involved.
        /// </summary>
        event AsyncHandler<IParamValueHeader> HeadersChanged;
    }
}
