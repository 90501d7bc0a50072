/*
 * Names five counter operations, matching the public method names of Liczniki.
 */
namespace SELTENIX.ERP.Konfiguracje.BO
{
  public enum CounterCommandType { IncrementAndGet, GetValue, KeyExists, SetValue, CreateKey }
}
