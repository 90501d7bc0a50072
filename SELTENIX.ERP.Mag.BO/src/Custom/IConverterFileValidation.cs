namespace SELTENIX.ERP.Mag.BO.Custom
{
    /// <summary>
    /// Checks a file before it is converted; throws when the file is not in the converter's format.
    /// </summary>
    public interface IConverterFileValidation
    {
        void ValidateFile(string fileName);
    }
}
