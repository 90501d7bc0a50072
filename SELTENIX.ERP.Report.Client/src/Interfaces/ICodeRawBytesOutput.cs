namespace SELTENIX.ERP.Report.BO.Interfaces
{
    /// <summary>Raport skryptowy, którego wynikiem dla drukarki są bajty (np. sekwencje sterujące), nie tekst.</summary>
    public interface ICodeRawBytesOutput
    {
        byte[] RawBytes { get; }
    }
}
