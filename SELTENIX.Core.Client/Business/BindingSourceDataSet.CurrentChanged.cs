namespace SELTENIX.Core.Client.Business.DataSets
{
    /// <summary>Dane, które umieją ogłosić zmianę bieżącego obiektu (odświeżyć powiązane z nim kontrolki).</summary>
    public partial interface ICurrentChangedTrigger
    {
        void TriggerCurrentChanged();
    }

    public partial class BindingSourceDataSet : ICurrentChangedTrigger
    {
        public void TriggerCurrentChanged()
        {
            BindingSource.ResetCurrentItem();
        }
    }
}
