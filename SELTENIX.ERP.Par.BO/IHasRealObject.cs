namespace SELTENIX.ERP.Par.BO
{
    /// <summary>Węzeł drzewa opakowujący obiekt, którego właściwości pokazują kolumny "RealObject.&lt;nazwa&gt;".</summary>
    public interface IHasRealObject
    {
        object RealObject { get; }
    }
}
