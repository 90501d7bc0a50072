using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Business.Interfaces
{
    public partial interface IEditorDataSet
    {
        /// <summary>Ustawia edytowany obiekt; <paramref name="finished"/> dostaje <paramref name="userState"/> w UserState.</summary>
        void BeginSetEditedObject(object editedObject, object userState, AsyncHandler finished);
    }
}
