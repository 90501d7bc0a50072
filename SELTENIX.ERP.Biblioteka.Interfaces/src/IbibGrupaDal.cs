using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
 //# Additional CustomUsing
//# End( CustomUsing )
 //# Package
namespace SELTENIX.ERP.Biblioteka.Interfaces 
{
/// <summary>
/// Persisted group columns; IdGrupy is read-only, assigned by storage.
/// </summary>
public interface IbibGrupaDal
{
 //# ClassHeaderAdd
#region 
#endregion
     int IdGrupy { get; }  
     string Nazwa { get; set; } 
 //# Table.IbibGrupa.InterfaceMembersAdd
 //# End( Table.IbibGrupa.InterfaceMembersAdd )
}
}
