using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
 //# Additional CustomUsing
//# End( CustomUsing )
 //# Package
namespace SELTENIX.ERP.Biblioteka.Interfaces 
{
/// <summary>
/// Persisted element type columns; IdTypu is settable, so callers choose type ids.
/// </summary>
public interface IbibTypElementuDal
{
 //# ClassHeaderAdd
#region 
#endregion
     string Nazwa { get; set; } 
     int IdTypu { get; set; } 
     byte[] Miniatura { get; set; } 
 //# Table.IbibTypElementu.InterfaceMembersAdd
 //# End( Table.IbibTypElementu.InterfaceMembersAdd )
}
}
