using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
 //# Additional CustomUsing
//# End( CustomUsing )
 //# Package
namespace SELTENIX.ERP.Biblioteka.Interfaces 
{
/// <summary>
/// Persisted note text; IdNotatki is settable, unlike the store-assigned ids of other entities.
/// </summary>
public interface IbibNotatkaDal
{
 //# ClassHeaderAdd
#region 
#endregion
     long IdNotatki { get; set; } 
     string Notatka { get; set; } 
 //# Table.IbibNotatka.InterfaceMembersAdd
 //# End( Table.IbibNotatka.InterfaceMembersAdd )
}
}
