/*
 * Named factory whose Create method returns an IDataCollector.
 */
namespace SELTENIX.ERP.PDC.Interfaces.Custom
{
    public interface IDataCollectorFactory
    {
        string Name { get; set; }
        IDataCollector Create();
    }
}
